/*
 * Format holds one Information record rather than an array, and that record carries two float
 * settings under tags 1 and 2.
 */
using ProtoBuf;

namespace Contents.Regulation.Mastery_ClassLevel
{
	/// <summary>
	/// マスタリーのクラス設定
	/// </summary>
	[ProtoContract]
	public class Format : Base.Format
	{
		[ProtoMember(1)]
		public Information Information;
	}

	[ProtoContract]
	public class Information
	{
		[ProtoMember(1)]
		public float DefaultAttenuationRate;

		[ProtoMember(2)]
		public float AppropriateClassBonus;
	}
}
