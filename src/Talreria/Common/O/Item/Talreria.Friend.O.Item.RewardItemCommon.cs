/*
 * Holds one reward entry: an id, target and current progress values, the rewarded item, its count
 * and two status flags, converted to and from a single-letter-keyed dictionary. The item is
 * polymorphic. It is stored as its data under "d" plus its runtime type name under "d0", and
 * FromObject uses that name to choose CharaItemCommon, QuestResultItem or RewardItem.
 */
using Talreria.Common.O.Quest;
namespace Talreria.Common.O.Item
{
	public class RewardItemCommon
	{
		public long rewardId;
		public long targetValue;
		public long currentValue;
		public global::Talreria.Common.O.Item.CharaItemCommon itemCommon;
		public uint itemNum;
		public bool isComplete;
		public bool hasReceived;
		public RewardItemCommon()
		{
		}
		public static RewardItemCommon FromObject(global::System.Collections.Generic.IDictionary<string, object> pack)
		{
			RewardItemCommon result = new RewardItemCommon();
			if((object)pack == null)
			{
				return result;
			}
			string key = "a";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				result.rewardId = global::MsgPack.TypeConv.toLong(pack[key]);
			}
			key = "b";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				result.targetValue = global::MsgPack.TypeConv.toLong(pack[key]);
			}
			key = "c";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				result.currentValue = global::MsgPack.TypeConv.toLong(pack[key]);
			}
			key = "d";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				// "d0" must exist whenever "d" does. An unrecognised or null name leaves
				// itemCommon null, for example a tag naming some other CharaItemCommon subclass.
				string typeName = (string)pack["d0"];
				if(typeName != null)
				{
					switch(typeName)
					{
					case "CharaItemCommon":
						result.itemCommon = CharaItemCommon.FromObject(pack[key] as global::System.Collections.Generic.IDictionary<string, object>);
						break;
					case "QuestResultItem":
						result.itemCommon = global::Talreria.Common.O.Quest.QuestResultItem.FromObject(pack[key] as global::System.Collections.Generic.IDictionary<string, object>);
						break;
					case "RewardItem":
						result.itemCommon = global::Talreria.Common.O.Quest.RewardItem.FromObject(pack[key] as global::System.Collections.Generic.IDictionary<string, object>);
						break;
					}
				}
			}
			key = "e";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				result.itemNum = global::MsgPack.TypeConv.toUInt(pack[key]);
			}
			key = "f";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				// This is an unboxing cast: the value must be a boxed bool, so 1 or "true" throws
				// InvalidCastException rather than converting.
				result.isComplete = (bool)pack[key];
			}
			key = "g";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				result.hasReceived = (bool)pack[key];
			}
			return result;
		}
		public virtual global::System.Collections.Generic.IDictionary<string, object> ToObject()
		{
			global::System.Collections.Generic.IDictionary<string, object> dict = new global::System.Collections.Generic.Dictionary<string, object>();
			dict.Add("a", rewardId);
			dict.Add("b", targetValue);
			dict.Add("c", currentValue);
			// The item and its type tag are written together, and only when itemCommon is set; all
			// other fields are written every time.
			if(itemCommon != null)
			{
				dict.Add("d", itemCommon.ToObject());
			}
			if(itemCommon != null)
			{
				dict.Add("d0", itemCommon.GetType().Name);
			}
			dict.Add("e", itemNum);
			dict.Add("f", isComplete);
			dict.Add("g", hasReceived);
			return dict;
		}
	}
}
