/*
 * Holds one bonus entry of a gacha: two int counters and an item that may be one of three item
 * classes. ToObject writes the item under "c" and its runtime class name under "c0". FromObject
 * reads that name to choose whose FromObject builds the item from the map under "c".
 */
using System.Collections.Generic;
using MsgPack;
namespace Talreria.Common.O.Response
{
    public class MainGachaBonusParam
    {
        public int gachaCount;

        /// <summary>
        /// Read from "b" through toInt, and 0 when absent.
        /// </summary>
        public int loopCount;
        
        /// <summary>
        /// Declared as CharaItemCommon but may hold a QuestResultItem or a RewardItem, which the
        /// assignments in FromObject require to be assignable to this type.
        /// </summary>
        public Talreria.Common.O.Item.CharaItemCommon itemParam;

        public MainGachaBonusParam()
        {
        }
        
        public static Talreria.Common.O.Response.MainGachaBonusParam FromObject(
            IDictionary<string, object> pack)
        {
            Talreria.Common.O.Response.MainGachaBonusParam result =
                new Talreria.Common.O.Response.MainGachaBonusParam();
            // A null pack gives an entry with zero counts and no item.
            if ((pack == null))
            {
                return result;
            }
            string key = "a";
            if ((pack.ContainsKey(key) && (pack[key] != null)))
            {
                result.gachaCount = MsgPack.TypeConv.toInt(pack[key]);
            }
            key = "b";
            if ((pack.ContainsKey(key) && (pack[key] != null)))
            {
                result.loopCount = MsgPack.TypeConv.toInt(pack[key]);
            }
            key = "c";
            if ((pack.ContainsKey(key) && (pack[key] != null)))
            {
                // The "c0" tag chooses the builder. For example, "RewardItem" makes a RewardItem
                // from the map under "c". Any name that matches no case leaves itemParam null.
                switch (((string)(pack["c0"])))
                {
                    case "CharaItemCommon":
                        result.itemParam =
                            Talreria.Common.O.Item.CharaItemCommon.FromObject((pack[key] as IDictionary<string, object>));
                        break;
                    case "QuestResultItem":
                        result.itemParam =
                            Talreria.Common.O.Quest.QuestResultItem.FromObject((pack[key] as IDictionary<string, object>));
                        break;
                    case "RewardItem":
                        result.itemParam =
                            Talreria.Common.O.Quest.RewardItem.FromObject((pack[key] as IDictionary<string, object>));
                        break;
                }
            }
            return result;
        }
        
        public virtual IDictionary<string, object> ToObject()
        {
            IDictionary<string, object> pack = new Dictionary<string, object>();
            pack.Add("a", gachaCount);
            pack.Add("b", loopCount);
            if ((itemParam != null))
            {
                // "c" and "c0" are written only when an item exists, so the two keys are either
                // both present or both absent.
                pack.Add("c", itemParam.ToObject());
            }
            if ((itemParam != null))
            {
                // GetType().Name gives the class name without its namespace, matching the case
                // labels that FromObject switches on.
                pack.Add("c0", itemParam.GetType().Name);
            }
            return pack;
        }
    }
}
