/*
 * Protobuf-net table mapping each costume Assign number to int arrays of model folder and texture
 * folder names.
 */
using ProtoBuf;

namespace Contents.ModelAssign.Costume
{
	/// <summary>
	/// コスチュームのモデル・テクスチャのフォルダ番号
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
		public int Assign;

		[ProtoMember(2)]
		public int[] ModelFolderName;

		[ProtoMember(3)]
		public int[] TextureFolderName;
	}
}
