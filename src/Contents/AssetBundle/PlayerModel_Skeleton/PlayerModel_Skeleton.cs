/*
 * Protobuf table of player skeletons: Format holds SkeletonPath and GenderPath strings under tags
 * 1 and 2, and entries under tag 3 that add a SkeletonID and SubID.
 */
using ProtoBuf;

namespace Contents.AssetBundle.PlayerModel_Skeleton
{
	/// <summary>
	/// プレイヤーのスケルトン
	/// </summary>
	[ProtoContract]
	public class Format : Base.Format
	{
		[ProtoMember(1)]
		public string[] SkeletonPath;

		[ProtoMember(2)]
		public string[] GenderPath;

		[ProtoMember(3)]
		public Information[] Information;
	}

	[ProtoContract]
	public class Information : Base.Information
	{
		[ProtoMember(1)]
		public int SkeletonID;

		[ProtoMember(2)]
		public int SubID;
	}
}
