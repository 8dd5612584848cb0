/*
 * Protobuf-net table of face model and texture folder name arrays; unlike Costume, Information
 * carries no Assign key.
 */
using ProtoBuf;

namespace Contents.ModelAssign.Face
{
	/// <summary>
	/// 顔のモデル・テクスチャのフォルダ番号
	/// </summary>
	[ProtoContract]
	public class Format : Base.Format
	{
		[ProtoMember(1)]
		public Information[] Information;
	}

	[ProtoContract]
	public class Information
	{
		[ProtoMember(1)]
		public int[] ModelFolderName;

		[ProtoMember(2)]
		public int[] TextureFolderName;
	}
}
