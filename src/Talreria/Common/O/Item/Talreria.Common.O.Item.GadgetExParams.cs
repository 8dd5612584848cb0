/*
 * Holds a gadget's skill id, level and stat values, and moves them to and from a dictionary keyed
 * by the single letters "a" through "j". FromObject and ToObject use the same key for each field,
 * so a dictionary made by ToObject reads back into equal values. A missing or null key leaves that
 * field at zero, and a null dictionary gives an all-zero object.
 */
namespace Talreria.Common.O.Item
{
	public class GadgetExParams : CharaItemExParams
	{
		public int SkillID;
		public int StandardLv;
		public int Grindable;
		public int Strike;
		public int FireArm;
		public int Technic;
		public int Defense;
		public int Reflexes;
		public int Mental;
		public int Skill;
		public GadgetExParams()
		{
		}
		/// <summary>
		/// Builds a new object and fills only the fields whose key is present with a non-null
		/// value; for example, a pack holding just "b"=3 gives StandardLv 3 and every other field
		/// 0.
		/// </summary>
		public static GadgetExParams FromObject(global::System.Collections.Generic.IDictionary<string, object> pack)
		{
			GadgetExParams result = new GadgetExParams();
			if((object)pack == null)
			{
				return result;
			}
			string key = "a";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				result.SkillID = global::MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "b";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				result.StandardLv = global::MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "c";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				result.Grindable = global::MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "d";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				result.Strike = global::MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "e";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				result.FireArm = global::MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "f";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				result.Technic = global::MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "g";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				result.Defense = global::MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "h";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				result.Reflexes = global::MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "i";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				result.Mental = global::MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "j";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				result.Skill = global::MsgPack.TypeConv.toInt(pack[key]);
			}
			return result;
		}
		/// <summary>
		/// Writes all ten fields unconditionally, so the result always holds keys "a" to "j", even
		/// when the values are zero.
		/// </summary>
		public override global::System.Collections.Generic.IDictionary<string, object> ToObject()
		{
			global::System.Collections.Generic.IDictionary<string, object> dict = new global::System.Collections.Generic.Dictionary<string, object>();
			dict.Add("a", SkillID);
			dict.Add("b", StandardLv);
			dict.Add("c", Grindable);
			dict.Add("d", Strike);
			dict.Add("e", FireArm);
			dict.Add("f", Technic);
			dict.Add("g", Defense);
			dict.Add("h", Reflexes);
			dict.Add("i", Mental);
			dict.Add("j", Skill);
			return dict;
		}
	}
}
