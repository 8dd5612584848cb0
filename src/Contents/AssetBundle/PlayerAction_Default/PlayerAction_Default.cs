/*
 * Protobuf table of basic player motions, shaped like the class and weapon motion tables except
 * that CategoryPath is one string rather than an array and entries carry no class or weapon id.
 */
using ProtoBuf;

namespace Contents.AssetBundle.PlayerAction_Default
{
	/// <summary>
	/// プレイヤーの基本モーション
	/// </summary>
	[ProtoContract]
	public class Format : Base.Format
	{
		[ProtoMember(1)]
		public string[] SkeletonPath;

		[ProtoMember(2)]
		public string[] GenderPath;

		[ProtoMember(3)]
		public string CategoryPath;

		[ProtoMember(4)]
		public string[] WearerPath;

		[ProtoMember(5)]
		public string[] RolePath;

		[ProtoMember(6)]
		public Information[] Information;
	}

	[ProtoContract]
	public class Information : Base.Information
	{
		[ProtoMember(1)]
		public int SkeletonID;

		[ProtoMember(2)]
		public int SubID;

		[ProtoMember(3)]
		public int WearerID;

		[ProtoMember(4)]
		public int RoleID;
	}
}
