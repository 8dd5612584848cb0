/*
 * Holds a potential entry's id, skill id, material item and material count, converted to and from
 * a single-letter-keyed dictionary. The material item is polymorphic: ToObject stores its runtime
 * type name under "c0", and FromObject uses that name to pick one of three FromObject methods.
 */
namespace Talreria.Common.O.Item
{
	public class WeaponPotentialInfo
	{
		public int id;
		public long skillID;
		public global::Talreria.Common.O.Item.CharaItemCommon materialItem;
		public int materialNum;
		public WeaponPotentialInfo()
		{
			id  = 0;
			skillID = 0L;
			// materialItem starts as an empty CharaItemCommon, so an object built without key "c"
			// still writes "c" and "c0"="CharaItemCommon" in ToObject.
			materialItem = new CharaItemCommon();
			materialNum  = 0;
		}
		public static WeaponPotentialInfo FromObject(global::System.Collections.Generic.IDictionary<string, object> pack)
		{
			WeaponPotentialInfo result = new WeaponPotentialInfo();
			if((object)pack == null)
			{
				return result;
			}
			string key = "a";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				result.id = global::MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "b";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				result.skillID = global::MsgPack.TypeConv.toLong(pack[key]);
			}
			key = "c";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				// "c0" must accompany "c". A name outside the three cases leaves the constructor's
				// empty CharaItemCommon in place rather than null.
				string typeName = (string)pack["c0"];
				if(typeName != null)
				{
					switch(typeName)
					{
					case "CharaItemCommon":
						result.materialItem = CharaItemCommon.FromObject(pack[key] as global::System.Collections.Generic.IDictionary<string, object>);
						break;
					case "QuestResultItem":
						result.materialItem = global::Talreria.Common.O.Quest.QuestResultItem.FromObject(pack[key] as global::System.Collections.Generic.IDictionary<string, object>);
						break;
					case "RewardItem":
						result.materialItem = global::Talreria.Common.O.Quest.RewardItem.FromObject(pack[key] as global::System.Collections.Generic.IDictionary<string, object>);
						break;
					}
				}
			}
			key = "d";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				result.materialNum = global::MsgPack.TypeConv.toInt(pack[key]);
			}
			return result;
		}
		public virtual global::System.Collections.Generic.IDictionary<string, object> ToObject()
		{
			global::System.Collections.Generic.IDictionary<string, object> dict = new global::System.Collections.Generic.Dictionary<string, object>();
			dict.Add("a", id);
			dict.Add("b", skillID);
			// materialItem is null only if a caller sets it so, and then both "c" and "c0" are
			// skipped.
			if(materialItem != null)
			{
				dict.Add("c", materialItem.ToObject());
			}
			if(materialItem != null)
			{
				dict.Add("c0", materialItem.GetType().Name);
			}
			dict.Add("d", materialNum);
			return dict;
		}
	}
}
