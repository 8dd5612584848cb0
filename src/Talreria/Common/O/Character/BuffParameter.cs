/*
 * Maps a buff record between a dictionary with single-letter keys and typed fields: FromObject
 * reads keys "a" to "f" into a new instance, and ToObject writes the same keys back from the
 * fields.
 */
namespace Talreria.Common.O.Character {
    using System;
    using System.Collections.Generic;

    public class BuffParameter {
        public BuffParameter() {
        }

        public static BuffParameter FromObject(IDictionary<string, object> pack) {
            BuffParameter ret = new BuffParameter();
            // A null dictionary yields an instance with every field at its default, and so does
            // any key that is missing or holds null.
            if (pack == null) return ret;
            var key = "a";
            if (pack.ContainsKey(key) && pack[key] != null) {
                ret.masterno = MsgPack.TypeConv.toLong(pack[key]);
            }
            key = "b";
            if (pack.ContainsKey(key) && pack[key] != null) {
                ret.buffId = MsgPack.TypeConv.toInt(pack[key]);
            }
            key = "c";
            if (pack.ContainsKey(key) && pack[key] != null) {
                // Converted from any boxed numeric type, such as a float, double or integer.
                ret.buffParam = System.Convert.ToSingle(pack[key], System.Globalization.CultureInfo.InvariantCulture);
            }
            key = "d";
            if (pack.ContainsKey(key) && pack[key] != null) {
                // The value is taken as a tick count, the same form ToObject writes with Ticks;
                // new DateTime throws ArgumentOutOfRangeException for ticks below zero or past
                // DateTime.MaxValue, and the result always has DateTimeKind.Unspecified.
                ret.buffFinishDate = new DateTime(MsgPack.TypeConv.toLong(pack[key]));
            }
            key = "e";
            if (pack.ContainsKey(key) && pack[key] != null) {
                ret.buffTime = MsgPack.TypeConv.toInt(pack[key]);
            }
            key = "f";
            if (pack.ContainsKey(key) && pack[key] != null) {
                ret.buffLatestFlag = MsgPack.TypeConv.toInt(pack[key]);
            }
            return ret;
        }

        public virtual IDictionary<string, object> ToObject() {
            IDictionary<string, object> ret = new Dictionary<string, object>();
            ret.Add("a", this.masterno);
            ret.Add("b", this.buffId);
            ret.Add("c", this.buffParam);
            ret.Add("d", this.buffFinishDate.Ticks);
            ret.Add("e", this.buffTime);
            ret.Add("f", this.buffLatestFlag);
            return ret;
        }

        public long masterno;

        public int buffId;

        public float buffParam;

        public System.DateTime buffFinishDate;

        public int buffTime;

        public int buffLatestFlag;
    }
}
