using ProtoBuf;

namespace Contents.General
{
	/// <summary>
	/// 一般データの1テーブル。Buffers は TypeID の示す Format のシリアライズ結果。
	/// </summary>
	[ProtoContract]
	public class Information
	{
		/// <summary>各コンテンツのIDにキャストして辞書のキーにする.</summary>
		[ProtoMember(1)]
		public int AssignID;

		/// <summary>Identify.GetType に渡すテーブルの型番号.</summary>
		[ProtoMember(2)]
		public int TypeID;

		[ProtoMember(3)]
		public byte[] Buffers;
	}
}
