using ProtoBuf;

namespace Contents.Regulation.Mag_FoodAdjustSetting
{
	/// <summary>
	/// マグのエサ補正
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
		/// <summary>
		/// Type and Index have the same tags here as in Mag_Parameter.
		/// </summary>
		[ProtoMember(1)]
		public int Type;

		[ProtoMember(2)]
		public int Index;
	}
}
