using UnityEngine;

namespace Contents.Regulation.BuildParameter_Accessory
{
	/// <summary>
	/// The default value has IsFound false and all vectors zero, including Scale.
	/// </summary>
	public struct BillboardParameter {
		public bool		IsFound;
		public Vector3	Position;
		public Vector3	Rotate;
		public Vector3	Scale;
	}

	public enum TypeID {
		Billboard	= 0,
	}
}
