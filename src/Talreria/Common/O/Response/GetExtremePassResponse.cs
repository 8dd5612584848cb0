/*
 * Carries the outcome of a give request: a header plus three unsigned numbers under keys "a", "b"
 * and "c". FromObject fills Header from "head" through ResponseHeader.FromObject and then reads
 * the numbers. ToObject writes the header first, through its own ToObject, and then the three
 * values.
 */
using System.Collections.Generic;
using MsgPack;
namespace Talreria.Common.O.Response
{
    public class GetExtremePassResponse : Talreria.Common.O.Response.Response
    {
        
        /// <summary>
        /// Names for the values giveResult can hold. GiveResult_Max, 6, equals the count of entries
        /// before it.
        /// </summary>
        public enum eGiveResult
        {
            GiveResult_OK = 0, 
            
            GiveResult_Time = 1, 
            
            GiveResult_Database = 2, 
            
            GiveResult_Qualify = 3, 
            
            GiveResult_ItemFull = 4, 
            
            GiveResult_Unknown = 5, 
            
            GiveResult_Max = 6
        }
        
        /// <summary>
        /// Stored as a raw uint with no range check. To test it, compare against a cast:
        /// (uint)eGiveResult.GiveResult_ItemFull is 4.
        /// </summary>
        public uint giveResult;

        public uint giveInterval;

        public uint gaveTime;

        public GetExtremePassResponse()
        {
        }
        
        public static Talreria.Common.O.Response.GetExtremePassResponse
            FromObject(IDictionary<string, object> pack)
        {
            Talreria.Common.O.Response.GetExtremePassResponse result = new Talreria.Common.O.Response.GetExtremePassResponse();
            if ((pack == null))
            {
                return result;
            }
            string key = "head";
            if ((pack.ContainsKey(key) && (pack[key] != null)))
            {
                result.Header =
                    Talreria.Common.O.Response.ResponseHeader.FromObject((pack[key] as IDictionary<string, object>));
            }
            key = "a";
            if ((pack.ContainsKey(key) && (pack[key] != null)))
            {
                // All three numbers go through toUInt, and each stays 0 when its key is absent.
                result.giveResult = MsgPack.TypeConv.toUInt(pack[key]);
            }
            key = "b";
            if ((pack.ContainsKey(key) && (pack[key] != null)))
            {
                result.giveInterval = MsgPack.TypeConv.toUInt(pack[key]);
            }
            key = "c";
            if ((pack.ContainsKey(key) && (pack[key] != null)))
            {
                result.gaveTime = MsgPack.TypeConv.toUInt(pack[key]);
            }
            return result;
        }
        
        public override IDictionary<string, object> ToObject()
        {
            IDictionary<string, object> pack = new Dictionary<string, object>();
            // Header is inherited from the base Response class and is serialized by its own
            // ToObject.
            pack.Add("head", Header.ToObject());
            pack.Add("a", giveResult);
            pack.Add("b", giveInterval);
            pack.Add("c", gaveTime);
            return pack;
        }
    }
}
