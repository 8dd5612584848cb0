/*
 * Carries the warehouse contents, its capacity and its per-update limit, and converts them to and
 * from string-keyed dictionaries for MessagePack transfer. Items under "a" are written without a
 * type name and read back with CharaItemCommon.FromObject, while "b" and "c" hold the two
 * integers.
 */
using System.Collections.Generic;
using Talreria.Common.O.Quest;
using Talreria.Common.O.Shop;
using Talreria.Common.O.Friend;
using Talreria.Common.O.Item;
using Talreria.Common.O;
using MsgPack;

namespace Talreria.Common.O.Response
{
    /// <summary>
    /// 倉庫情報を取得するAPIレスポンス
    /// </summary>
    public class GetWarehouseResponse : Response
    {
        /// <summary>
        /// 倉庫の中身
        /// </summary>
        public List<Talreria.Common.O.Item.CharaItemCommon> warehouseItemList;

        /// <summary>
        /// 倉庫の最大容量
        /// </summary>
        public int warehouseCapacity;

        /// <summary>
        /// 一度の倉庫更新で保管できるアイテムの最大数
        /// </summary>
        public int operationMax;

        public GetWarehouseResponse ()
        {
        }


        /// <summary>
        /// object型変数から変換（主にmsgpackから変換するときに使用)
        /// </summary>
        /// <param name="pack"></param>
        /// <returns></returns>
        public static GetWarehouseResponse FromObject (IDictionary<string, object> pack)
        {
            // A null pack yields an empty response with a null item list and zero capacity and
            // limit.
            var data = new GetWarehouseResponse ();
            if (pack == null) {
                return data;
            }
            var idx = "head";
            if (pack.ContainsKey (idx) && pack [idx] != null) {
                data.Header = ResponseHeader.FromObject (pack [idx] as IDictionary<string, object>);
            }
            idx = "a";
            if (pack.ContainsKey (idx) && pack [idx] != null) {
                // The value must be an IList<object>. Every element is read as CharaItemCommon,
                // whatever type it was written from.
                IList<object> array = pack [idx] as IList<object>;
                data.warehouseItemList = new List<CharaItemCommon> ();
                for (int i = 0; i < array.Count; i++) {
                    data.warehouseItemList.Add (CharaItemCommon.FromObject (array [i] as IDictionary<string, object>));
                }
            }
            idx = "b";
            if (pack.ContainsKey (idx) && pack [idx] != null) {
                // Capacity and operationMax are read independently of the list, so nothing here
                // checks the item count against them.
                data.warehouseCapacity = TypeConv.toInt (pack [idx]);
            }
            idx = "c";
            if (pack.ContainsKey (idx) && pack [idx] != null) {
                data.operationMax = TypeConv.toInt (pack [idx]);
            }
            return data;
        }

        /// <summary>
        /// 常にobject型のハッシュに変換する（主にmsgpack変換時に使用する)
        /// </summary>
        /// <returns></returns>
        public override IDictionary<string, object> ToObject ()
        {
            var pack = new Dictionary<string, object> ();
            // Header must be set, because it is dereferenced without a check.
            pack.Add ("head", Header.ToObject ());
            {
                // A null item list is written as an empty one, so it reads back empty rather than
                // null.
                List<IDictionary<string, object>> array = new List<IDictionary<string, object>> ();
                if (warehouseItemList != null) {
                    foreach (var val in warehouseItemList) {
                        array.Add (val.ToObject ());
                    }
                }
                pack.Add ("a", array);
            }
            pack.Add ("b", warehouseCapacity);
            pack.Add ("c", operationMax);
            return pack;
        }
    }
}
