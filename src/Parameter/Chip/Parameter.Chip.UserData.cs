/*
 * Serializable runtime state with flags, timers and five generic float parameters.
 */
using System;

namespace Parameter.Chip
{
	[Serializable]
	public class UserData
	{
		public bool Active;

		public int State;

		public float CurrentTimer;

		public float IntervalTimer;

		public float CoolTimer;

		public bool WeaponoidCutin;

		public float Timer;

		public float Param1;

		public float Param2;

		public float Param3;

		public float Param4;

		public float Param5;

		public UserData()
		{
			// The constructor goes through Reset, so a new instance and a reset one hold the same
			// all-zero, all-false state. A new field keeps that match only if Reset sets it too.
			Reset();
		}

		public void Reset()
		{
			Active = false;
			State = 0;
			CurrentTimer = 0f;
			IntervalTimer = 0f;
			CoolTimer = 0f;
			WeaponoidCutin = false;
			Timer = 0f;
			Param1 = 0f;
			Param2 = 0f;
			Param3 = 0f;
			Param4 = 0f;
			Param5 = 0f;
		}
	}
}
