/*
 * Protobuf table of class-specific player motions: Format carries five string path lists,
 * skeleton, gender, category, wearer and role, under tags 1 to 5, and the entries under tag 6.
 * Each entry adds class, skeleton, sub, wearer and role integers.
 */
using ProtoBuf;

namespace Contents.AssetBundle.PlayerAction_ArksClass
{
	/// <summary>
	/// プレイヤーのクラス別モーション
	/// </summary>
	[ProtoContract]
	public class Format : Base.Format
	{
		[ProtoMember(1)]
		public string[] SkeletonPath;

		[ProtoMember(2)]
		public string[] GenderPath;

		[ProtoMember(3)]
		public string[] CategoryPath;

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
		public int ClassID;

		[ProtoMember(2)]
		public int SkeletonID;

		[ProtoMember(3)]
		public int SubID;

		[ProtoMember(4)]
		public int WearerID;

		[ProtoMember(5)]
		public int RoleID;
	}
}
