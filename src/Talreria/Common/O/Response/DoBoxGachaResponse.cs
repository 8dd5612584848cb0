/*
 * Maps a response carrying two item lists, flag bytes paired with numeric values, and two booleans
 * to and from a dictionary keyed by single letters, plus the inherited Header under "head".
 * FromObject only touches keys that are present and non-null, so missing entries keep their
 * defaults. ToObject always writes every key, which means a round trip turns a null list into an
 * empty one.
 */
using System.Collections.Generic;

namespace Talreria.Common.O.Response
{
	public class DoBoxGachaResponse : Response
	{
		public List<Talreria.Common.O.Item.CharaItemCommon> boxGachaItemList;
		public List<Talreria.Common.O.Item.CharaItemCommon> boxGachaItemOverStackList;
		public byte acceptBox;
		public byte UpdateEnableBonusPoint;
		public long UpdateBonusPoint;
		public byte UpdateEnableKingRappyMedal;
		public long UpdateKingRappyMedal;
		public bool IsStepUp;
		public bool isWeaponoidNewStory;
		
		public DoBoxGachaResponse()
		{
		}
		
		public static DoBoxGachaResponse FromObject (IDictionary<string, object> pack)
		{
			var result = new DoBoxGachaResponse ();
			if( pack == null) return result;
			
			string key;
			key = "head";
			if (pack.ContainsKey (key) && (pack[key] != null)) {
				result.Header = ResponseHeader.FromObject (pack [key] as IDictionary<string, object>);
			}
			key = "a";
			if (pack.ContainsKey (key) && (pack[key] != null)) {
				// A non-null "a" is expected to be a list of maps, and each element becomes one
				// CharaItemCommon in the same order; an empty list gives an empty, non-null field.
				var cast = pack [key] as IList<object>;
				result.boxGachaItemList = new List<Talreria.Common.O.Item.CharaItemCommon> ();
				for (int i = 0; i < cast.Count; i++) {
					result.boxGachaItemList.Add (Item.CharaItemCommon.FromObject (cast[i] as IDictionary<string, object>));
				}
			}
			key = "b";
			if (pack.ContainsKey (key) && (pack[key] != null)) {
				var cast = pack [key] as IList<object>;
				result.boxGachaItemOverStackList = new List<Talreria.Common.O.Item.CharaItemCommon> ();
				for (int i = 0; i < cast.Count; i++) {
					result.boxGachaItemOverStackList.Add (Item.CharaItemCommon.FromObject (cast[i] as IDictionary<string, object>));
				}
			}
			key = "c";
			if (pack.ContainsKey (key) && (pack[key] != null)) {
				// Keys "c" through "g" each go through TypeConv into the field's own width, byte
				// or long, mirroring the types ToObject writes.
				result.acceptBox = MsgPack.TypeConv.toByte (pack [key]);
			}
			key = "d";
			if (pack.ContainsKey (key) && (pack[key] != null)) {
				result.UpdateEnableBonusPoint = MsgPack.TypeConv.toByte (pack [key]);
			}
			key = "e";
			if (pack.ContainsKey (key) && (pack[key] != null)) {
				result.UpdateBonusPoint = MsgPack.TypeConv.toLong (pack [key]);
			}
			key = "f";
			if (pack.ContainsKey (key) && (pack[key] != null)) {
				result.UpdateEnableKingRappyMedal = MsgPack.TypeConv.toByte (pack [key]);
			}
			key = "g";
			if (pack.ContainsKey (key) && (pack[key] != null)) {
				result.UpdateKingRappyMedal = MsgPack.TypeConv.toLong (pack [key]);
			}
			key = "h";
			if (pack.ContainsKey (key) && (pack[key] != null)) {
				// A direct unbox, so the stored value must already be a boxed bool rather than a
				// number.
				result.IsStepUp = (bool)pack [key];
			}
			key = "i";
			if (pack.ContainsKey (key) && (pack[key] != null)) {
				result.isWeaponoidNewStory = (bool)pack [key];
			}
			return result;
		}
		
		public override IDictionary<string, object> ToObject ()
		{
			var pack = new Dictionary<string, object>();
			// Header must be set before calling, because its ToObject is called without a null
			// check.
			pack.Add("head", Header.ToObject());
			var pack_list = new List<IDictionary<string, object>>();
			if( boxGachaItemList != null) {
				foreach( var p in boxGachaItemList) {
					pack_list.Add(p.ToObject());
				}
			}
			// An empty list is written even when boxGachaItemList is null, so FromObject on the
			// output yields an empty list, not null.
			pack.Add("a",pack_list);
			var pack_list2 = new List<IDictionary<string, object>>();
			if( boxGachaItemOverStackList != null) {
				foreach( var p in boxGachaItemOverStackList) {
					pack_list2.Add(p.ToObject());
				}
			}
			pack.Add("b",pack_list2);
			pack.Add("c",acceptBox);
			pack.Add("d",UpdateEnableBonusPoint);
			pack.Add("e",UpdateBonusPoint);
			pack.Add("f",UpdateEnableKingRappyMedal);
			pack.Add("g",UpdateKingRappyMedal);
			pack.Add("h",IsStepUp);
			pack.Add("i",isWeaponoidNewStory);
			return pack;
		}
	}
}
