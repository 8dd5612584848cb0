/*
 * Converts a paged friend summary response: the header under "head", friendPageCount under "a",
 * and two FriendSummary lists, friends under "b" and guests under "c". Each list is built element
 * by element through FriendSummary.FromObject and written back through each entry's ToObject. The
 * page count is a plain uint converted with toUInt.
 */
using System.Collections.Generic;
using System;
using MsgPack;
namespace Talreria.Common.O.Response
{
    public class GetFriendSummaryListResponse : Talreria.Common.O.Response.Response
    {
        /// <summary>
        /// Stays 0 when "a" is missing or nil, so an absent count reads the same as a sent 0.
        /// </summary>
        public uint friendPageCount;
        /// <summary>
        /// friends and guests share one element type and differ only by key, "b" or "c".
        /// </summary>
        public List<Talreria.Common.O.Friend.FriendSummary> friends;
        public List<Talreria.Common.O.Friend.FriendSummary> guests;

        public GetFriendSummaryListResponse()
        {
        }
        
        public static Talreria.Common.O.Response.GetFriendSummaryListResponse FromObject(
            IDictionary<string, object> pack)
        {
            Talreria.Common.O.Response.GetFriendSummaryListResponse result =
                new Talreria.Common.O.Response.GetFriendSummaryListResponse();
            if ((pack == null))
            {
                return result;
            }
            // Each key is tested separately. A pack holding only "b" fills friends and leaves the
            // page count 0 and guests null.
            string key = "head";
            if ((pack.ContainsKey(key) && (pack[key] != null)))
            {
                result.Header =
                    Talreria.Common.O.Response.ResponseHeader.FromObject((pack[key] as IDictionary<string, object>));
            }
            key = "a";
            if ((pack.ContainsKey(key) && (pack[key] != null)))
            {
                result.friendPageCount = MsgPack.TypeConv.toUInt(pack[key]);
            }
            key = "b";
            if ((pack.ContainsKey(key) && (pack[key] != null)))
            {
                // Elements are cast with as, so a non-map element reaches FriendSummary.FromObject
                // as null.
                IList<object> result0 = (pack[key] as IList<object>);
                result.friends = new List<Talreria.Common.O.Friend.FriendSummary>();
                for (int index = 0; (index < result0.Count); index = (index + 1))
                {
                    result.friends.Add(
                        Talreria.Common.O.Friend.FriendSummary.FromObject((result0[index] as IDictionary<string, object>)));
                }
            }
            key = "c";
            if ((pack.ContainsKey(key) && (pack[key] != null)))
            {
                IList<object> result1 = (pack[key] as IList<object>);
                result.guests = new List<Talreria.Common.O.Friend.FriendSummary>();
                // Uses its own index and list variables so this pass does not depend on the
                // friends pass.
                for (int index0 = 0; (index0 < result1.Count); index0 = (index0 + 1))
                {
                    result.guests.Add(
                        Talreria.Common.O.Friend.FriendSummary.FromObject((result1[index0] as IDictionary<string, object>)));
                }
            }
            return result;
        }
        
        public override IDictionary<string, object> ToObject()
        {
            IDictionary<string, object> pack = new Dictionary<string, object>();
            pack.Add("head", Header.ToObject());
            // The keys written here must match the ones FromObject reads: "a" for the count, "b"
            // for friends, "c" for guests.
            pack.Add("a", friendPageCount);
            List<IDictionary<string, object>> result0 = new List<IDictionary<string, object>>();
            if ((friends != null))
            {
                foreach (Talreria.Common.O.Friend.FriendSummary result1 in friends)
                {
                    result0.Add(result1.ToObject());
                }
            }
            pack.Add("b", result0);
            // A null guests list is written as empty, so "c" is always present, as "b" is above.
            List<IDictionary<string, object>> result2 = new List<IDictionary<string, object>>();
            if ((guests != null))
            {
                foreach (Talreria.Common.O.Friend.FriendSummary result3 in guests)
                {
                    result2.Add(result3.ToObject());
                }
            }
            pack.Add("c", result2);
            return pack;
        }
    }
}
