/*
 * Converts a chip record to and from a dictionary keyed by single letters, using MsgPack.TypeConv
 * to narrow the boxed numbers. FromObject fills a new instance from keys that are present and
 * non-null, and ToObject writes the fields back under the same letters, so the two key tables must
 * stay in step.
 */
using System.Collections.Generic;

namespace Talreria.Common.O.Response
{
	public class ChipInfo
	{
		public long chipmasterno;
		public byte rarity;
		public short sortindex;
		public string icon;
		public Talreria.Common.O.Item.ChipExParams exparams;
		
		public ChipInfo()
		{
		}
		
		public static ChipInfo FromObject (IDictionary<string, object> pack)
		{
			var result = new ChipInfo ();
			// A null map gives an instance with every field at its default (0 or null) instead of
			// throwing.
			if( pack == null) return result;
			
			string key;
			key = "a";
			if (pack.ContainsKey (key) && (pack[key] != null)) {
				result.chipmasterno = MsgPack.TypeConv.toLong (pack [key]);
			}
			key = "b";
			if (pack.ContainsKey (key) && (pack[key] != null)) {
				result.rarity = MsgPack.TypeConv.toByte (pack [key]);
			}
			key = "c";
			if (pack.ContainsKey (key) && (pack[key] != null)) {
				result.sortindex = MsgPack.TypeConv.toShort (pack [key]);
			}
			key = "d";
			if (pack.ContainsKey (key) && (pack[key] != null)) {
				result.icon = (string)pack [key];
			}
			key = "e";
			if (pack.ContainsKey (key) && (pack[key] != null)) {
				result.exparams = Item.ChipExParams.FromObject (pack[key] as IDictionary<string, object>);
			}
			return result;
		}
		
		public virtual IDictionary<string, object> ToObject ()
		{
			var pack = new Dictionary<string, object>();
			pack.Add("a",chipmasterno);
			pack.Add("b",rarity);
			pack.Add("c",sortindex);
			pack.Add("d",icon);
			// The nested object and its runtime type name ("e0") are written only when exparams is
			// set, while a null icon is still written under "d" and read back as null.
			if(exparams != null) pack.Add("e",exparams.ToObject());
			if(exparams != null) pack.Add("e0",exparams.GetType().Name);
			return pack;
		}
	}
}
