/*
 * Maps a mag device result between dictionary and object form: the header from "head", the mag
 * parameters from "a", and the device item number and count from "b" and "c". ToObject writes the
 * same keys and adds the parameter object's runtime type name under "a0" when it is set.
 */
using System.Collections.Generic;
using MsgPack;
using Talreria.Common.O.Mag;

namespace Talreria.Common.O.Response
{
    public class GiveMagDeviceResponse : Response
    {
        public MagParam magparam;
        public long MagDeviceItemNo;
        public int MagDeviceNum;

        /// <summary>
        /// オブジェクトからインスタンスを構築する
        /// </summary>
        /// <param name="pack">パラメータを含むディクショナリ</param>
        /// <returns>インスタンス</returns>
        public static GiveMagDeviceResponse FromObject(IDictionary<string, object> pack)
        {
            GiveMagDeviceResponse obj = new GiveMagDeviceResponse();

            // A null pack returns an instance with a null Header and magparam and zero number and
            // count.
            if (pack == null)
            {
                return obj;
            }
            
            string key;

            key = "head"; if (pack.ContainsKey(key) && pack[key] != null) { obj.Header = ResponseHeader.FromObject(pack[key] as IDictionary<string, object>); }
            key = "a"; if (pack.ContainsKey(key) && pack[key] != null) { obj.magparam = MagParam.FromObject(pack[key] as IDictionary<string, object>); }
            key = "b"; if (pack.ContainsKey(key) && pack[key] != null) { obj.MagDeviceItemNo = TypeConv.toLong(pack[key]); }
            key = "c"; if (pack.ContainsKey(key) && pack[key] != null) { obj.MagDeviceNum = TypeConv.toInt(pack[key]); }
            return obj;
        }

        /// <summary>
        /// 値のディクショナリを取得する
        /// </summary>
        /// <returns>値のディクショナリ</returns>
        public override IDictionary<string, object> ToObject()
        {
            var pack = new Dictionary<string, object>();
            // Header must be set before ToObject, since it is dereferenced without a check.
            pack.Add("head", this.Header.ToObject());
            // A null magparam leaves out both "a" and "a0". Reading such a dictionary back leaves
            // magparam null.
            if (this.magparam != null)
            {
                pack.Add("a", this.magparam.ToObject());
            }
            if (this.magparam != null)
            {
                pack.Add("a0", this.magparam.GetType().Name);
            }

            pack.Add("b", MagDeviceItemNo);
            pack.Add("c", MagDeviceNum);
            return pack;
        }
    }
}
