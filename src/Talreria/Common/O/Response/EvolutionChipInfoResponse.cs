/*
 * Maps a response carrying two lists of CharaItemCommon, under "a" and "b", to and from a
 * dictionary, plus Header under "head". FromObject builds each list element by element through
 * CharaItemCommon.FromObject, and ToObject converts each element back with its own ToObject,
 * keeping the order.
 */
using System.Collections.Generic;

namespace Talreria.Common.O.Response
{
	public class EvolutionChipInfoResponse : Response
	{
		public List<Talreria.Common.O.Item.CharaItemCommon> MaterialChips;
		public List<Talreria.Common.O.Item.CharaItemCommon> EvolvedChips;
		
		public EvolutionChipInfoResponse()
		{
		}
		
		public static EvolutionChipInfoResponse FromObject (IDictionary<string, object> pack)
		{
			var result = new EvolutionChipInfoResponse ();
			if( pack == null) return result;
			
			string key;
			key = "head";
			if (pack.ContainsKey (key) && (pack[key] != null)) {
				result.Header = ResponseHeader.FromObject (pack [key] as IDictionary<string, object>);
			}
			key = "a";
			if (pack.ContainsKey (key) && (pack[key] != null)) {
				// An element that is not a map is passed as null to CharaItemCommon.FromObject, so
				// a list of n entries always gives n items.
				var cast = pack [key] as IList<object>;
				result.MaterialChips = new List<Talreria.Common.O.Item.CharaItemCommon> ();
				for (int i = 0; i < cast.Count; i++) {
					result.MaterialChips.Add (Item.CharaItemCommon.FromObject (cast[i] as IDictionary<string, object>));
				}
			}
			key = "b";
			if (pack.ContainsKey (key) && (pack[key] != null)) {
				var cast = pack [key] as IList<object>;
				result.EvolvedChips = new List<Talreria.Common.O.Item.CharaItemCommon> ();
				for (int i = 0; i < cast.Count; i++) {
					result.EvolvedChips.Add (Item.CharaItemCommon.FromObject (cast[i] as IDictionary<string, object>));
				}
			}
			return result;
		}
		
		public override IDictionary<string, object> ToObject ()
		{
			var pack = new Dictionary<string, object>();
			pack.Add("head", Header.ToObject());
			var pack_list = new List<IDictionary<string, object>>();
			if( MaterialChips != null) {
				foreach( var p in MaterialChips) {
					pack_list.Add(p.ToObject());
				}
			}
			// Both keys are always written, as empty lists when the fields are null, so a null
			// field reads back as an empty list.
			pack.Add("a",pack_list);
			var pack_list2 = new List<IDictionary<string, object>>();
			if( EvolvedChips != null) {
				foreach( var p in EvolvedChips) {
					pack_list2.Add(p.ToObject());
				}
			}
			pack.Add("b",pack_list2);
			return pack;
		}
	}
}
