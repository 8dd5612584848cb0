/*
 * Carries a list of user shop sales log entries together with a total count and a total sales
 * amount, and converts them to and from string-keyed dictionaries for MessagePack transfer. Keys
 * "a", "b" and "c" hold the count, the entries and the total, alongside the "head" header.
 */
using System;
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
    /// ユーザーモールショップ>売上ログデータ取得Response
    /// </summary>
    public class GetUserShopSalesLogResponse : Response
    {
        /// <summary>
        /// 売上ログ合計件数
        /// </summary>
        public int salesLogNum;

        /// <summary>
        /// 売上ログリスト
        /// </summary>
        public List<Talreria.Common.O.Shop.UserShopSalesLogParam> salesLogs;

        /// <summary>
        /// 売上総額
        /// </summary>
        public Int64 totalMeseta;

        public GetUserShopSalesLogResponse ()
        {
        }


        /// <summary>
        /// object型変数から変換（主にmsgpackから変換するときに使用)
        /// </summary>
        /// <param name="pack"></param>
        /// <returns></returns>
        public static GetUserShopSalesLogResponse FromObject (IDictionary<string, object> pack)
        {
            var data = new GetUserShopSalesLogResponse ();
            if (pack == null) {
                return data;
            }
            var idx = "head";
            if (pack.ContainsKey (idx) && pack [idx] != null) {
                data.Header = ResponseHeader.FromObject (pack [idx] as IDictionary<string, object>);
            }
            idx = "a";
            if (pack.ContainsKey (idx) && pack [idx] != null) {
                // salesLogNum is read independently of "b", so nothing here ties it to
                // salesLogs.Count.
                data.salesLogNum = TypeConv.toInt (pack [idx]);
            }
            idx = "b";
            if (pack.ContainsKey (idx) && pack [idx] != null) {
                // The value must be an IList<object>; each element goes to
                // UserShopSalesLogParam.FromObject as a dictionary.
                IList<object> array = pack [idx] as IList<object>;
                data.salesLogs = new List<UserShopSalesLogParam> ();
                for (int i = 0; i < array.Count; i++) {
                    data.salesLogs.Add (UserShopSalesLogParam.FromObject (array [i] as IDictionary<string, object>));
                }
            }
            idx = "c";
            if (pack.ContainsKey (idx) && pack [idx] != null) {
                data.totalMeseta = TypeConv.toLong (pack [idx]);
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
            // Header is dereferenced unconditionally, so it must be set first.
            pack.Add ("head", Header.ToObject ());
            pack.Add ("a", salesLogNum);
            {
                // The entries are always written, and the list is empty when salesLogs is null, so
                // a null list reads back as an empty list.
                List<IDictionary<string, object>> array = new List<IDictionary<string, object>> ();
                if (salesLogs != null) {
                    foreach (var val in salesLogs) {
                        array.Add (val.ToObject ());
                    }
                }
                pack.Add ("b", array);
            }
            // totalMeseta is written as a 64-bit value and read back through TypeConv.toLong.
            pack.Add ("c", totalMeseta);
            return pack;
        }
    }
}
