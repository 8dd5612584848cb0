/*
 * Converts a character's detail state, along with its colour and figure triples, between
 * dictionaries keyed by short strings and typed objects. Each class pairs a static FromObject,
 * which builds a default instance and fills only the fields whose key is present with a non-null
 * value, with a ToObject that writes the fields back under the same keys. CharaDetailInfo nests
 * the other converters: its lists and its equip entry are handed element by element to
 * CharaParameter, Equip, Palette, CharaItemCommon, MagParam and BuffParameter, and FindItemNos
 * queries the item list once it is filled.
 */
namespace Talreria.Common.O.Character {
    using System.Collections.Generic;
    using System.Linq;

    public class CharaColor {
        public CharaColor() {
        }

        public static CharaColor FromObject(IDictionary<string, object> pack) {
            CharaColor ret = new CharaColor();
            // Null input gives 0 for x, y and z; keys "a", "b" and "c" map to x, y and z in that
            // order, matching ToObject.
            if (pack == null) return ret;
            var key = "a";
            if (pack.ContainsKey(key) && pack[key] != null) {
                ret.x = MsgPack.TypeConv.toUShort(pack[key]);
            }
            key = "b";
            if (pack.ContainsKey(key) && pack[key] != null) {
                ret.y = MsgPack.TypeConv.toUShort(pack[key]);
            }
            key = "c";
            if (pack.ContainsKey(key) && pack[key] != null) {
                ret.z = MsgPack.TypeConv.toUShort(pack[key]);
            }
            return ret;
        }

        public virtual IDictionary<string, object> ToObject() {
            IDictionary<string, object> ret = new Dictionary<string, object>();
            ret.Add("a", this.x);
            ret.Add("b", this.y);
            ret.Add("c", this.z);
            return ret;
        }

        public ushort x;

        public ushort y;

        public ushort z;
    }

    public class CharaFigure {
        public CharaFigure() {
        }

        public static CharaFigure FromObject(IDictionary<string, object> pack) {
            CharaFigure ret = new CharaFigure();
            // CharaFigure mirrors CharaColor but with signed short components, so it can hold
            // values below zero, which CharaColor cannot.
            if (pack == null) return ret;
            var key = "a";
            if (pack.ContainsKey(key) && pack[key] != null) {
                ret.x = MsgPack.TypeConv.toShort(pack[key]);
            }
            key = "b";
            if (pack.ContainsKey(key) && pack[key] != null) {
                ret.y = MsgPack.TypeConv.toShort(pack[key]);
            }
            key = "c";
            if (pack.ContainsKey(key) && pack[key] != null) {
                ret.z = MsgPack.TypeConv.toShort(pack[key]);
            }
            return ret;
        }

        public virtual IDictionary<string, object> ToObject() {
            IDictionary<string, object> ret = new Dictionary<string, object>();
            ret.Add("a", this.x);
            ret.Add("b", this.y);
            ret.Add("c", this.z);
            return ret;
        }

        public short x;

        public short y;

        public short z;
    }

    public class CharaDetailInfo {
        /// <summary>
        /// The constructor allocates every list and the Equip except updateBuff, which stays null
        /// until FromObject sees key "r"; ToObject still writes an empty list for it in that case.
        /// </summary>
        public CharaDetailInfo() {
            this.charaParameter = new List<CharaParameter>();
            this.equip = new Equip();
            this.palettes = new List<Palette>();
            this.itemsInPack = new List<Talreria.Common.O.Item.CharaItemCommon>();
            this.mags = new List<Talreria.Common.O.Mag.MagParam>();
        }

        /// <summary>
        /// Returns, in list order, the itemno of each item in itemsInPack whose masterno equals
        /// masterNo and whose packOverFlow is 0; with no match the list is empty, and a null
        /// itemsInPack makes Where throw ArgumentNullException. For example, items (master 5,
        /// overflow 0, no 11), (5, 1, 12) and (5, 0, 13) give [11, 13] for masterNo 5.
        /// </summary>
        public System.Collections.Generic.List<long> FindItemNos(long masterNo) {
            return itemsInPack
            .Where(i => (i.masterno == masterNo && i.packOverFlow == 0))
            .Select(i => i.itemno).ToList();
        }

        public static CharaDetailInfo FromObject(IDictionary<string, object> pack) {
            CharaDetailInfo ret = new CharaDetailInfo();
            if (pack == null) return ret;
            var key = "a";
            // Keys are read in order "a" to "u"; a key that is absent or null leaves its field at
            // the constructor value, which is zero for numeric and enum fields and false for
            // paletteChangeByMainControl.
            if (pack.ContainsKey(key) && pack[key] != null) {
                ret.meseta = MsgPack.TypeConv.toLong(pack[key]);
            }
            key = "b";
            if (pack.ContainsKey(key) && pack[key] != null) {
                // The decoded int is cast to byte before the enum cast, so only its low eight bits
                // survive: in the default unchecked context 258 becomes 2. ToObject reverses this
                // with (int)(byte).
                ret.mainClass = (Talreria.Common.O.Character.ClassType)(byte)MsgPack.TypeConv.toInt(pack[key]);
            }
            key = "c";
            if (pack.ContainsKey(key) && pack[key] != null) {
                // The value must be an IList<object>; the as-cast gives null for any other type,
                // and r.Count then throws NullReferenceException. The newly built list replaces
                // the one from the constructor rather than adding to it.
                IList<object> r = pack[key] as IList<object>;
                ret.charaParameter = new List<CharaParameter>();
                for (int i = 0; i < r.Count; i++) {
                    // An element that is not a dictionary reaches CharaParameter.FromObject as
                    // null and becomes a default CharaParameter, so the list keeps one entry per
                    // input element.
                    ret.charaParameter.Add(CharaParameter.FromObject(r[i] as IDictionary<string, object>));
                }
            }
            key = "d";
            if (pack.ContainsKey(key) && pack[key] != null) {
                // A non-dictionary value becomes null here, and Equip.FromObject then returns an
                // Equip with all parts at zero, which replaces the constructor's instance.
                ret.equip = Equip.FromObject(pack[key] as IDictionary<string, object>);
            }
            key = "e";
            if (pack.ContainsKey(key) && pack[key] != null) {
                ret.selectPaletteNo = MsgPack.TypeConv.toByte(pack[key]);
            }
            key = "f";
            if (pack.ContainsKey(key) && pack[key] != null) {
                IList<object> r = pack[key] as IList<object>;
                ret.palettes = new List<Palette>();
                for (int i = 0; i < r.Count; i++) {
                    ret.palettes.Add(Palette.FromObject(r[i] as IDictionary<string, object>));
                }
            }
            key = "g";
            if (pack.ContainsKey(key) && pack[key] != null) {
                ret.packMax = MsgPack.TypeConv.toByte(pack[key]);
            }
            key = "h";
            if (pack.ContainsKey(key) && pack[key] != null) {
                ret.chipPackMax = MsgPack.TypeConv.toInt(pack[key]);
            }
            key = "i";
            if (pack.ContainsKey(key) && pack[key] != null) {
                ret.drive = MsgPack.TypeConv.toUShort(pack[key]);
            }
            key = "j";
            if (pack.ContainsKey(key) && pack[key] != null) {
                ret.maxdrive = MsgPack.TypeConv.toUShort(pack[key]);
            }
            key = "k";
            if (pack.ContainsKey(key) && pack[key] != null) {
                ret.extraDrive = MsgPack.TypeConv.toUShort(pack[key]);
            }
            key = "l";
            if (pack.ContainsKey(key) && pack[key] != null) {
                ret.maxExtraDrive = MsgPack.TypeConv.toUShort(pack[key]);
            }
            key = "m";
            if (pack.ContainsKey(key) && pack[key] != null) {
                IList<object> r = pack[key] as IList<object>;
                ret.itemsInPack = new List<Talreria.Common.O.Item.CharaItemCommon>();
                for (int i = 0; i < r.Count; i++) {
                    ret.itemsInPack.Add(Talreria.Common.O.Item.CharaItemCommon.FromObject(r[i] as IDictionary<string, object>));
                }
            }
            key = "n";
            if (pack.ContainsKey(key) && pack[key] != null) {
                IList<object> r = pack[key] as IList<object>;
                ret.mags = new List<Talreria.Common.O.Mag.MagParam>();
                for (int i = 0; i < r.Count; i++) {
                    ret.mags.Add(Talreria.Common.O.Mag.MagParam.FromObject(r[i] as IDictionary<string, object>));
                }
            }
            key = "o";
            if (pack.ContainsKey(key) && pack[key] != null) {
                ret.levelUp = MsgPack.TypeConv.toByte(pack[key]);
            }
            key = "p";
            if (pack.ContainsKey(key) && pack[key] != null) {
                ret.chipCost = MsgPack.TypeConv.toInt(pack[key]);
            }
            key = "q";
            if (pack.ContainsKey(key) && pack[key] != null) {
                // Unlike the numeric keys, this value is unboxed directly, so it must be a boxed
                // bool; any other type, even an integer 1, throws InvalidCastException.
                ret.paletteChangeByMainControl = (bool)pack[key];
            }
            key = "r";
            if (pack.ContainsKey(key) && pack[key] != null) {
                IList<object> r = pack[key] as IList<object>;
                ret.updateBuff = new List<BuffParameter>();
                for (int i = 0; i < r.Count; i++) {
                    ret.updateBuff.Add(BuffParameter.FromObject(r[i] as IDictionary<string, object>));
                }
            }
            key = "s";
            if (pack.ContainsKey(key) && pack[key] != null) {
                ret.chipDepotMaxNum = MsgPack.TypeConv.toInt(pack[key]);
            }
            key = "t";
            if (pack.ContainsKey(key) && pack[key] != null) {
                ret.materialChipPremiumBonus = MsgPack.TypeConv.toInt(pack[key]);
            }
            key = "u";
            if (pack.ContainsKey(key) && pack[key] != null) {
                ret.assistPaletteNo = MsgPack.TypeConv.toByte(pack[key]);
            }
            return ret;
        }

        public virtual IDictionary<string, object> ToObject() {
            IDictionary<string, object> ret = new Dictionary<string, object>();
            ret.Add("a", this.meseta);
            // Enums go out as an int taken from their byte value, matching the byte cast
            // FromObject applies on the way in.
            ret.Add("b", (int)(byte)this.mainClass);
            var tc = new List<IDictionary<string, object>>();
            // A null list is written as an empty list rather than skipped, so key "c" is always
            // present in the output; the same holds for "f", "m", "n" and "r".
            if (this.charaParameter != null) foreach (var v in this.charaParameter) {
                tc.Add(v.ToObject());
            }
            ret.Add("c", tc);

            // Unlike the lists, equip is left out entirely when null, so keys "d" and "d0" are
            // then both absent.
            if (this.equip != null) ret.Add("d", this.equip.ToObject());
            // d0 holds the runtime class name through GetType, so a subclass of Equip is named as
            // itself rather than as Equip; FromObject never reads this key.
            if (this.equip != null) ret.Add("d0", this.equip.GetType().Name); // タイプ
            ret.Add("e", this.selectPaletteNo);
            var tf = new List<IDictionary<string, object>>();
            if (this.palettes != null) foreach (var v in this.palettes) {
                tf.Add(v.ToObject());
            }
            ret.Add("f", tf);
            ret.Add("g", this.packMax);
            ret.Add("h", this.chipPackMax);
            ret.Add("i", this.drive);
            ret.Add("j", this.maxdrive);
            ret.Add("k", this.extraDrive);
            ret.Add("l", this.maxExtraDrive);
            var tm = new List<IDictionary<string, object>>();
            if (this.itemsInPack != null) foreach (var v in this.itemsInPack) {
                tm.Add(v.ToObject());
            }
            ret.Add("m", tm);
            var tn = new List<IDictionary<string, object>>();
            if (this.mags != null) foreach (var v in this.mags) {
                tn.Add(v.ToObject());
            }
            ret.Add("n", tn);
            ret.Add("o", this.levelUp);
            ret.Add("p", this.chipCost);
            ret.Add("q", this.paletteChangeByMainControl);
            var tr = new List<IDictionary<string, object>>();
            if (this.updateBuff != null) foreach (var v in this.updateBuff) {
                tr.Add(v.ToObject());
            }
            ret.Add("r", tr);
            ret.Add("s", this.chipDepotMaxNum);
            ret.Add("t", this.materialChipPremiumBonus);
            ret.Add("u", this.assistPaletteNo);
            return ret;
        }

        public long meseta;

        public Talreria.Common.O.Character.ClassType mainClass;

        public System.Collections.Generic.List<CharaParameter> charaParameter;

        public Equip equip;

        public byte selectPaletteNo;

        public System.Collections.Generic.List<Palette> palettes;

        public byte packMax;

        public int chipPackMax;

        public ushort drive;

        public ushort maxdrive;

        public ushort extraDrive;

        public ushort maxExtraDrive;

        public System.Collections.Generic.List<Talreria.Common.O.Item.CharaItemCommon> itemsInPack;

        public System.Collections.Generic.List<Talreria.Common.O.Mag.MagParam> mags;

        public byte levelUp;

        public int chipCost;

        public bool paletteChangeByMainControl;

        public System.Collections.Generic.List<BuffParameter> updateBuff;

        public int chipDepotMaxNum;

        public int materialChipPremiumBonus;

        public byte assistPaletteNo;
    }
}
