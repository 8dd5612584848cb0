/*
 * Reports the result of a potential awakening: updated currency, the affected item, removal
 * notices and a daily order state, under keys "head" and "a" to "d". The constructor gives each
 * field an empty value, and the item travels with its runtime type name under "b0" so FromObject
 * can choose between CharaItemCommon, QuestResultItem and RewardItem to decode it.
 */
using System.Collections;
using System.Collections.Generic;
using MsgPack;
using Talreria.Common;

namespace Talreria.Common.O.Response
{
    public class GammaPotentialAwakeResponse : Response
    {
        public long updMeseta;
        public Talreria.Common.O.Item.CharaItemCommon item;
        public List<Talreria.Common.O.Item.RemovedNotice> removedNoticeList;
        public Talreria.Common.O.DailyOrder.DailyOrderState dailyOrderState;
        /// <summary>
        /// These defaults mean a null input or a missing key yields zero currency, an empty item,
        /// an empty list and an empty daily order state rather than nulls.
        /// </summary>
        public GammaPotentialAwakeResponse() : base()
        {
            this.updMeseta = 0;
            this.item = new Talreria.Common.O.Item.CharaItemCommon();
            this.removedNoticeList = new List<Talreria.Common.O.Item.RemovedNotice>();
            this.dailyOrderState = new Talreria.Common.O.DailyOrder.DailyOrderState();
        }

        public static GammaPotentialAwakeResponse FromObject(IDictionary<string, object> pack)
        {
            GammaPotentialAwakeResponse dataInfo = new GammaPotentialAwakeResponse();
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
                // The type name must sit under "b0" next to "b"; for example "RewardItem" makes
                // RewardItem.FromObject decode "b", while an unrecognised name keeps the default
                // item.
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
                // "c" is expected to be a list; when present it replaces the empty default list,
                // element by element.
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
                // Unlike the item, dailyOrderState is decoded as DailyOrderState without
                // consulting "d0".
                dataInfo.dailyOrderState = Talreria.Common.O.DailyOrder.DailyOrderState.FromObject(pack[key] as IDictionary<string, object>);
            }
            
            return dataInfo;
        }

        public override IDictionary<string, object> ToObject()
        {
            IDictionary<string, object> pack = new Dictionary<string, object>();
            pack.Add("head", Header.ToObject());
            pack.Add("a", this.updMeseta);
            // Setting item to null before encoding omits both "b" and "b0"; decoding that output
            // then yields the default empty item, not null.
            if (this.item != null)
            {
                pack.Add("b", this.item.ToObject());
            }

            if (this.item != null)
            {
                pack.Add("b0", this.item.GetType().Name);
            }

            {
                var array = new List<IDictionary<string, object>>();
                // A null removedNoticeList is written as an empty array.
                if (this.removedNoticeList != null)
                {
                    foreach (var tmp in this.removedNoticeList)
                    {
                        array.Add(tmp.ToObject());
                    }
                }
                pack.Add("c", array);
            }
            // The same null rule applies to dailyOrderState with "d" and "d0".
            if (this.dailyOrderState != null)
            {
                pack.Add("d", this.dailyOrderState.ToObject());
            }

            if (this.dailyOrderState != null)
            {
                pack.Add("d0", this.dailyOrderState.GetType().Name);
            }

            return pack;
        }
    }
}
