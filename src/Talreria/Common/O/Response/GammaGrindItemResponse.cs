/*
 * Reports the result of a grind: updated currency, the resulting item, removal notices, a
 * great-success flag, the numbers of sacrificed items, an announcement text and a daily order
 * state. The constructor fills every field with an empty or zero value, so a decoded response that
 * lacks a key still holds a usable object or list there. The item is polymorphic: ToObject writes
 * its type name under "b0", and FromObject uses that name to pick which class decodes "b".
 */
using System.Collections;
using System.Collections.Generic;
using MsgPack;
using Talreria.Common;

namespace Talreria.Common.O.Response
{
    public class GammaGrindItemResponse : Response
    {
        public long updMeseta;
        public Talreria.Common.O.Item.CharaItemCommon item;
        public List<Talreria.Common.O.Item.RemovedNotice> removedNoticeList;
        public byte isGreatSuccess;
        public List<long> sacrificeItemNoList;
        public string awardAnnounce;
        public Talreria.Common.O.DailyOrder.DailyOrderState dailyOrderState;
        public const int SACRIFICE_WEAPON_NUM_MAX = 5;
        public const int SUPPORT_MATERIAL_NUM_MAX = 3;
        public GammaGrindItemResponse() : base()
        {
            this.updMeseta = 0;
            this.item = new Talreria.Common.O.Item.CharaItemCommon();
            this.removedNoticeList = new List<Talreria.Common.O.Item.RemovedNotice>();
            this.isGreatSuccess = 0;
            this.sacrificeItemNoList = new List<long>();
            this.awardAnnounce = string.Empty;
            this.dailyOrderState = new Talreria.Common.O.DailyOrder.DailyOrderState();
        }

        public static GammaGrindItemResponse FromObject(IDictionary<string, object> pack)
        {
            GammaGrindItemResponse dataInfo = new GammaGrindItemResponse();
            if (pack == null)
            {
                return dataInfo;
            }

            string key;
            key = "head";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                dataInfo.Header = ResponseHeader.FromObject(pack[key] as IDictionary<string, object>);
            }
            
            key = "a";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                dataInfo.updMeseta = TypeConv.toLong(pack[key]);
            }

            key = "b";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                // "b0" is read with the indexer rather than checked, so it must be present
                // whenever "b" is. A name of "QuestResultItem" or "RewardItem" decodes into that
                // class, which is assignable to the CharaItemCommon field; any other name matches
                // no case and leaves the constructor's empty CharaItemCommon in place.
                switch ((string)pack["b0"])
                {
                    case "CharaItemCommon":
                        dataInfo.item = Talreria.Common.O.Item.CharaItemCommon.FromObject(pack[key] as IDictionary<string, object>);
                        break;
                    case "QuestResultItem":
                        dataInfo.item = Talreria.Common.O.Quest.QuestResultItem.FromObject(pack[key] as IDictionary<string, object>);
                        break;
                    case "RewardItem":
                        dataInfo.item = Talreria.Common.O.Quest.RewardItem.FromObject(pack[key] as IDictionary<string, object>);
                        break;
                }
            }

            key = "c";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                // A present "c" replaces the default empty list; each element goes through
                // RemovedNotice.FromObject.
                var array = (pack[key] as IList<object>);
                dataInfo.removedNoticeList = new List<Talreria.Common.O.Item.RemovedNotice>();
                for (int i=0; i<array.Count; i++)
                {
                    dataInfo.removedNoticeList.Add(Talreria.Common.O.Item.RemovedNotice.FromObject(array[i] as IDictionary<string, object>));
                }
            }

            key = "d";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                dataInfo.isGreatSuccess = TypeConv.toByte(pack[key]);
            }

            key = "e";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                var array = (pack[key] as IList<object>);
                // Item numbers are converted one by one with TypeConv.toLong, keeping their order.
                dataInfo.sacrificeItemNoList = new List<long>();
                for (int i=0; i<array.Count; i++)
                {
                    dataInfo.sacrificeItemNoList.Add(TypeConv.toLong(array[i]));
                }
            }

            key = "f";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                // awardAnnounce is taken with a direct string cast, so the value must be a string;
                // when absent it stays string.Empty from the constructor.
                dataInfo.awardAnnounce = (string)pack[key];
            }

            key = "g";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                dataInfo.dailyOrderState = Talreria.Common.O.DailyOrder.DailyOrderState.FromObject(pack[key] as IDictionary<string, object>);
            }
            
            return dataInfo;
        }

        public override IDictionary<string, object> ToObject()
        {
            IDictionary<string, object> pack = new Dictionary<string, object>();
            pack.Add("head", Header.ToObject());
            pack.Add("a", this.updMeseta);
            if (this.item != null)
            {
                pack.Add("b", this.item.ToObject());
            }

            // "b0" is written only together with "b", which is what the type switch in FromObject
            // relies on.
            if (this.item != null)
            {
                pack.Add("b0", this.item.GetType().Name);
            }

            {
                var array = new List<IDictionary<string, object>>();
                if (this.removedNoticeList != null)
                {
                    foreach (var tmp in this.removedNoticeList)
                    {
                        array.Add(tmp.ToObject());
                    }
                }
                pack.Add("c", array);
            }
            pack.Add("d", this.isGreatSuccess);
            // sacrificeItemNoList and awardAnnounce are written as stored; the list goes out as
            // the same object, not as a copy.
            pack.Add("e", this.sacrificeItemNoList);
            pack.Add("f", this.awardAnnounce);
            if (this.dailyOrderState != null)
            {
                pack.Add("g", this.dailyOrderState.ToObject());
            }

            if (this.dailyOrderState != null)
            {
                // FromObject never reads "g0"; it always decodes "g" as DailyOrderState.
                pack.Add("g0", this.dailyOrderState.GetType().Name);
            }

            return pack;
        }
    }
}
