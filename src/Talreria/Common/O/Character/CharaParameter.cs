/*
 * Holds one set of character level, experience and stat values and converts it to and from a
 * dictionary keyed "a" through "o". FromObject starts from an all-zero instance and overwrites
 * only the fields whose key is present with a non-null value; ToObject always emits all fifteen
 * keys in the same letter order, so the letter-to-field pairing must be changed in both methods
 * together.
 */
namespace Talreria.Common.O.Character {
    using System.Collections.Generic;

    public class CharaParameter {
        public CharaParameter() {
        }

        public static CharaParameter FromObject(IDictionary<string, object> pack) {
            CharaParameter ret = new CharaParameter();
            // A null dictionary returns the all-zero instance instead of throwing, which is what
            // CharaDetailInfo relies on when a list element is not a dictionary.
            if (pack == null) return ret;
            var key = "a";
            if (pack.ContainsKey(key) && pack[key] != null) {
                // level is a signed short, unlike the unsigned stat fields below, so it can hold
                // negative values down to -32768.
                ret.level = MsgPack.TypeConv.toShort(pack[key]);
            }
            key = "b";
            if (pack.ContainsKey(key) && pack[key] != null) {
                ret.exp = MsgPack.TypeConv.toInt(pack[key]);
            }
            key = "c";
            if (pack.ContainsKey(key) && pack[key] != null) {
                ret.requiredexp = MsgPack.TypeConv.toInt(pack[key]);
            }
            key = "d";
            if (pack.ContainsKey(key) && pack[key] != null) {
                ret.startexp = MsgPack.TypeConv.toInt(pack[key]);
            }
            key = "e";
            if (pack.ContainsKey(key) && pack[key] != null) {
                // The stats from hp to mental are ushort, so each ranges from 0 to 65535.
                ret.hp = MsgPack.TypeConv.toUShort(pack[key]);
            }
            key = "f";
            if (pack.ContainsKey(key) && pack[key] != null) {
                ret.pp = MsgPack.TypeConv.toUShort(pack[key]);
            }
            key = "g";
            if (pack.ContainsKey(key) && pack[key] != null) {
                ret.strike = MsgPack.TypeConv.toUShort(pack[key]);
            }
            key = "h";
            if (pack.ContainsKey(key) && pack[key] != null) {
                ret.firearm = MsgPack.TypeConv.toUShort(pack[key]);
            }
            key = "i";
            if (pack.ContainsKey(key) && pack[key] != null) {
                ret.technic = MsgPack.TypeConv.toUShort(pack[key]);
            }
            key = "j";
            if (pack.ContainsKey(key) && pack[key] != null) {
                ret.skill = MsgPack.TypeConv.toUShort(pack[key]);
            }
            key = "k";
            if (pack.ContainsKey(key) && pack[key] != null) {
                ret.defence = MsgPack.TypeConv.toUShort(pack[key]);
            }
            key = "l";
            if (pack.ContainsKey(key) && pack[key] != null) {
                ret.reflexes = MsgPack.TypeConv.toUShort(pack[key]);
            }
            key = "m";
            if (pack.ContainsKey(key) && pack[key] != null) {
                ret.mental = MsgPack.TypeConv.toUShort(pack[key]);
            }
            key = "n";
            if (pack.ContainsKey(key) && pack[key] != null) {
                // Keys "n" and "o" are read independently, so either one can be present in the
                // input without the other, and only that one field is set.
                ret.addable2pso2expValue = MsgPack.TypeConv.toInt(pack[key]);
            }
            key = "o";
            if (pack.ContainsKey(key) && pack[key] != null) {
                ret.addable2pso2expMaxValue = MsgPack.TypeConv.toInt(pack[key]);
            }
            return ret;
        }

        public virtual IDictionary<string, object> ToObject() {
            IDictionary<string, object> ret = new Dictionary<string, object>();
            // Values are added boxed in their declared field types (short, int or ushort) rather
            // than widened to one common type, so a consumer sees the same types the fields
            // declare.
            ret.Add("a", this.level);
            ret.Add("b", this.exp);
            ret.Add("c", this.requiredexp);
            ret.Add("d", this.startexp);
            ret.Add("e", this.hp);
            ret.Add("f", this.pp);
            ret.Add("g", this.strike);
            ret.Add("h", this.firearm);
            ret.Add("i", this.technic);
            ret.Add("j", this.skill);
            ret.Add("k", this.defence);
            ret.Add("l", this.reflexes);
            ret.Add("m", this.mental);
            ret.Add("n", this.addable2pso2expValue);
            ret.Add("o", this.addable2pso2expMaxValue);
            return ret;
        }

        public short level;

        public int exp;

        public int requiredexp;

        public int startexp;

        public ushort hp;

        public ushort pp;

        public ushort strike;

        public ushort firearm;

        public ushort technic;

        public ushort skill;

        public ushort defence;

        public ushort reflexes;

        public ushort mental;

        public int addable2pso2expValue;

        public int addable2pso2expMaxValue;
    }
}
