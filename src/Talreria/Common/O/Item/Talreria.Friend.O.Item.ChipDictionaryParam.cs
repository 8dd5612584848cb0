/*
 * Pairs a chip's base item data with a state, a category bit, a limit-detail bit and a dictionary
 * number, converting them to and from a single-letter-keyed dictionary. The base item is
 * polymorphic: ToObject stores its runtime type name under "a0" beside its data in "a", and
 * FromObject uses that name to choose which FromObject to call.
 */
using Talreria.Common.O.Quest;
namespace Talreria.Common.O.Item
{
	public class ChipDictionaryParam
	{
		public global::Talreria.Common.O.Item.CharaItemCommon baseData;
		public byte chipState;
		public int categoryBit;
		public int limitDetailBit;
		public int dictionaryNo;
		public ChipDictionaryParam()
		{
		}
		public static ChipDictionaryParam FromObject(global::System.Collections.Generic.IDictionary<string, object> pack)
		{
			ChipDictionaryParam result = new ChipDictionaryParam();
			if((object)pack == null)
			{
				return result;
			}
			string key = "a";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				// When "a" is present, "a0" must also be present and hold a string. Its value
				// picks CharaItemCommon, QuestResultItem or RewardItem; any other name, or a null
				// name, leaves baseData null.
				string typeName = (string)pack["a0"];
				if(typeName != null)
				{
					switch(typeName)
					{
					case "CharaItemCommon":
						result.baseData = CharaItemCommon.FromObject(pack[key] as global::System.Collections.Generic.IDictionary<string, object>);
						break;
					case "QuestResultItem":
						result.baseData = global::Talreria.Common.O.Quest.QuestResultItem.FromObject(pack[key] as global::System.Collections.Generic.IDictionary<string, object>);
						break;
					case "RewardItem":
						result.baseData = global::Talreria.Common.O.Quest.RewardItem.FromObject(pack[key] as global::System.Collections.Generic.IDictionary<string, object>);
						break;
					}
				}
			}
			key = "b";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				// chipState is a byte and goes through TypeConv.toByte.
				result.chipState = global::MsgPack.TypeConv.toByte(pack[key]);
			}
			key = "c";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				result.categoryBit = global::MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "d";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				result.limitDetailBit = global::MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "e";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				result.dictionaryNo = global::MsgPack.TypeConv.toInt(pack[key]);
			}
			return result;
		}
		public virtual global::System.Collections.Generic.IDictionary<string, object> ToObject()
		{
			global::System.Collections.Generic.IDictionary<string, object> dict = new global::System.Collections.Generic.Dictionary<string, object>();
			// "a" and "a0" are written together or not at all, so a null baseData round-trips as
			// null.
			if(baseData != null)
			{
				dict.Add("a", baseData.ToObject());
			}
			if(baseData != null)
			{
				dict.Add("a0", baseData.GetType().Name);
			}
			dict.Add("b", chipState);
			dict.Add("c", categoryBit);
			dict.Add("d", limitDetailBit);
			dict.Add("e", dictionaryNo);
			return dict;
		}
	}
}
