/*
 * Holds a weapon, five chip slots, three unit slots and a list of child chip slots, and converts
 * them to and from a dictionary keyed "a" to "j". FromObject fills fields only for keys present
 * with a non-null value and hands each element of "j" to ChildChipSlot.FromObject; ToObject writes
 * all ten keys and serializes the child list through ChildChipSlot.ToObject.
 */
namespace Talreria.Common.O.Character {
    using System.Collections.Generic;

    public class Palette {
        /// <summary>
        /// This constructor leaves childrenChip null, and ToObject then writes an empty list under
        /// "j".
        /// </summary>
        public Palette() {
        }

        /// <summary>
        /// chips must have at least five elements or an IndexOutOfRangeException is thrown; any
        /// beyond index 4 are ignored. Each long is reinterpreted as ulong, so in the default
        /// unchecked context -1 becomes 18446744073709551615, and the unit slots stay 0.
        /// childrenChip keeps the caller's list instance.
        /// </summary>
        public Palette(long weapon, long[] chips,System.Collections.Generic.List<ChildChipSlot> childrenChip) {
            this.weapon = (ulong)weapon;
            this.chipslot0 = (ulong)chips[0];
            this.chipslot1 = (ulong)chips[1];
            this.chipslot2 = (ulong)chips[2];
            this.chipslot3 = (ulong)chips[3];
            this.chipslot4 = (ulong)chips[4];
            this.childrenChip = childrenChip;
        }

        /// <summary>
        /// Builds a new array of the five chip slots on every call, so writing into it does not
        /// change the chipslot fields.
        /// </summary>
        public ulong[] slots {
            get {
                return new ulong[]{this.chipslot0, this.chipslot1, this.chipslot2, this.chipslot3, this.chipslot4};
            }
        }

        public static Palette FromObject(IDictionary<string, object> pack) {
            Palette ret = new Palette();
            if (pack == null) return ret;
            var key = "a";
            if (pack.ContainsKey(key) && pack[key] != null) {
                ret.weapon = MsgPack.TypeConv.toULong(pack[key]);
            }
            key = "b";
            if (pack.ContainsKey(key) && pack[key] != null) {
                ret.chipslot0 = MsgPack.TypeConv.toULong(pack[key]);
            }
            key = "c";
            if (pack.ContainsKey(key) && pack[key] != null) {
                ret.chipslot1 = MsgPack.TypeConv.toULong(pack[key]);
            }
            key = "d";
            if (pack.ContainsKey(key) && pack[key] != null) {
                ret.chipslot2 = MsgPack.TypeConv.toULong(pack[key]);
            }
            key = "e";
            if (pack.ContainsKey(key) && pack[key] != null) {
                ret.chipslot3 = MsgPack.TypeConv.toULong(pack[key]);
            }
            key = "f";
            if (pack.ContainsKey(key) && pack[key] != null) {
                ret.chipslot4 = MsgPack.TypeConv.toULong(pack[key]);
            }
            key = "g";
            if (pack.ContainsKey(key) && pack[key] != null) {
                ret.Unit_RIA = MsgPack.TypeConv.toULong(pack[key]);
            }
            key = "h";
            if (pack.ContainsKey(key) && pack[key] != null) {
                ret.Unit_ARM = MsgPack.TypeConv.toULong(pack[key]);
            }
            key = "i";
            if (pack.ContainsKey(key) && pack[key] != null) {
                ret.Unit_LEG = MsgPack.TypeConv.toULong(pack[key]);
            }
            key = "j";
            if (pack.ContainsKey(key) && pack[key] != null) {
                // Key "j" must hold an IList<object>; each element that is not a dictionary
                // becomes a ChildChipSlot with its constructor defaults, including three zero
                // child item numbers.
                IList<object> r = pack[key] as IList<object>;
                ret.childrenChip = new List<ChildChipSlot>();
                for (int i = 0; i < r.Count; i++) {
                    ret.childrenChip.Add(ChildChipSlot.FromObject(r[i] as IDictionary<string, object>));
                }
            }
            return ret;
        }

        public virtual IDictionary<string, object> ToObject() {
            IDictionary<string, object> ret = new Dictionary<string, object>();
            ret.Add("a", this.weapon);
            ret.Add("b", this.chipslot0);
            ret.Add("c", this.chipslot1);
            ret.Add("d", this.chipslot2);
            ret.Add("e", this.chipslot3);
            ret.Add("f", this.chipslot4);
            ret.Add("g", this.Unit_RIA);
            ret.Add("h", this.Unit_ARM);
            ret.Add("i", this.Unit_LEG);
            var tj = new List<IDictionary<string, object>>();
            if (this.childrenChip != null) foreach (var v in this.childrenChip) {
                tj.Add(v.ToObject());
            }
            ret.Add("j", tj);
            return ret;
        }

        public ulong weapon;

        public ulong chipslot0;

        public ulong chipslot1;

        public ulong chipslot2;

        public ulong chipslot3;

        public ulong chipslot4;

        public ulong Unit_RIA;

        public ulong Unit_ARM;

        public ulong Unit_LEG;

        public System.Collections.Generic.List<ChildChipSlot> childrenChip;
    }
}
