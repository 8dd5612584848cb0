/*
 * Describes one synthesis result: an item, a prize category and an ability-level-up flag,
 * converted to and from a dictionary keyed "a", "b" and "c". The item is stored with its runtime
 * type name under "a0", which FromObject uses to pick the decoding class; the prize type travels
 * as an int.
 */
using System.Collections;
using System.Collections.Generic;
using MsgPack;
using Talreria.Common;

namespace Talreria.Common.O.Response
{
    public class GrindEvolChipResParam
    {
        // 合成結果
        public Talreria.Common.O.Item.CharaItemCommon charaItemCommon;
        // 報酬判別
        public Talreria.Common.O.Response.PrizeType prizeType;
        public bool abilityLevelUp;
        public GrindEvolChipResParam()
        {
        }

        public static GrindEvolChipResParam FromObject(IDictionary<string, object> pack)
        {
            GrindEvolChipResParam dataInfo = new GrindEvolChipResParam();
            if (pack == null)
            {
                return dataInfo;
            }

            string key;
            key = "a";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                // "a0" must accompany "a"; an unknown name leaves charaItemCommon null, since the
                // constructor sets no default.
                switch ((string)pack["a0"])
                {
                    case "CharaItemCommon":
                        dataInfo.charaItemCommon = Talreria.Common.O.Item.CharaItemCommon.FromObject(pack[key] as IDictionary<string, object>);
                        break;
                    case "QuestResultItem":
                        dataInfo.charaItemCommon = Talreria.Common.O.Quest.QuestResultItem.FromObject(pack[key] as IDictionary<string, object>);
                        break;
                    case "RewardItem":
                        dataInfo.charaItemCommon = Talreria.Common.O.Quest.RewardItem.FromObject(pack[key] as IDictionary<string, object>);
                        break;
                }
            }

            key = "b";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                // The number is narrowed to a byte and then cast to PrizeType, so 2 becomes
                // PrizeType value 2; in an unchecked context 258 would also become 2.
                dataInfo.prizeType = (Talreria.Common.O.Response.PrizeType)(byte)TypeConv.toInt(pack[key]);
            }

            key = "c";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                // The value is unboxed straight to bool, so it must arrive as a boolean, not as 0
                // or 1.
                dataInfo.abilityLevelUp = (bool)pack[key];
            }
            
            return dataInfo;
        }

        public virtual IDictionary<string, object> ToObject()
        {
            IDictionary<string, object> pack = new Dictionary<string, object>();
            if (this.charaItemCommon != null)
            {
                pack.Add("a", this.charaItemCommon.ToObject());
            }

            if (this.charaItemCommon != null)
            {
                pack.Add("a0", this.charaItemCommon.GetType().Name);
            }

            // Encoding reverses the decode path, enum to byte to int, so the value written is
            // always between 0 and 255.
            pack.Add("b", (int)(byte)this.prizeType);
            pack.Add("c", this.abilityLevelUp);
            return pack;
        }
    }
}
