/*
 * Carries a friend chip's cost, level, element, HP and growth values plus two nested objects, and
 * converts them to and from a single-letter-keyed dictionary. Integer fields pass through
 * TypeConv.toInt, the three growth fields through Convert.ToSingle, and the nested limitEffect and
 * boostSkill through their own FromObject and ToObject. ToObject pairs each nested entry with a
 * type-name entry ("n0", "q0"), which FromObject does not read; FromObject always builds
 * ChipLimitEffect and ChipBoostSkill directly.
 */
namespace Talreria.Common.O.Item
{
	public class FriendChipExParams : FriendItemExParams
	{
		public int cost;
		public int level;
		public int maxlevel;
		public int element;
		public int elementbase;
		public int hpbase;
		public int cpbase;
		public int abilityid;
		public int leveluptable;
		public float elementgrowth;
		public float hpgrowth;
		public float tpgrowth;
		public int paramuptable;
		public global::Talreria.Common.O.Item.ChipLimitEffect limitEffect;
		public int weaponoidID;
		public int chipSlotNum;
		public global::Talreria.Common.O.Item.ChipBoostSkill boostSkill;
		public FriendChipExParams()
		{
		}
		/// <summary>
		/// A null pack returns an object with zero numbers and null nested objects. Each key is
		/// applied only when it is present and non-null, so absent nested keys leave limitEffect
		/// and boostSkill null.
		/// </summary>
		public static FriendChipExParams FromObject(global::System.Collections.Generic.IDictionary<string, object> pack)
		{
			FriendChipExParams result = new FriendChipExParams();
			if((object)pack == null)
			{
				return result;
			}
			string key = "a";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				result.cost = global::MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "b";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				result.level = global::MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "c";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				result.maxlevel = global::MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "d";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				result.element = global::MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "e";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				result.elementbase = global::MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "f";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				result.hpbase = global::MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "g";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				result.cpbase = global::MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "h";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				result.abilityid = global::MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "i";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				result.leveluptable = global::MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "j";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				// InvariantCulture fixes how a string value is parsed: "1.5" gives 1.5f under any
				// current culture. Boxed numbers are converted directly.
				result.elementgrowth = System.Convert.ToSingle(pack[key], System.Globalization.CultureInfo.InvariantCulture);
			}
			key = "k";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				result.hpgrowth = System.Convert.ToSingle(pack[key], System.Globalization.CultureInfo.InvariantCulture);
			}
			key = "l";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				result.tpgrowth = System.Convert.ToSingle(pack[key], System.Globalization.CultureInfo.InvariantCulture);
			}
			key = "m";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				result.paramuptable = global::MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "n";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				// The value is passed on with an as-cast, so anything that is not a
				// string-to-object dictionary reaches ChipLimitEffect.FromObject as null.
				result.limitEffect = global::Talreria.Common.O.Item.ChipLimitEffect.FromObject(pack[key] as global::System.Collections.Generic.IDictionary<string, object>);
			}
			key = "o";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				result.weaponoidID = global::MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "p";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				result.chipSlotNum = global::MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "q";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				result.boostSkill = global::Talreria.Common.O.Item.ChipBoostSkill.FromObject(pack[key] as global::System.Collections.Generic.IDictionary<string, object>);
			}
			return result;
		}
		/// <summary>
		/// Plain fields are always written. The nested objects and their type names appear only
		/// when the object is non-null, so a chip without a boostSkill has neither "q" nor "q0".
		/// </summary>
		public override global::System.Collections.Generic.IDictionary<string, object> ToObject()
		{
			global::System.Collections.Generic.IDictionary<string, object> dict = new global::System.Collections.Generic.Dictionary<string, object>();
			dict.Add("a", cost);
			dict.Add("b", level);
			dict.Add("c", maxlevel);
			dict.Add("d", element);
			dict.Add("e", elementbase);
			dict.Add("f", hpbase);
			dict.Add("g", cpbase);
			dict.Add("h", abilityid);
			dict.Add("i", leveluptable);
			// The growth values are stored as boxed floats, which FromObject reads back through
			// Convert.ToSingle.
			dict.Add("j", elementgrowth);
			dict.Add("k", hpgrowth);
			dict.Add("l", tpgrowth);
			dict.Add("m", paramuptable);
			if(limitEffect != null)
			{
				dict.Add("n", limitEffect.ToObject());
			}
			if(limitEffect != null)
			{
				// The stored name is the runtime type's short name, so a subclass instance records
				// its own name rather than ChipLimitEffect.
				dict.Add("n0", limitEffect.GetType().Name);
			}
			dict.Add("o", weaponoidID);
			dict.Add("p", chipSlotNum);
			if(boostSkill != null)
			{
				dict.Add("q", boostSkill.ToObject());
			}
			if(boostSkill != null)
			{
				dict.Add("q0", boostSkill.GetType().Name);
			}
			return dict;
		}
	}
}
