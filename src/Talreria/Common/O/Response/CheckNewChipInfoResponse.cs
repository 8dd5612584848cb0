/*
 * Converts a chip-related response and its per-chip entries between typed fields and string-keyed
 * dictionaries, using short letter keys "a" to "f" after "head". FromObject reads each key only
 * when it is present and non-null, so absent keys leave defaults such as 0 or null, while ToObject
 * writes every key. The NewChipInfo and ChipDiscoverParam entries go through their own FromObject
 * and ToObject, one nested dictionary per list element. A round trip turns a missing list into an
 * empty one, because ToObject always writes a list.
 */
using System.Collections.Generic;
using Talreria.Common.O;

namespace Talreria.Common.O.Response
{
	public class CheckNewChipInfoResponse : Response 
	{
		public int getPresentNum;
		/// <summary>
		/// Null when the pack lacks key "b"; ToObject still emits an empty list for it.
		/// </summary>
		public List<NewChipInfo> newChipList;
		public int clearArea;
		public int discover;
		public int presentRest;
		public List<Talreria.Common.O.Chip.ChipDiscoverParam> chipDiscovers;
		public CheckNewChipInfoResponse() 
		{
		}

		public static CheckNewChipInfoResponse
		FromObject( IDictionary<string, object> pack )
		{
			var retval = new CheckNewChipInfoResponse();
			if ( pack == null ) return retval;
			string key;
			key = "head";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.Header = ResponseHeader.FromObject(pack[key] as IDictionary<string, object>);
			}
			key = "a";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.getPresentNum = MsgPack.TypeConv.toInt( pack[key] ) ;
			}
			key = "b";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				// The value must be a list. A non-dictionary element reaches
				// NewChipInfo.FromObject as null through the as cast, which yields an entry with
				// every field at its default.
				var arry = pack[key] as IList<object>;
				retval.newChipList = new List<NewChipInfo>();
				for ( int i = 0; i < arry.Count; i++) {
					retval.newChipList.Add(NewChipInfo.FromObject(arry[i] as IDictionary<string, object>) );
				}
			}
			key = "c";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.clearArea = MsgPack.TypeConv.toInt( pack[key] ) ;
			}
			key = "d";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.discover = MsgPack.TypeConv.toInt( pack[key] ) ;
			}
			key = "e";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.presentRest = MsgPack.TypeConv.toInt( pack[key] ) ;
			}
			key = "f";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				var arry = pack[key] as IList<object>;
				retval.chipDiscovers = new List<Talreria.Common.O.Chip.ChipDiscoverParam>();
				for ( int i = 0; i < arry.Count; i++) {
					retval.chipDiscovers.Add(Talreria.Common.O.Chip.ChipDiscoverParam.FromObject(arry[i] as IDictionary<string, object>) );
				}
			}
			return retval;
		}

		public override IDictionary<string, object> ToObject() {
			IDictionary<string, object> retval = new Dictionary<string, object>();
			retval.Add("head", this.Header.ToObject() );
			retval.Add("a", this.getPresentNum );
			// A null newChipList is written as an empty list, so newChipList = null serializes "b"
			// as an empty list and reads back as a list with Count 0.
			List<IDictionary<string, object>> array_newChipList = new List<IDictionary<string, object>>();
			if (null != this.newChipList) {
				foreach ( var val in this.newChipList) {
					array_newChipList.Add( val.ToObject () );
				}
			}
			retval.Add("b", array_newChipList );
			retval.Add("c", this.clearArea );
			retval.Add("d", this.discover );
			retval.Add("e", this.presentRest );
			List<IDictionary<string, object>> array_chipDiscovers = new List<IDictionary<string, object>>();
			if (null != this.chipDiscovers) {
				foreach ( var val in this.chipDiscovers) {
					array_chipDiscovers.Add( val.ToObject () );
				}
			}
			retval.Add("f", array_chipDiscovers );
			return retval;
		}
	}

	/// <summary>
	/// One chip entry, read from and written to keys "a" to "f" with no header.
	/// </summary>
	public class NewChipInfo
	{
		public int kind;
		public int type;
		public int sub;
		public int index;
		public byte rarity;
		public ulong iconID;
		public NewChipInfo() 
		{
		}

		public static NewChipInfo
		FromObject( IDictionary<string, object> pack )
		{
			var retval = new NewChipInfo();
			if ( pack == null ) return retval;
			string key;
			key = "a";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.kind = MsgPack.TypeConv.toInt( pack[key] ) ;
			}
			key = "b";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.type = MsgPack.TypeConv.toInt( pack[key] ) ;
			}
			key = "c";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.sub = MsgPack.TypeConv.toInt( pack[key] ) ;
			}
			key = "d";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.index = MsgPack.TypeConv.toInt( pack[key] ) ;
			}
			key = "e";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				// Rarity and iconID use the byte and ulong converters, so the stored values match
				// the field types that ToObject writes back under "e" and "f".
				retval.rarity = MsgPack.TypeConv.toByte( pack[key] ) ;
			}
			key = "f";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.iconID = MsgPack.TypeConv.toULong( pack[key] ) ;
			}
			return retval;
		}

		public virtual IDictionary<string, object> ToObject() {
			IDictionary<string, object> retval = new Dictionary<string, object>();
			retval.Add("a", this.kind );
			retval.Add("b", this.type );
			retval.Add("c", this.sub );
			retval.Add("d", this.index );
			retval.Add("e", this.rarity );
			retval.Add("f", this.iconID );
			return retval;
		}
	}


}
