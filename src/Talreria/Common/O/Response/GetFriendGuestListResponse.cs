/*
 * Converts a response carrying two FriendGuest lists, friends under "a" and guests under "b", plus
 * the header under "head". Both lists use the same per-element FriendGuest.FromObject and ToObject
 * calls. Each list is read and written independently, so one can be present while the other is
 * missing.
 */
using System.Collections.Generic;
using System;
using MsgPack;
namespace Talreria.Common.O.Response
{
    public class GetFriendGuestListResponse : Talreria.Common.O.Response.Response
    {
        /// <summary>
        /// friends and guests share one element type, and only the key ("a" or "b") tells them
        /// apart. Changing a key in one method but not the other would swap or lose a list.
        /// </summary>
        public List<Talreria.Common.O.Friend.FriendGuest> friends;
        public List<Talreria.Common.O.Friend.FriendGuest> guests;

        public GetFriendGuestListResponse()
        {
        }
        
        public static Talreria.Common.O.Response.GetFriendGuestListResponse FromObject(
            IDictionary<string, object> pack)
        {
            Talreria.Common.O.Response.GetFriendGuestListResponse result =
                new Talreria.Common.O.Response.GetFriendGuestListResponse();
            if ((pack == null))
            {
                return result;
            }
            // A missing or nil "head", "a" or "b" leaves Header or that list null.
            string key = "head";
            if ((pack.ContainsKey(key) && (pack[key] != null)))
            {
                result.Header =
                    Talreria.Common.O.Response.ResponseHeader.FromObject((pack[key] as IDictionary<string, object>));
            }
            key = "a";
            if ((pack.ContainsKey(key) && (pack[key] != null)))
            {
                // Elements are cast with as, so a non-map element reaches FriendGuest.FromObject
                // as null.
                IList<object> result0 = (pack[key] as IList<object>);
                result.friends = new List<Talreria.Common.O.Friend.FriendGuest>();
                for (int index = 0; (index < result0.Count); index = (index + 1))
                {
                    result.friends.Add(Talreria.Common.O.Friend.FriendGuest.FromObject((result0[index] as IDictionary<string, object>)));
                }
            }
            key = "b";
            if ((pack.ContainsKey(key) && (pack[key] != null)))
            {
                IList<object> result1 = (pack[key] as IList<object>);
                result.guests = new List<Talreria.Common.O.Friend.FriendGuest>();
                // Separate index and list variables keep the guests pass apart from the friends
                // pass.
                for (int index0 = 0; (index0 < result1.Count); index0 = (index0 + 1))
                {
                    result.guests.Add(Talreria.Common.O.Friend.FriendGuest.FromObject((result1[index0] as IDictionary<string, object>)));
                }
            }
            return result;
        }
        
        public override IDictionary<string, object> ToObject()
        {
            IDictionary<string, object> pack = new Dictionary<string, object>();
            pack.Add("head", Header.ToObject());
            // A null list is written as an empty list, so every output carries both "a" and "b".
            List<IDictionary<string, object>> result0 = new List<IDictionary<string, object>>();
            if ((friends != null))
            {
                foreach (Talreria.Common.O.Friend.FriendGuest result1 in friends)
                {
                    result0.Add(result1.ToObject());
                }
            }
            pack.Add("a", result0);
            List<IDictionary<string, object>> result2 = new List<IDictionary<string, object>>();
            if ((guests != null))
            {
                foreach (Talreria.Common.O.Friend.FriendGuest result3 in guests)
                {
                    result2.Add(result3.ToObject());
                }
            }
            pack.Add("b", result2);
            return pack;
        }
    }
}
