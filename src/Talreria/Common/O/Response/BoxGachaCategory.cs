/*
 * Converts one box draw category between typed fields and a dictionary keyed by single letters.
 * FromObject sets a field only when its key is present and non-null, so absent keys leave C#
 * defaults: 0, null, or DateTime.MinValue. Integers go through MsgPack.TypeConv, strings are cast
 * directly, and the two dates are rebuilt from tick counts. ToObject always writes all eighteen
 * keys, null strings included, so a round trip through both methods restores every field value.
 */
using System.Collections.Generic;

namespace Talreria.Common.O.Response
{
	/// <summary>
	/// One box draw category, keys "a" to "r" in field order. The event dates travel as
	/// DateTime.Ticks, so the Kind is not carried over.
	/// </summary>
	public class BoxGachaCategory
	{
		public int boxGachaNo;
		public long eventID;
		public int ticketType;
		public int ticketNum;
		public string boxGachaName;
		public string assignName;
		public string lineUpUrl;
		public string bannerUrl;
		public string backGroundUrl;
		public int summarizeNum;
		public int maxStageNum;
		public int stepCount;
		public int stockNum;
		public int myTicketNum;
		public string eventName;
		/// <summary>
		/// A missing or null "p" leaves DateTime.MinValue here, whose Ticks is 0.
		/// </summary>
		public System.DateTime eventStartDate;
		public System.DateTime eventEndDate;
		public int fullStockNum;

		public BoxGachaCategory()
		{
		}

		/// <summary>
		/// Returns a default-filled instance for a null pack, which is also what a list reader gets
		/// for an element that is not a dictionary.
		/// </summary>
		public static BoxGachaCategory FromObject( IDictionary<string, object> pack )
		{
			var retval = new BoxGachaCategory();
			if ( pack == null ) return retval;
			string key;
			key = "a";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.boxGachaNo = MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "b";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.eventID = MsgPack.TypeConv.toLong(pack[key]);
			}
			key = "c";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.ticketType = MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "d";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.ticketNum = MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "e";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				// The direct cast throws InvalidCastException if the value under "e" is not a
				// string; the same holds for the other string keys.
				retval.boxGachaName = (string)pack[key];
			}
			key = "f";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.assignName = (string)pack[key];
			}
			key = "g";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.lineUpUrl = (string)pack[key];
			}
			key = "h";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.bannerUrl = (string)pack[key];
			}
			key = "i";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.backGroundUrl = (string)pack[key];
			}
			key = "j";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.summarizeNum = MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "k";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.maxStageNum = MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "l";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.stepCount = MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "m";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.stockNum = MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "n";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.myTicketNum = MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "o";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.eventName = (string)pack[key];
			}
			key = "p";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				// Ticks outside 0 to DateTime.MaxValue.Ticks make the DateTime constructor throw
				// ArgumentOutOfRangeException; for example 0 gives DateTime.MinValue, matching an
				// unset field's Ticks.
				retval.eventStartDate = new System.DateTime(MsgPack.TypeConv.toLong(pack[key]));
			}
			key = "q";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.eventEndDate = new System.DateTime(MsgPack.TypeConv.toLong(pack[key]));
			}
			key = "r";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.fullStockNum = MsgPack.TypeConv.toInt(pack[key]);
			}
			return retval;
		}

		public virtual IDictionary<string, object> ToObject() {
			IDictionary<string, object> retval = new Dictionary<string, object>();
			retval.Add("a", this.boxGachaNo);
			retval.Add("b", this.eventID);
			retval.Add("c", this.ticketType);
			retval.Add("d", this.ticketNum);
			retval.Add("e", this.boxGachaName);
			retval.Add("f", this.assignName);
			retval.Add("g", this.lineUpUrl);
			retval.Add("h", this.bannerUrl);
			retval.Add("i", this.backGroundUrl);
			retval.Add("j", this.summarizeNum);
			retval.Add("k", this.maxStageNum);
			retval.Add("l", this.stepCount);
			retval.Add("m", this.stockNum);
			retval.Add("n", this.myTicketNum);
			retval.Add("o", this.eventName);
			// Writes a long tick count that FromObject reads back through TypeConv.toLong, so both
			// date keys stay numeric in the dictionary.
			retval.Add("p", this.eventStartDate.Ticks);
			retval.Add("q", this.eventEndDate.Ticks);
			retval.Add("r", this.fullStockNum);
			return retval;
		}
	}
}
