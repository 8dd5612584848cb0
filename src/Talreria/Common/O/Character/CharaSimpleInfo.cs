/*
 * Carries a character's summary row and converts it between typed fields and a dictionary keyed
 * "a" to "i": FromObject fills only the keys present with a non-null value, and ToObject writes
 * all nine. Every enum field travels as an int through a byte cast in both directions.
 */
namespace Talreria.Common.O.Character {
    using System.Collections.Generic;

    public class CharaSimpleInfo {
        public CharaSimpleInfo() {
        }

        public static CharaSimpleInfo FromObject(IDictionary<string, object> pack) {
            CharaSimpleInfo ret = new CharaSimpleInfo();
            if (pack == null) return ret;
            var key = "a";
            if (pack.ContainsKey(key) && pack[key] != null) {
                ret.charano = MsgPack.TypeConv.toUInt(pack[key]);
            }
            key = "b";
            if (pack.ContainsKey(key) && pack[key] != null) {
                // The name is cast, not converted, so the value must be a string; any other type
                // throws InvalidCastException, and a missing key leaves charaname null.
                ret.charaname = (string)pack[key];
            }
            key = "c";
            if (pack.ContainsKey(key) && pack[key] != null) {
                // Narrowing to byte keeps only the low eight bits, so in the default unchecked
                // context an encoded 300 becomes 44 before the enum cast.
                ret.classType = (ClassType)(byte)MsgPack.TypeConv.toInt(pack[key]);
            }
            key = "d";
            if (pack.ContainsKey(key) && pack[key] != null) {
                ret.level = MsgPack.TypeConv.toShort(pack[key]);
            }
            key = "e";
            if (pack.ContainsKey(key) && pack[key] != null) {
                ret.racetype = (RaceType)(byte)MsgPack.TypeConv.toInt(pack[key]);
            }
            key = "f";
            if (pack.ContainsKey(key) && pack[key] != null) {
                ret.ismobile = (CharaType)(byte)MsgPack.TypeConv.toInt(pack[key]);
            }
            key = "g";
            if (pack.ContainsKey(key) && pack[key] != null) {
                ret.mobileplayflag = (MobilePlayed)(byte)MsgPack.TypeConv.toInt(pack[key]);
            }
            key = "h";
            if (pack.ContainsKey(key) && pack[key] != null) {
                ret.sended = (Sended)(byte)MsgPack.TypeConv.toInt(pack[key]);
            }
            key = "i";
            if (pack.ContainsKey(key) && pack[key] != null) {
                ret.deleteRequest = (DeleteRequest)(byte)MsgPack.TypeConv.toInt(pack[key]);
            }
            return ret;
        }

        public virtual IDictionary<string, object> ToObject() {
            IDictionary<string, object> ret = new Dictionary<string, object>();
            // charano goes out boxed as uint, the type of the field.
            ret.Add("a", this.charano);
            // charaname is added even when null, which Dictionary allows for values, so key "b" is
            // always present.
            ret.Add("b", this.charaname);
            ret.Add("c", (int)(byte)this.classType);
            ret.Add("d", this.level);
            ret.Add("e", (int)(byte)this.racetype);
            ret.Add("f", (int)(byte)this.ismobile);
            ret.Add("g", (int)(byte)this.mobileplayflag);
            ret.Add("h", (int)(byte)this.sended);
            ret.Add("i", (int)(byte)this.deleteRequest);
            return ret;
        }

        public uint charano;

        public string charaname;

        public Talreria.Common.O.Character.ClassType classType;

        public short level;

        public Talreria.Common.O.Character.RaceType racetype;

        public Talreria.Common.O.Character.CharaType ismobile;

        public Talreria.Common.O.Character.MobilePlayed mobileplayflag;

        public Talreria.Common.O.Character.Sended sended;

        public Talreria.Common.O.Character.DeleteRequest deleteRequest;
    }
}
