/*
 * Declares protobuf-net contracts for accessory build parameters. A Format holds an array of
 * Information entries, and each entry pairs an AssignID and a TypeID with a TypeInformation
 * payload. The ProtoInclude on TypeBase lets that payload round-trip as a BillboardInformation.
 * BillboardParameter and the TypeID enum carry no serialization attributes.
 */
using ProtoBuf;
using UnityEngine;

namespace Contents.Regulation.BuildParameter_Accessory
{
	public struct BillboardParameter {
		public bool		IsFound;
		public Vector3	Position;
		public Vector3	Rotate;
		public Vector3	Scale;
	}

	public enum TypeID {
		Billboard	= 0,
	}

	/// <summary>
	/// アクセサリーの組み立てパラメータ
	/// </summary>
	[ProtoContract]
	public class Format : Base.Format {
		/// <summary>
		/// ProtoMember numbers are the wire field tags, so renumbering one stops earlier serialized
		/// data from reading back into the same field.
		/// </summary>
		[ProtoMember(1)]
		public Information[] Information;
	}

	[ProtoContract]
	public class Information {
		[ProtoMember(1)]
		public int AssignID;

		/// <summary>TypeInformation の実際の型を示す TypeID の値.</summary>
		[ProtoMember(2)]
		public int TypeID;

		[ProtoMember(3)]
		public TypeBase TypeInformation;
	}

	/// <summary>
	/// 種類ごとのパラメータ。実際の型は TypeID で決まる。
	/// </summary>
	[ProtoContract]
	[ProtoInclude(1, typeof(BillboardInformation))]
	public class TypeBase {
	}

	[ProtoContract]
	public class BillboardInformation : TypeBase {
		[ProtoMember(1)]
		public float PositionX;

		[ProtoMember(2)]
		public float PositionY;

		[ProtoMember(3)]
		public float PositionZ;

		[ProtoMember(4)]
		public float RotateX;

		[ProtoMember(5)]
		public float RotateY;

		[ProtoMember(6)]
		public float RotateZ;

		[ProtoMember(7)]
		public float ScaleX;

		[ProtoMember(8)]
		public float ScaleY;

		[ProtoMember(9)]
		public float ScaleZ;
	}
}
