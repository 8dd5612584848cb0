/*
 * Packs the outcome of an expedition: result entries, character parameters, drive recovery,
 * several counters, paired enable-flag and value fields for AC and FUN points, an accept-box flag
 * and count, and a daily order state. FromObject reads keys "head" and "a" to "m", each optional,
 * and ToObject writes the same keys plus "m0", which holds the runtime type name of
 * dailyOrderState. Both lists go through the element types' own FromObject and ToObject, and a
 * null list is written as an empty array.
 */
using System.Collections;
using System.Collections.Generic;
using MsgPack;
using Talreria.Common;

namespace Talreria.Common.O.Response
{
    public class ExpeditionResultResponse : Response
    {
        public List<Talreria.Common.O.Quest.ExpeditionResultInfo> expeditionResultInfoList;
        public List<Talreria.Common.O.Character.CharaParameter> charaParameter;
        // 更新されたドライブ回復量
        public ushort healedDriveValue;
        public int count;
        public int questCountMax;
        public int countMax;
        /// <summary>
        /// The enable flag and its value are not linked by this code; each is decoded and encoded
        /// on its own key ("g" and "h", and likewise "i" and "j" for FUN points).
        /// </summary>
        public byte UpdateEnableACPoint;
        public int UpdateACPoint;
        public byte UpdateEnableFUNPoint;
        public int UpdateFUNPoint;
        public byte isAcceptBox;
        public int newAcceptBoxNum;
        public Talreria.Common.O.DailyOrder.DailyOrderState dailyOrderState;
        /// <summary>
        /// The constructor sets nothing, so both lists and dailyOrderState start null and all
        /// numbers at zero until FromObject fills them.
        /// </summary>
        public ExpeditionResultResponse() : base()
        {
        }

        public static ExpeditionResultResponse FromObject(IDictionary<string, object> pack)
        {
            ExpeditionResultResponse dataInfo = new ExpeditionResultResponse();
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
                // The value must be a list, and each element is handed to the element type's
                // FromObject as a dictionary or as null; a missing key leaves the list null. The
                // same pattern follows for "b".
                var array = (pack[key] as IList<object>);
                dataInfo.expeditionResultInfoList = new List<Talreria.Common.O.Quest.ExpeditionResultInfo>();
                for (int i=0; i<array.Count; i++)
                {
                    dataInfo.expeditionResultInfoList.Add(Talreria.Common.O.Quest.ExpeditionResultInfo.FromObject(array[i] as IDictionary<string, object>));
                }
            }

            key = "b";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                var array = (pack[key] as IList<object>);
                dataInfo.charaParameter = new List<Talreria.Common.O.Character.CharaParameter>();
                for (int i=0; i<array.Count; i++)
                {
                    dataInfo.charaParameter.Add(Talreria.Common.O.Character.CharaParameter.FromObject(array[i] as IDictionary<string, object>));
                }
            }

            key = "c";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                // healedDriveValue is a ushort, so its range is 0 to 65535; the conversion itself
                // is left to TypeConv.toUShort.
                dataInfo.healedDriveValue = TypeConv.toUShort(pack[key]);
            }

            key = "d";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                dataInfo.count = TypeConv.toInt(pack[key]);
            }

            key = "e";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                dataInfo.questCountMax = TypeConv.toInt(pack[key]);
            }

            key = "f";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                dataInfo.countMax = TypeConv.toInt(pack[key]);
            }

            key = "g";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                dataInfo.UpdateEnableACPoint = TypeConv.toByte(pack[key]);
            }

            key = "h";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                dataInfo.UpdateACPoint = TypeConv.toInt(pack[key]);
            }

            key = "i";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                dataInfo.UpdateEnableFUNPoint = TypeConv.toByte(pack[key]);
            }

            key = "j";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                dataInfo.UpdateFUNPoint = TypeConv.toInt(pack[key]);
            }

            key = "k";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                dataInfo.isAcceptBox = TypeConv.toByte(pack[key]);
            }

            key = "l";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                dataInfo.newAcceptBoxNum = TypeConv.toInt(pack[key]);
            }

            key = "m";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                // dailyOrderState is always decoded as DailyOrderState, whatever type name "m0"
                // holds, since this method never reads "m0".
                dataInfo.dailyOrderState = Talreria.Common.O.DailyOrder.DailyOrderState.FromObject(pack[key] as IDictionary<string, object>);
            }
            
            return dataInfo;
        }

        public override IDictionary<string, object> ToObject()
        {
            IDictionary<string, object> pack = new Dictionary<string, object>();
            pack.Add("head", Header.ToObject());
            {
                var array = new List<IDictionary<string, object>>();
                // A null list is written as an empty array; after a round trip the field is an
                // empty list instead of null.
                if (this.expeditionResultInfoList != null)
                {
                    foreach (var tmp in this.expeditionResultInfoList)
                    {
                        array.Add(tmp.ToObject());
                    }
                }
                pack.Add("a", array);
            }
            {
                var array = new List<IDictionary<string, object>>();
                if (this.charaParameter != null)
                {
                    foreach (var tmp in this.charaParameter)
                    {
                        array.Add(tmp.ToObject());
                    }
                }
                pack.Add("b", array);
            }
            pack.Add("c", this.healedDriveValue);
            pack.Add("d", this.count);
            pack.Add("e", this.questCountMax);
            pack.Add("f", this.countMax);
            pack.Add("g", this.UpdateEnableACPoint);
            pack.Add("h", this.UpdateACPoint);
            pack.Add("i", this.UpdateEnableFUNPoint);
            pack.Add("j", this.UpdateFUNPoint);
            pack.Add("k", this.isAcceptBox);
            pack.Add("l", this.newAcceptBoxNum);
            // When dailyOrderState is null neither "m" nor "m0" is written, and decoding that
            // output leaves the field null because the constructor sets no default.
            if (this.dailyOrderState != null)
            {
                pack.Add("m", this.dailyOrderState.ToObject());
            }

            if (this.dailyOrderState != null)
            {
                // "m0" stores GetType().Name, so an instance of a subclass would write its own
                // short class name, while a plain DailyOrderState writes "DailyOrderState".
                pack.Add("m0", this.dailyOrderState.GetType().Name);
            }

            return pack;
        }
    }
}
