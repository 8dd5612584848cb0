/*
 * Converts a response holding a header and at most one FriendGuest. FromObject reads the friend
 * from "a" through FriendGuest.FromObject. ToObject writes it back only when it is set, together
 * with its runtime class name.
 */
using System.Collections.Generic;
using MsgPack;
namespace Talreria.Common.O.Response
{
    public class GetFriendInfoResponse : Talreria.Common.O.Response.Response
    {
        /// <summary>
        /// Null when "a" is missing or nil on read.
        /// </summary>
        public Talreria.Common.O.Friend.FriendGuest friend;

        public GetFriendInfoResponse()
        {
        }
        
        public static Talreria.Common.O.Response.GetFriendInfoResponse FromObject(
            IDictionary<string, object> pack)
        {
            Talreria.Common.O.Response.GetFriendInfoResponse result =
                new Talreria.Common.O.Response.GetFriendInfoResponse();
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
                result.friend =
                    Talreria.Common.O.Friend.FriendGuest.FromObject((pack[key] as IDictionary<string, object>));
            }
            return result;
        }
        
        public override IDictionary<string, object> ToObject()
        {
            IDictionary<string, object> pack = new Dictionary<string, object>();
            pack.Add("head", Header.ToObject());
            // When friend is null, neither "a" nor "a0" is written, unlike the list responses,
            // which always emit their key.
            if ((friend != null))
            {
                pack.Add("a", friend.ToObject());
            }
            if ((friend != null))
            {
                // "a0" holds the class name from GetType().Name, the same tagging
                // MainGachaBonusParam uses to choose an item class when reading.
                pack.Add("a0", friend.GetType().Name);
            }
            return pack;
        }
    }
}
