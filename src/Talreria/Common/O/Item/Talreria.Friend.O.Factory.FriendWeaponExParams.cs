/*
 * Holds a friend weapon's minimum and maximum strike, firearm and technic values, its multipliers,
 * attribute data, effect and model ids and two flags, all as ints. FromObject and ToObject map
 * them one-to-one onto keys "a" through "t" in declaration order, so a ToObject result read back
 * with FromObject gives the same values. Unlike the chip parameters, there are no nested objects
 * or type-name entries.
 */
namespace Talreria.Common.O.Item
{
	public class FriendWeaponExParams : FriendItemExParams
	{
		/// <summary>
		/// Each min/max pair takes consecutive keys: strike "a"/"b", firearm "c"/"d", technic
		/// "e"/"f".
		/// </summary>
		public int minstrike;
		public int maxstrike;
		public int minfirearm;
		public int maxfirearm;
		public int mintechnic;
		public int maxtechnic;
		public int powmagnification;
		public int fixpowmgnf;
		public int attribute;
		public int fixattr;
		public int attrratio;
		public int fixattrratio;
		public int targetdifference;
		public int rangemagnification;
		public int fixedelement;
		public int effectid;
		public int modelid;
		public int seid;
		public int gammaflag;
		public int awakeningflag;
		public FriendWeaponExParams()
		{
		}
		/// <summary>
		/// Starts from an all-zero object and overwrites a field only when its key exists with a
		/// non-null value. A null pack therefore returns all zeros, and a pack holding only "t"=1
		/// sets awakeningflag to 1 and leaves everything else at 0.
		/// </summary>
		public static FriendWeaponExParams FromObject(global::System.Collections.Generic.IDictionary<string, object> pack)
		{
			FriendWeaponExParams result = new FriendWeaponExParams();
			if((object)pack == null)
			{
				return result;
			}
			string key = "a";
			// Each block repeats the same test and TypeConv.toInt conversion. When adding a field,
			// give it the next unused letter both here and in ToObject, because the letter alone
			// links the two sides.
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				result.minstrike = global::MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "b";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				result.maxstrike = global::MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "c";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				result.minfirearm = global::MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "d";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				result.maxfirearm = global::MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "e";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				result.mintechnic = global::MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "f";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				result.maxtechnic = global::MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "g";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				result.powmagnification = global::MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "h";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				result.fixpowmgnf = global::MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "i";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				result.attribute = global::MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "j";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				result.fixattr = global::MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "k";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				result.attrratio = global::MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "l";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				result.fixattrratio = global::MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "m";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				result.targetdifference = global::MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "n";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				result.rangemagnification = global::MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "o";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				result.fixedelement = global::MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "p";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				result.effectid = global::MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "q";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				result.modelid = global::MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "r";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				result.seid = global::MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "s";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				result.gammaflag = global::MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "t";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				result.awakeningflag = global::MsgPack.TypeConv.toInt(pack[key]);
			}
			return result;
		}
		/// <summary>
		/// Writes all twenty fields every time, so the dictionary always holds twenty entries
		/// whatever the values, and no field can be left out to signal absence.
		/// </summary>
		public override global::System.Collections.Generic.IDictionary<string, object> ToObject()
		{
			global::System.Collections.Generic.IDictionary<string, object> dict = new global::System.Collections.Generic.Dictionary<string, object>();
			// Key order here mirrors FromObject, from "a" minstrike to "t" awakeningflag. Renaming
			// a field is harmless, but changing which letter a field uses would swap values with
			// any data already encoded.
			dict.Add("a", minstrike);
			dict.Add("b", maxstrike);
			dict.Add("c", minfirearm);
			dict.Add("d", maxfirearm);
			dict.Add("e", mintechnic);
			dict.Add("f", maxtechnic);
			dict.Add("g", powmagnification);
			dict.Add("h", fixpowmgnf);
			dict.Add("i", attribute);
			dict.Add("j", fixattr);
			dict.Add("k", attrratio);
			dict.Add("l", fixattrratio);
			dict.Add("m", targetdifference);
			dict.Add("n", rangemagnification);
			dict.Add("o", fixedelement);
			dict.Add("p", effectid);
			dict.Add("q", modelid);
			dict.Add("r", seid);
			dict.Add("s", gammaflag);
			dict.Add("t", awakeningflag);
			return dict;
		}
	}
}
