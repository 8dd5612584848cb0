/*
 * Unlike most tables here, Format holds a single Information record rather than an array, and that
 * record carries two integer arrays under tags 1 and 2.
 */
using ProtoBuf;

namespace Contents.Regulation.Mag_FoodExcludeRaritySetting
{
	/// <summary>
	/// マグのエサにできないレアリティ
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
		public int[] RarityListCommon;

		[ProtoMember(2)]
		public int[] RarityListEquip;
	}
}
