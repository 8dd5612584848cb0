/*
 * Holds a palette number and an item number and converts them to and from a dictionary keyed "a"
 * and "b", the shape used for MsgPack data; unlike the response classes it has no header and
 * derives from nothing.
 */
using System.Collections;
using System.Collections.Generic;
using MsgPack;
using Talreria.Common;

namespace Talreria.Common.O.Response
{
    public class ChipEquipErrorParam
    {
        public int paletteno;
        public ulong erritemno;
        public ChipEquipErrorParam()
        {
        }

        public static ChipEquipErrorParam FromObject(IDictionary<string, object> pack)
        {
            ChipEquipErrorParam dataInfo = new ChipEquipErrorParam();
            // A null dictionary yields an object with both fields left at zero rather than null.
            if (pack == null)
            {
                return dataInfo;
            }

            string key;
            key = "a";
            // Each key is optional: a missing or null entry leaves that field at its default.
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                dataInfo.paletteno = TypeConv.toInt(pack[key]);
            }
            
            key = "b";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                dataInfo.erritemno = TypeConv.toULong(pack[key]);
            }
            
            return dataInfo;
        }

        public virtual IDictionary<string, object> ToObject()
        {
            IDictionary<string, object> pack = new Dictionary<string, object>();
            pack.Add("a", this.paletteno);
            pack.Add("b", this.erritemno);
            return pack;
        }
    }
}
