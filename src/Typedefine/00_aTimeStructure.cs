/*
 * Defines three double-based timer structs that step by one frame through ++ and --. timer uses
 * Time.deltaTime, timerSmooth uses Time.smoothDeltaTime, and timerFix uses its own static
 * deltaTime. Each operator returns a new struct rather than changing the operand, so t++ works by
 * reassigning the variable.
 */
using UnityEngine;

namespace Typedefine
{
	public struct timer
	{
		public double time;

		public timer(double _time)
		{
			time = _time;
		}

		public void Zero()
		{
			time = 0.0;
		}

		public void Set(double _time)
		{
			time = _time;
		}

		public static timer operator ++(timer _timer)
		{
			return new timer(_timer.time + Time.deltaTime);
		}

		public static timer operator --(timer _timer)
		{
			return new timer(_timer.time - Time.deltaTime);
		}
	}

	public struct timerSmooth
	{
		public double time;

		public timerSmooth(double _time)
		{
			time = _time;
		}

		public void Zero()
		{
			time = 0.0;
		}

		public void Set(double _time)
		{
			time = _time;
		}

		public static timerSmooth operator ++(timerSmooth _timer)
		{
			return new timerSmooth(_timer.time + (double)Time.smoothDeltaTime);
		}

		public static timerSmooth operator --(timerSmooth _timer)
		{
			return new timerSmooth(_timer.time - (double)Time.smoothDeltaTime);
		}
	}

	public struct timerFix
	{
		public double time;
		/// <summary>
		/// Shared by every timerFix; it stays 0 until assigned, so ++ and -- leave the time
		/// unchanged before then.
		/// </summary>
		public static float deltaTime;

		public timerFix(double _time)
		{
			time = _time;
		}

		public void Zero()
		{
			time = 0.0;
		}

		public void Set(double _time)
		{
			time = _time;
		}

		public static timerFix operator ++(timerFix _timer)
		{
			return new timerFix(_timer.time + (double)deltaTime);
		}

		public static timerFix operator --(timerFix _timer)
		{
			return new timerFix(_timer.time - (double)deltaTime);
		}
	}
}
