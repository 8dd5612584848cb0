/*
 * Protobuf-net table whose rows pair an integer TitleID with a string array TitleList, so one row
 * holds any number of titles.
 */
using ProtoBuf;

namespace Contents.Story.Title
{
	/// <summary>
	/// ストーリータイトル。章ごとの話数分のタイトル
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
		public int TitleID;

		[ProtoMember(2)]
		public string[] TitleList;
	}
}
