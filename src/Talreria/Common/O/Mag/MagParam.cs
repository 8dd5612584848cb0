/*
 * Holds one mag's state as sent in a pack: item and master numbers, colour settings and energy. It
 * also holds a level and an experience value for each of seven parameters, the photon blast and
 * auto action bytes, eight action slots and a super auto action ID. FromObject reads each field
 * from its own key, a to z and then aa to ag. ToObject writes all 33 back under the same keys, so
 * the two methods must be changed together. A field whose key is absent or null keeps its default
 * 0.
 */
using System.Collections.Generic;

namespace Talreria.Common.O.Mag
{
    /// <summary>
    /// マグ情報
    /// </summary>
    public class MagParam
    {
        /// <summary>アイテム番号</summary>
        public long itemNo;
        /// <summary>マスター番号(上位16bit:タイプ 下位16bit:ID)</summary>
        public int masterNo;
        /// <summary>装備フラグ</summary>
        public int equipFlag;
        /// <summary>カラーピッカーX</summary>
        public int colorPickerX;
        /// <summary>カラーピッカーY</summary>
        public int colorPickerY;
        /// <summary>彩度</summary>
        public int colorSaturation;
        /// <summary>カラーフラグ</summary>
        public int colorFlag;
        /// <summary>エネルギー</summary>
        public int energy;
        /// <summary>打撃レベル</summary>
        public int paramLevel0;
        /// <summary>射撃レベル</summary>
        public int paramLevel1;
        /// <summary>法撃レベル</summary>
        public int paramLevel2;
        /// <summary>防御レベル</summary>
        public int paramLevel3;
        /// <summary>反応レベル</summary>
        public int paramLevel4;
        /// <summary>精神レベル</summary>
        public int paramLevel5;
        /// <summary>技レベル</summary>
        public int paramLevel6;
        /// <summary>打撃経験値</summary>
        public int paramExp0;
        /// <summary>射撃経験値</summary>
        public int paramExp1;
        /// <summary>法撃経験値</summary>
        public int paramExp2;
        /// <summary>防御経験値</summary>
        public int paramExp3;
        /// <summary>反応経験値</summary>
        public int paramExp4;
        /// <summary>精神経験値</summary>
        public int paramExp5;
        /// <summary>技経験値</summary>
        public int paramExp6;
        /// <summary>フォトンブラスト(上位4bit:種別 下位4bit:番号 255=なし)</summary>
        public byte photonblast;
        /// <summary>オートアクション(上位3bit:カテゴリ 下位5bit:番号)</summary>
        public byte autoAction;
        /// <summary>アクションスロット0(レベル/ルール/アクション)</summary>
        public int actionSlot0;
        /// <summary>アクションスロット1(レベル/ルール/アクション)</summary>
        public int actionSlot1;
        /// <summary>アクションスロット2(レベル/ルール/アクション)</summary>
        public int actionSlot2;
        /// <summary>アクションスロット3(レベル/ルール/アクション)</summary>
        public int actionSlot3;
        /// <summary>アクションスロット4(レベル/ルール/アクション)</summary>
        public int actionSlot4;
        /// <summary>アクションスロット5(レベル/ルール/アクション)</summary>
        public int actionSlot5;
        /// <summary>アクションスロット6(レベル/ルール/アクション)</summary>
        public int actionSlot6;
        /// <summary>アクションスロット7(レベル/ルール/アクション)</summary>
        public int actionSlot7;
        /// <summary>スーパーオートアクションID</summary>
        public int superAutoActionID;

        /// <summary>
        /// Leaves every field at 0. FromObject starts from this and overwrites only the fields
        /// found in the pack.
        /// </summary>
        public MagParam()
        {
        }

        /// <summary>
        /// パケットからインスタンスを生成する
        /// </summary>
        public static MagParam FromObject(IDictionary<string, object> pack)
        {
            MagParam instance = new MagParam();
            if (pack == null)
            {
                return instance;
            }

            string key;
            key = "a";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                // itemNo is the only long field and is read with toLong. The others use toInt or
                // toByte to match their declared types.
                instance.itemNo = MsgPack.TypeConv.toLong(pack[key]);
            }
            key = "b";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                // masterNo arrives as one int and is stored whole; nothing here splits it. Under
                // the layout in its summary, 0x00030010 would be type 3 and ID 16, given by
                // masterNo >> 16 and masterNo & 0xFFFF.
                instance.masterNo = MsgPack.TypeConv.toInt(pack[key]);
            }
            key = "c";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                instance.equipFlag = MsgPack.TypeConv.toInt(pack[key]);
            }
            key = "d";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                // The colour picker X and Y, the saturation and the colour flag sit at d to g and
                // are copied as plain ints with no range check.
                instance.colorPickerX = MsgPack.TypeConv.toInt(pack[key]);
            }
            key = "e";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                instance.colorPickerY = MsgPack.TypeConv.toInt(pack[key]);
            }
            key = "f";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                instance.colorSaturation = MsgPack.TypeConv.toInt(pack[key]);
            }
            key = "g";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                instance.colorFlag = MsgPack.TypeConv.toInt(pack[key]);
            }
            key = "h";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                instance.energy = MsgPack.TypeConv.toInt(pack[key]);
            }
            key = "i";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                // The seven level fields occupy i to o in index order, so paramLevelN sits N
                // letters after i; paramLevel4, for example, is at m.
                instance.paramLevel0 = MsgPack.TypeConv.toInt(pack[key]);
            }
            key = "j";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                instance.paramLevel1 = MsgPack.TypeConv.toInt(pack[key]);
            }
            key = "k";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                instance.paramLevel2 = MsgPack.TypeConv.toInt(pack[key]);
            }
            key = "l";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                instance.paramLevel3 = MsgPack.TypeConv.toInt(pack[key]);
            }
            key = "m";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                instance.paramLevel4 = MsgPack.TypeConv.toInt(pack[key]);
            }
            key = "n";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                instance.paramLevel5 = MsgPack.TypeConv.toInt(pack[key]);
            }
            key = "o";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                instance.paramLevel6 = MsgPack.TypeConv.toInt(pack[key]);
            }
            key = "p";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                // The experience fields follow at p to v with the same indexing, so paramExpN
                // pairs with paramLevelN; paramExp6 is at v.
                instance.paramExp0 = MsgPack.TypeConv.toInt(pack[key]);
            }
            key = "q";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                instance.paramExp1 = MsgPack.TypeConv.toInt(pack[key]);
            }
            key = "r";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                instance.paramExp2 = MsgPack.TypeConv.toInt(pack[key]);
            }
            key = "s";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                instance.paramExp3 = MsgPack.TypeConv.toInt(pack[key]);
            }
            key = "t";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                instance.paramExp4 = MsgPack.TypeConv.toInt(pack[key]);
            }
            key = "u";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                instance.paramExp5 = MsgPack.TypeConv.toInt(pack[key]);
            }
            key = "v";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                instance.paramExp6 = MsgPack.TypeConv.toInt(pack[key]);
            }
            key = "w";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                // photonblast is narrowed to a byte. Under its summary's layout, 0x23 is type 2
                // and number 3, from photonblast >> 4 and photonblast & 0x0F. A missing or null
                // key leaves it 0, not the 255 that marks none.
                instance.photonblast = MsgPack.TypeConv.toByte(pack[key]);
            }
            key = "x";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                // autoAction splits into three bits over five. 0x45 is binary 010 00101, which
                // gives category 2 and number 5, from autoAction >> 5 and autoAction & 0x1F.
                instance.autoAction = MsgPack.TypeConv.toByte(pack[key]);
            }
            key = "y";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                // Action slots 0 and 1 take the last single letters, y and z. Each slot packs
                // level, rule and action into one int that this class never unpacks.
                instance.actionSlot0 = MsgPack.TypeConv.toInt(pack[key]);
            }
            key = "z";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                instance.actionSlot1 = MsgPack.TypeConv.toInt(pack[key]);
            }
            key = "aa";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                // After z the keys become two letters, so actionSlot2 to actionSlot7 sit at aa to
                // af. Slot N, for N of 2 or more, is at a followed by the letter N-2 places after
                // a; slot 5, for example, is at ad.
                instance.actionSlot2 = MsgPack.TypeConv.toInt(pack[key]);
            }
            key = "ab";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                instance.actionSlot3 = MsgPack.TypeConv.toInt(pack[key]);
            }
            key = "ac";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                instance.actionSlot4 = MsgPack.TypeConv.toInt(pack[key]);
            }
            key = "ad";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                instance.actionSlot5 = MsgPack.TypeConv.toInt(pack[key]);
            }
            key = "ae";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                instance.actionSlot6 = MsgPack.TypeConv.toInt(pack[key]);
            }
            key = "af";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                instance.actionSlot7 = MsgPack.TypeConv.toInt(pack[key]);
            }
            key = "ag";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                // superAutoActionID takes ag, the last key. A new field would go after it and
                // needs the same key in ToObject.
                instance.superAutoActionID = MsgPack.TypeConv.toInt(pack[key]);
            }
            return instance;
        }

        /// <summary>
        /// パケットオブジェクトへパック
        /// </summary>
        public virtual IDictionary<string, object> ToObject()
        {
            // Every field is written, zeros included, in the order FromObject reads them. Add
            // throws on a duplicate key, so each letter may appear only once.
            IDictionary<string, object> pack = new Dictionary<string, object>();
            pack.Add("a", itemNo);
            pack.Add("b", masterNo);
            pack.Add("c", equipFlag);
            pack.Add("d", colorPickerX);
            pack.Add("e", colorPickerY);
            pack.Add("f", colorSaturation);
            pack.Add("g", colorFlag);
            pack.Add("h", energy);
            pack.Add("i", paramLevel0);
            pack.Add("j", paramLevel1);
            pack.Add("k", paramLevel2);
            pack.Add("l", paramLevel3);
            pack.Add("m", paramLevel4);
            pack.Add("n", paramLevel5);
            pack.Add("o", paramLevel6);
            pack.Add("p", paramExp0);
            pack.Add("q", paramExp1);
            pack.Add("r", paramExp2);
            pack.Add("s", paramExp3);
            pack.Add("t", paramExp4);
            pack.Add("u", paramExp5);
            pack.Add("v", paramExp6);
            // The two byte fields are boxed as byte and itemNo as long, so a reader of this
            // dictionary sees those types rather than int.
            pack.Add("w", photonblast);
            pack.Add("x", autoAction);
            pack.Add("y", actionSlot0);
            pack.Add("z", actionSlot1);
            pack.Add("aa", actionSlot2);
            pack.Add("ab", actionSlot3);
            pack.Add("ac", actionSlot4);
            pack.Add("ad", actionSlot5);
            pack.Add("ae", actionSlot6);
            pack.Add("af", actionSlot7);
            pack.Add("ag", superAutoActionID);
            return pack;
        }
    }
}
