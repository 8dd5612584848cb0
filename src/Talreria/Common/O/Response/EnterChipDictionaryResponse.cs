/*
 * Maps a chip dictionary screen response and its category entries to and from dictionaries keyed
 * by single letters. The response holds one nested ChipDictionaryParam, a list of
 * ChipDictionaryCategoryStruct and four int counters, plus Header under "head". Each FromObject
 * reads only keys that are present and non-null, delegating nested maps to the child type's
 * FromObject. Each ToObject writes the same letters back, so the two must keep the same key table.
 */
using System.Collections.Generic;

namespace Talreria.Common.O.Response
{
	public class EnterChipDictionaryResponse : Response
	{
		public Talreria.Common.O.Item.ChipDictionaryParam pickupChip;
		public List<ChipDictionaryCategoryStruct> categories;
		public int newCount;
		public int clearArea;
		public int discover;
		public int presentRest;
		
		public EnterChipDictionaryResponse()
		{
		}
		
		public static EnterChipDictionaryResponse FromObject (IDictionary<string, object> pack)
		{
			var result = new EnterChipDictionaryResponse ();
			if( pack == null) return result;
			
			string key;
			key = "head";
			if (pack.ContainsKey (key) && (pack[key] != null)) {
				result.Header = ResponseHeader.FromObject (pack [key] as IDictionary<string, object>);
			}
			key = "a";
			if (pack.ContainsKey (key) && (pack[key] != null)) {
				// A value that is not a map reaches ChipDictionaryParam.FromObject as null through
				// the as cast.
				result.pickupChip = Item.ChipDictionaryParam.FromObject (pack[key] as IDictionary<string, object>);
			}
			key = "b";
			if (pack.ContainsKey (key) && (pack[key] != null)) {
				// Each list element becomes one ChipDictionaryCategoryStruct in the same order;
				// elements that are not maps are passed on as null, and the struct's FromObject
				// turns null into a default entry.
				var cast = pack [key] as IList<object>;
				result.categories = new List<ChipDictionaryCategoryStruct> ();
				for (int i = 0; i < cast.Count; i++) {
					result.categories.Add (ChipDictionaryCategoryStruct.FromObject (cast[i] as IDictionary<string, object>));
				}
			}
			key = "c";
			if (pack.ContainsKey (key) && (pack[key] != null)) {
				result.newCount = MsgPack.TypeConv.toInt (pack [key]);
			}
			key = "d";
			if (pack.ContainsKey (key) && (pack[key] != null)) {
				result.clearArea = MsgPack.TypeConv.toInt (pack [key]);
			}
			key = "e";
			if (pack.ContainsKey (key) && (pack[key] != null)) {
				result.discover = MsgPack.TypeConv.toInt (pack [key]);
			}
			key = "f";
			if (pack.ContainsKey (key) && (pack[key] != null)) {
				result.presentRest = MsgPack.TypeConv.toInt (pack [key]);
			}
			return result;
		}
		
		public override IDictionary<string, object> ToObject ()
		{
			var pack = new Dictionary<string, object>();
			pack.Add("head", Header.ToObject());
			// pickupChip and its type name ("a0") are written only when set, while "b" always gets
			// a list, empty when categories is null.
			if(pickupChip != null) pack.Add("a",pickupChip.ToObject());
			if(pickupChip != null) pack.Add("a0",pickupChip.GetType().Name);
			var pack_list = new List<IDictionary<string, object>>();
			if( categories != null) {
				foreach( var p in categories) {
					pack_list.Add(p.ToObject());
				}
			}
			pack.Add("b",pack_list);
			pack.Add("c",newCount);
			pack.Add("d",clearArea);
			pack.Add("e",discover);
			pack.Add("f",presentRest);
			return pack;
		}
	}
	/// <summary>
	/// One category entry, despite its name a class; its keys "a" to "e" are local to its own map
	/// and separate from the response's letters.
	/// </summary>
	public class ChipDictionaryCategoryStruct
	{
		public int id;
		public string name;
		public string explain;
		public int sortId;
		public int newNum;
		
		public ChipDictionaryCategoryStruct()
		{
		}
		
		public static ChipDictionaryCategoryStruct FromObject (IDictionary<string, object> pack)
		{
			var result = new ChipDictionaryCategoryStruct ();
			if( pack == null) return result;
			
			string key;
			key = "a";
			if (pack.ContainsKey (key) && (pack[key] != null)) {
				result.id = MsgPack.TypeConv.toInt (pack [key]);
			}
			key = "b";
			if (pack.ContainsKey (key) && (pack[key] != null)) {
				// name and explain are cast straight to string, so their values must be strings;
				// ToObject writes them even when null, and a null value reads back as null.
				result.name = (string)pack [key];
			}
			key = "c";
			if (pack.ContainsKey (key) && (pack[key] != null)) {
				result.explain = (string)pack [key];
			}
			key = "d";
			if (pack.ContainsKey (key) && (pack[key] != null)) {
				result.sortId = MsgPack.TypeConv.toInt (pack [key]);
			}
			key = "e";
			if (pack.ContainsKey (key) && (pack[key] != null)) {
				result.newNum = MsgPack.TypeConv.toInt (pack [key]);
			}
			return result;
		}
		
		public virtual IDictionary<string, object> ToObject ()
		{
			var pack = new Dictionary<string, object>();
			pack.Add("a",id);
			pack.Add("b",name);
			pack.Add("c",explain);
			pack.Add("d",sortId);
			pack.Add("e",newNum);
			return pack;
		}
	}
}
