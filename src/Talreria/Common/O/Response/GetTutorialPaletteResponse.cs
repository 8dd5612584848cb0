/*
 * Carries the tutorial's chip list and weapon, and converts them to and from string-keyed
 * dictionaries for MessagePack transfer. Key "a" holds the chips as a list of item dictionaries.
 * Key "b" holds the weapon, with its runtime type name under "b0" so that FromObject can pick the
 * matching item reader.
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
    /// getTutorialPalette Response
    /// </summary>
    public class GetTutorialPaletteResponse : Response
    {
        /// <summary>
        /// パーツ
        /// </summary>
        public List<Talreria.Common.O.Item.CharaItemCommon> chipList;

        /// <summary>
        /// 武器
        /// </summary>
        public Talreria.Common.O.Item.CharaItemCommon weapon;

        public GetTutorialPaletteResponse ()
        {
        }


        /// <summary>
        /// object型変数から変換（主にmsgpackから変換するときに使用)
        /// </summary>
        /// <param name="pack"></param>
        /// <returns></returns>
        public static GetTutorialPaletteResponse FromObject (IDictionary<string, object> pack)
        {
            var data = new GetTutorialPaletteResponse ();
            if (pack == null) {
                return data;
            }
            var idx = "head";
            if (pack.ContainsKey (idx) && pack [idx] != null) {
                data.Header = ResponseHeader.FromObject (pack [idx] as IDictionary<string, object>);
            }
            idx = "a";
            if (pack.ContainsKey (idx) && pack [idx] != null) {
                // The value must be an IList<object>. Chips are always read with
                // CharaItemCommon.FromObject, because no type name is stored for them.
                IList<object> array = pack [idx] as IList<object>;
                data.chipList = new List<CharaItemCommon> ();
                for (int i = 0; i < array.Count; i++) {
                    data.chipList.Add (CharaItemCommon.FromObject (array [i] as IDictionary<string, object>));
                }
            }
            idx = "b";
            if (pack.ContainsKey (idx) && pack [idx] != null) {
                // The weapon reader is chosen by the type name in "b0", which is read without a
                // check, so it must be present whenever "b" is. A name outside CharaItemCommon,
                // QuestResultItem and RewardItem leaves weapon null.
                switch ((string)(pack ["b0"])) {
                    case "CharaItemCommon":
                        data.weapon = CharaItemCommon.FromObject (pack [idx] as IDictionary<string, object>);
                        break;
                    case "QuestResultItem":
                        data.weapon = QuestResultItem.FromObject (pack [idx] as IDictionary<string, object>);
                        break;
                    case "RewardItem":
                        data.weapon = RewardItem.FromObject (pack [idx] as IDictionary<string, object>);
                        break;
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
            // Header must be set, because it is dereferenced unconditionally.
            pack.Add ("head", Header.ToObject ());
            {
                // The chip list is written as an empty list when it is null, so it reads back
                // empty rather than null. Chips are written without a type name and come back
                // through CharaItemCommon.FromObject whatever their original type.
                List<IDictionary<string, object>> array = new List<IDictionary<string, object>> ();
                if (chipList != null) {
                    foreach (var val in chipList) {
                        array.Add (val.ToObject ());
                    }
                }
                pack.Add ("a", array);
            }
            // Both weapon keys are omitted when weapon is null, and FromObject reads that as no
            // weapon.
            if (weapon != null) {
                pack.Add ("b", weapon.ToObject ());
                pack.Add ("b0", weapon.GetType ().Name);
            }
            return pack;
        }
    }
}
