/*
 * Has no fields of its own and moves only the header between the object and a dictionary under the
 * key "head".
 */
using System.Collections;
using System.Collections.Generic;
using MsgPack;
using Talreria.Common;

namespace Talreria.Common.O.Response
{
    public class FriendRequestResponse : Response
    {
        public FriendRequestResponse() : base()
        {
        }

        public static FriendRequestResponse FromObject(IDictionary<string, object> pack)
        {
            FriendRequestResponse dataInfo = new FriendRequestResponse();
            // A null input gives a new instance, not null.
            if (pack == null)
            {
                return dataInfo;
            }

            string key;
            key = "head";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                dataInfo.Header = ResponseHeader.FromObject(pack[key] as IDictionary<string, object>);
            }
            
            return dataInfo;
        }

        public override IDictionary<string, object> ToObject()
        {
            IDictionary<string, object> pack = new Dictionary<string, object>();
            // ToObject calls Header.ToObject directly, so a header must be present before
            // encoding.
            pack.Add("head", Header.ToObject());
            return pack;
        }
    }
}
