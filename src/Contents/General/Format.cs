using ProtoBuf;

namespace Contents.General
{
	/// <summary>
	/// 一般データ。コンテンツ1種類分のテーブルをまとめて持つ。
	/// </summary>
	[ProtoContract]
	public class Format
	{
		/// <summary>"version_minor" の形のバージョン.</summary>
		[ProtoMember(1)]
		public string Version;

		/// <summary>テーブル一覧.</summary>
		[ProtoMember(2)]
		public Information[] Information;
	}
}
