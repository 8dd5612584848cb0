/*
 * Protobuf-net table whose Information rows each hold a byte PatternNo under tag 1 rather than an
 * ID, so pattern numbers range from 0 to 255.
 */
using ProtoBuf;

namespace Contents.Regulation.PA_IndividualSetting_Launcher04Explosion
{
	/// <summary>
	/// フォトンアーツ個別設定 Launcher04 の爆発パターン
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
		public byte PatternNo;
	}
}
