/*
 * Carries the list of weaponoid quests, a flag for whether one is currently accepted, and a list
 * of integer ids, and converts them to and from string-keyed dictionaries for MessagePack
 * transfer. Summaries under "a" are handed to WeaponoidQuestSummary, "b" is a plain boolean and
 * "c" is a list of ints.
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
    /// 闘神機輪ダンジョンの一覧を返すResponse
    /// </summary>
    public class GetWeaponoidQuestListResponse : Response
    {
        /// <summary>
        /// 闘神器リスト
        /// </summary>
        public List<WeaponoidQuestSummary> weaponoidQuestSummaryList;

        /// <summary>
        /// 闘神器クエストを受諾中なのかどうか
        /// </summary>
        public bool hasReceivedWeaponoidQuest;

        /// <summary>
        /// 前回利用日(ログイン日)より新しい闘神機の情報
        /// </summary>
        public List<int> newWeaponoidIdList;

        public GetWeaponoidQuestListResponse ()
        {
        }


        /// <summary>
        /// object型変数から変換（主にmsgpackから変換するときに使用)
        /// </summary>
        /// <param name="pack"></param>
        /// <returns></returns>
        public static GetWeaponoidQuestListResponse FromObject (IDictionary<string, object> pack)
        {
            // A null pack yields an empty response with both lists null and the flag false.
            var data = new GetWeaponoidQuestListResponse ();
            if (pack == null) {
                return data;
            }
            var idx = "head";
            if (pack.ContainsKey (idx) && pack [idx] != null) {
                data.Header = ResponseHeader.FromObject (pack [idx] as IDictionary<string, object>);
            }
            idx = "a";
            if (pack.ContainsKey (idx) && pack [idx] != null) {
                // The value must be an IList<object>; each element becomes a summary through
                // WeaponoidQuestSummary.FromObject.
                IList<object> array = pack [idx] as IList<object>;
                data.weaponoidQuestSummaryList = new List<WeaponoidQuestSummary> ();
                for (int i = 0; i < array.Count; i++) {
                    data.weaponoidQuestSummaryList.Add (WeaponoidQuestSummary.FromObject (array [i] as IDictionary<string, object>));
                }
            }
            idx = "b";
            if (pack.ContainsKey (idx) && pack [idx] != null) {
                // This is a direct cast, so the stored value must be a boxed bool.
                data.hasReceivedWeaponoidQuest = (bool)(pack [idx]);
            }
            idx = "c";
            if (pack.ContainsKey (idx) && pack [idx] != null) {
                // The ids are converted one element at a time with TypeConv.toInt into a new list
                // of the same length.
                IList<object> array = pack [idx] as IList<object>;
                data.newWeaponoidIdList = new List<int> ();
                for (int i = 0; i < array.Count; i++) {
                    data.newWeaponoidIdList.Add (TypeConv.toInt (array [i]));
                }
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
            {
                // Summaries are always written, and the list is empty when the field is null.
                // newWeaponoidIdList under "c" is added as it is. As a result, a null id list
                // stays null after a round trip, but a null summary list reads back empty.
                List<IDictionary<string, object>> array = new List<IDictionary<string, object>> ();
                if (weaponoidQuestSummaryList != null) {
                    foreach (var val in weaponoidQuestSummaryList) {
                        array.Add (val.ToObject ());
                    }
                }
                pack.Add ("a", array);
            }
            pack.Add ("b", hasReceivedWeaponoidQuest);
            pack.Add ("c", newWeaponoidIdList);
            return pack;
        }
    }
}
