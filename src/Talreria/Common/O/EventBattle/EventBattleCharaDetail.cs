/*
 * Describes an event battle character: an ID, comment and icon, plus nested basic info,
 * parameters, equipment, a palette list and pack items, all converted to and from a dictionary
 * keyed "a" to "h". The constructor creates every nested object and list. FromObject starts from
 * such an instance, so any absent key keeps its non-null default. Nested values are converted by
 * their own classes' FromObject and ToObject, and ToObject also records class names under "d0",
 * "e0" and "f0".
 */
using System.Collections.Generic;
using MsgPack;
using Talreria.Common.O.Character;
using Talreria.Common.O.Item;

namespace Talreria.Common.O.EventBattle {
    public class EventBattleCharaDetail {
        public int eventCharaID;
        public string comment;
        public string icon;
        public CharaBasicInfo chara;
        public CharaParameter charaParameter;
        public Equip equip;
        public List<Palette> palettes;
        public List<CharaItemCommon> itemsInPack;
        /// <summary>
        /// This is a static, non-readonly field: every instance shares it, it can be reassigned at
        /// run time, and it is not part of the packed dictionary.
        /// </summary>
        public static int EVENT_BATTLE_ID_TOP = 10000;

        /// <summary>
        /// コンストラクタ。（プロパティ初期化。）
        /// </summary>
        public EventBattleCharaDetail() {
            // Nested objects and lists start non-null, so code using a new or partly filled
            // instance can read chara, equip or palettes without a null check; comment and icon
            // still start null.
            this.eventCharaID = 0;
            this.chara = new CharaBasicInfo();
            this.charaParameter = new CharaParameter();
            this.equip = new Equip();
            this.palettes = new List<Palette>();
            this.itemsInPack = new List<CharaItemCommon>();
        }

        public static EventBattleCharaDetail FromObject(IDictionary<string, object> pack) {
            // クローン用インスタンス生成。
            EventBattleCharaDetail clonedData = new EventBattleCharaDetail();
            // パラメータがなければクローン返却。
            if (pack == null) {
                return clonedData;
            }

            // 配列から値の取得。
            string key;
            {
                key = "a";
                if (pack.ContainsKey(key) &&
                    pack[key] != null) {
                      clonedData.eventCharaID = MsgPack.TypeConv.toInt(pack[key]);
                }
            }
            {
                key = "b";
                if (pack.ContainsKey(key) &&
                    pack[key] != null) {
                      clonedData.comment = (string)pack[key];
                }
            }
            {
                key = "c";
                if (pack.ContainsKey(key) &&
                    pack[key] != null) {
                      clonedData.icon = (string)pack[key];
                }
            }
            {
                key = "d";
                if (pack.ContainsKey(key) &&
                    pack[key] != null) {
                      // The constructor's CharaBasicInfo is replaced only when "d" is present and
                      // non-null, and the class name under "d0" is not read here; "e" and "f"
                      // follow the same pattern.
                      clonedData.chara = CharaBasicInfo.FromObject(pack[key] as IDictionary<string, object>);
                }
            }
            {
                key = "e";
                if (pack.ContainsKey(key) &&
                    pack[key] != null) {
                      clonedData.charaParameter = CharaParameter.FromObject(pack[key] as IDictionary<string, object>);
                }
            }
            {
                key = "f";
                if (pack.ContainsKey(key) &&
                    pack[key] != null) {
                      clonedData.equip = Equip.FromObject(pack[key] as IDictionary<string, object>);
                }
            }
            {
                key = "g";
                if (pack.ContainsKey(key) &&
                    pack[key] != null) {
                    // The "g" value must be an IList<object>. The constructor's empty list is
                    // replaced by a new one holding one Palette per element.
                    IList<object> pack1 = pack[key] as IList<object>;
                    clonedData.palettes = new List<Palette>();
                    for (int i = 0; i < pack1.Count; i++) {
                        clonedData.palettes.Add(Palette.FromObject(pack1[i] as IDictionary<string, object>));
                    }
                }
            }
            {
                key = "h";
                if (pack.ContainsKey(key) &&
                    pack[key] != null) {
                    // As with "g", a present "h" replaces the constructor's empty list with one
                    // CharaItemCommon per element of an IList<object>.
                    IList<object> pack1 = pack[key] as IList<object>;
                    clonedData.itemsInPack = new List<CharaItemCommon>();
                    for (int i = 0; i < pack1.Count; i++) {
                        clonedData.itemsInPack.Add(CharaItemCommon.FromObject(pack1[i] as IDictionary<string, object>));
                    }
                }
            }
            return clonedData;
        }

        /// <summary>
        /// パラメータをIDictionary&lt;string, object&gt;形式(匿名型)で返却。
        /// </summary>
        /// <returns>IDictionary&lt;string, object&gt;形式(匿名型)のオブジェクト</returns>
        public virtual IDictionary<string, object> ToObject() {
            IDictionary<string, object> pack = new Dictionary<string, object>();

            // フィールド名を単純に通しIDで表記しJSON化した際のデータ量を削減したのはソースを読みにくくした以外のメリットは無い説。
            pack.Add("a", eventCharaID);
            pack.Add("b", comment);
            pack.Add("c", icon);
            // Each nested object is written, together with its class name under a key ending in
            // "0", only when it is non-null. FromObject in this class reads only "d", "e" and "f".
            if (chara != null) {
                pack.Add("d", chara.ToObject());
            }
            if (chara != null) {
                pack.Add("d0", chara.GetType().Name);
            }
            if (charaParameter != null) {
                pack.Add("e", charaParameter.ToObject());
            }
            if (charaParameter != null) {
                pack.Add("e0", charaParameter.GetType().Name);
            }
            if (equip != null) {
                pack.Add("f", equip.ToObject());
            }
            if (equip != null) {
                pack.Add("f0", equip.GetType().Name);
            }

            // Lists are always written, and a null list becomes an empty one. FromObject reads
            // that back as an empty list, which matches the constructor's default.
            List<IDictionary<string, object>> objList1 = new List<IDictionary<string, object>>();
            if (this.palettes != null) {
                foreach (Palette item in palettes) {
                    objList1.Add(item.ToObject());
                }
            }
            pack.Add("g", objList1);
            {
                // itemsInPack follows the same rule under "h": a null list is written as an empty
                // one.
                List<IDictionary<string, object>> objList2 = new List<IDictionary<string, object>>();
                if (this.itemsInPack != null) {
                    foreach (CharaItemCommon item in itemsInPack) {
                        objList2.Add(item.ToObject());
                    }
                }
                pack.Add("h", objList2);
            }

            return pack;
        }
    }
}
