/*
 * Stores ten equipment part numbers as ulong and converts them between fields and a dictionary
 * whose keys "a" to "j" map in order to equip_part0 to equip_part9. FromObject starts from an
 * instance with every part at zero and overwrites only the keys present with a non-null value;
 * ToObject writes all ten. CharaDetailInfo reads and writes its equip through these two methods.
 */
namespace Talreria.Common.O.Character {
    using System.Collections.Generic;

    public class Equip {
        public Equip() {
        }

        public static Equip FromObject(IDictionary<string, object> pack) {
            Equip ret = new Equip();
            // A null dictionary, which CharaDetailInfo passes when its "d" value is not a
            // dictionary, gives an Equip with all parts at zero.
            if (pack == null) return ret;
            var key = "a";
            if (pack.ContainsKey(key) && pack[key] != null) {
                // A missing or null key leaves that part at 0, so after decoding, a part sent as 0
                // cannot be told apart from an absent one.
                ret.equip_part0 = MsgPack.TypeConv.toULong(pack[key]);
            }
            key = "b";
            if (pack.ContainsKey(key) && pack[key] != null) {
                ret.equip_part1 = MsgPack.TypeConv.toULong(pack[key]);
            }
            key = "c";
            if (pack.ContainsKey(key) && pack[key] != null) {
                ret.equip_part2 = MsgPack.TypeConv.toULong(pack[key]);
            }
            key = "d";
            if (pack.ContainsKey(key) && pack[key] != null) {
                ret.equip_part3 = MsgPack.TypeConv.toULong(pack[key]);
            }
            key = "e";
            if (pack.ContainsKey(key) && pack[key] != null) {
                ret.equip_part4 = MsgPack.TypeConv.toULong(pack[key]);
            }
            key = "f";
            if (pack.ContainsKey(key) && pack[key] != null) {
                ret.equip_part5 = MsgPack.TypeConv.toULong(pack[key]);
            }
            key = "g";
            if (pack.ContainsKey(key) && pack[key] != null) {
                ret.equip_part6 = MsgPack.TypeConv.toULong(pack[key]);
            }
            key = "h";
            if (pack.ContainsKey(key) && pack[key] != null) {
                ret.equip_part7 = MsgPack.TypeConv.toULong(pack[key]);
            }
            key = "i";
            if (pack.ContainsKey(key) && pack[key] != null) {
                ret.equip_part8 = MsgPack.TypeConv.toULong(pack[key]);
            }
            key = "j";
            if (pack.ContainsKey(key) && pack[key] != null) {
                ret.equip_part9 = MsgPack.TypeConv.toULong(pack[key]);
            }
            return ret;
        }

        public virtual IDictionary<string, object> ToObject() {
            IDictionary<string, object> ret = new Dictionary<string, object>();
            // Values are added as boxed ulong in part order, one key per field, so adding a part
            // means extending both this method and FromObject with the next letter.
            ret.Add("a", this.equip_part0);
            ret.Add("b", this.equip_part1);
            ret.Add("c", this.equip_part2);
            ret.Add("d", this.equip_part3);
            ret.Add("e", this.equip_part4);
            ret.Add("f", this.equip_part5);
            ret.Add("g", this.equip_part6);
            ret.Add("h", this.equip_part7);
            ret.Add("i", this.equip_part8);
            ret.Add("j", this.equip_part9);
            return ret;
        }

        public ulong equip_part0;

        public ulong equip_part1;

        public ulong equip_part2;

        public ulong equip_part3;

        public ulong equip_part4;

        public ulong equip_part5;

        public ulong equip_part6;

        public ulong equip_part7;

        public ulong equip_part8;

        public ulong equip_part9;
    }
}
