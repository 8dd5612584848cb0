/*
 * Polymorphic key types for protobuf-net: the ProtoInclude numbers 1 to 5 on TypeBase record which
 * subclass was written, so reading returns that same subclass, and each subclass keeps its Param
 * in its own nested message.
 */
using ProtoBuf;

namespace Contents.Text.Assign
{
	/// <summary>
	/// 文言の割り当てキー。実際の型で引き方が変わる。
	/// </summary>
	[ProtoContract]
	[ProtoInclude(1, typeof(TypeInt))]
	[ProtoInclude(2, typeof(TypeString))]
	[ProtoInclude(3, typeof(Type2Int))]
	[ProtoInclude(4, typeof(Type4Int))]
	[ProtoInclude(5, typeof(Type5Int))]
	public class TypeBase
	{
	}

	[ProtoContract]
	public class TypeInt : TypeBase
	{
		[ProtoMember(1)]
		public int Param;
	}

	[ProtoContract]
	public class TypeString : TypeBase
	{
		[ProtoMember(1)]
		public string Param;
	}

	[ProtoContract]
	public class Type2Int : TypeBase
	{
		[ProtoMember(1)]
		public int[] Param;
	}

	/// <summary>
	/// Type2Int, Type4Int and Type5Int all hold a plain int array, so nothing here fixes how many
	/// integers Param contains.
	/// </summary>
	[ProtoContract]
	public class Type4Int : TypeBase
	{
		[ProtoMember(1)]
		public int[] Param;
	}

	[ProtoContract]
	public class Type5Int : TypeBase
	{
		[ProtoMember(1)]
		public int[] Param;
	}
}
