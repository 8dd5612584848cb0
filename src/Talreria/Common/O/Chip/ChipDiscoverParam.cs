/*
 * Pairs a chip category id with a discovery count and converts them to and from a dictionary keyed
 * "a" and "b"; a null dictionary, or a missing or null key, leaves the field at 0.
 */
namespace Talreria.Common.O.Chip {
    using System.Collections.Generic;

    public class ChipDiscoverParam {
        public ChipDiscoverParam() {
        }

        public static ChipDiscoverParam FromObject(IDictionary<string, object> pack) {
            ChipDiscoverParam ret = new ChipDiscoverParam();
            if (pack == null) return ret;
            var key = "a";
            if (pack.ContainsKey(key) && pack[key] != null) {
                ret.categoryId = MsgPack.TypeConv.toInt(pack[key]);
            }
            key = "b";
            if (pack.ContainsKey(key) && pack[key] != null) {
                ret.discoverNum = MsgPack.TypeConv.toInt(pack[key]);
            }
            return ret;
        }

        public virtual IDictionary<string, object> ToObject() {
            IDictionary<string, object> ret = new Dictionary<string, object>();
            // Both keys are always written, zeros included.
            ret.Add("a", this.categoryId);
            ret.Add("b", this.discoverNum);
            return ret;
        }

        public int categoryId;

        public int discoverNum;
    }
}
