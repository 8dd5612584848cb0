/*
 * Converts a response holding a header under "head" and one list of FriendRequestParam entries
 * under "a". On read, each element is built by FriendRequestParam.FromObject. On write, each
 * element is converted by its ToObject, keeping list order.
 */
using System.Collections.Generic;
using System;
using MsgPack;
namespace Talreria.Common.O.Response
{
    public class GetFriendRequestListForMeResponse : Talreria.Common.O.Response.Response
    {
        /// <summary>
        /// Null unless "a" is present and non-nil. A present but empty array gives an empty list.
        /// </summary>
        public List<Talreria.Common.O.Friend.FriendRequestParam> friendRequestParams;
        
        public GetFriendRequestListForMeResponse()
        {
        }
        
        public static Talreria.Common.O.Response.GetFriendRequestListForMeResponse
            FromObject(IDictionary<string, object> pack)
        {
            Talreria.Common.O.Response.GetFriendRequestListForMeResponse result =
                new Talreria.Common.O.Response.GetFriendRequestListForMeResponse();
            if ((pack == null))
            {
                return result;
            }
            // The header is read first, but each key is independent, so a pack missing "head"
            // still fills the list.
            string key = "head";
            if ((pack.ContainsKey(key) && (pack[key] != null)))
            {
                result.Header =
                    Talreria.Common.O.Response.ResponseHeader.FromObject((pack[key] as IDictionary<string, object>));
            }
            key = "a";
            if ((pack.ContainsKey(key) && (pack[key] != null)))
            {
                // Each element is cast with as to a map, so a non-map element is passed on as
                // null.
                IList<object> result0 = (pack[key] as IList<object>);
                result.friendRequestParams = new List<Talreria.Common.O.Friend.FriendRequestParam>();
                for (int index = 0; (index < result0.Count); index = (index + 1))
                {
                    result.friendRequestParams.Add(
                        Talreria.Common.O.Friend.FriendRequestParam.FromObject((result0[index] as IDictionary<string, object>)));
                }
            }
            return result;
        }
        
        public override IDictionary<string, object> ToObject()
        {
            IDictionary<string, object> pack = new Dictionary<string, object>();
            pack.Add("head", Header.ToObject());
            // A null list is written as an empty list, so key "a" is present in every output.
            List<IDictionary<string, object>> result0 = new List<IDictionary<string, object>>();
            if ((friendRequestParams != null))
            {
                foreach (Talreria.Common.O.Friend.FriendRequestParam result1 in friendRequestParams)
                {
                    result0.Add(result1.ToObject());
                }
            }
            pack.Add("a", result0);
            return pack;
        }
    }
}
