/*
 * Describes a child chip slot, with a parent item number, a palette and slot index, and a list of
 * child item numbers, and converts it to and from a dictionary keyed "a" to "d".
 */
namespace Talreria.Common.O.Character {
    using System.Collections.Generic;

    public class ChildChipSlot {
        public ChildChipSlot() {
            this.parentItemNo = 0;
            this.paletteNo = 0;
            this.chipSlotNo = 0;
            // A new instance starts with three zero entries in childItemNos, and FromObject
            // without key "d" keeps them.
            this.childItemNos = new List<long>() {0,0,0};
        }

        public static ChildChipSlot FromObject(IDictionary<string, object> pack) {
            ChildChipSlot ret = new ChildChipSlot();
            if (pack == null) return ret;
            var key = "a";
            if (pack.ContainsKey(key) && pack[key] != null) {
                ret.parentItemNo = MsgPack.TypeConv.toLong(pack[key]);
            }
            key = "b";
            if (pack.ContainsKey(key) && pack[key] != null) {
                ret.paletteNo = MsgPack.TypeConv.toInt(pack[key]);
            }
            key = "c";
            if (pack.ContainsKey(key) && pack[key] != null) {
                ret.chipSlotNo = MsgPack.TypeConv.toInt(pack[key]);
            }
            key = "d";
            if (pack.ContainsKey(key) && pack[key] != null) {
                IList<object> r = pack[key] as IList<object>;
                // With key "d" present, the list is rebuilt with exactly as many entries as the
                // input, which may be other than three; the input must be an IList<object> or
                // r.Count throws.
                ret.childItemNos = new List<long>();
                for (int i = 0; i < r.Count; i++) {
                    ret.childItemNos.Add(MsgPack.TypeConv.toLong(r[i]));
                }
            }
            return ret;
        }

        public virtual IDictionary<string, object> ToObject() {
            IDictionary<string, object> ret = new Dictionary<string, object>();
            ret.Add("a", this.parentItemNo);
            ret.Add("b", this.paletteNo);
            ret.Add("c", this.chipSlotNo);
            // The field's own List is stored rather than a copy, so later edits to childItemNos
            // show up in the returned dictionary.
            ret.Add("d", this.childItemNos);
            return ret;
        }

        public long parentItemNo;

        public System.Int32 paletteNo;

        public System.Int32 chipSlotNo;

        public System.Collections.Generic.List<long> childItemNos;
    }
}
