/*
 * Converts a response holding a header under "head" and one list of CharaBasicInfo entries under
 * "a". On read, each entry is built by CharaBasicInfo.FromObject. On write, each entry is turned
 * back into a map by its ToObject, in list order.
 */
using System.Collections.Generic;
using System;
using MsgPack;
namespace Talreria.Common.O.Response
{
    public class GetFriendCharaBasicInfoListResponse : Talreria.Common.O.Response.Response
    {
        /// <summary>
        /// Stays null when "a" is absent on read. ToObject writes an empty list in that case.
        /// </summary>
        public List<Talreria.Common.O.Character.CharaBasicInfo> friendCharaBasicInfos;

        public GetFriendCharaBasicInfoListResponse()
        {
        }
        
        public static Talreria.Common.O.Response.GetFriendCharaBasicInfoListResponse
            FromObject(IDictionary<string, object> pack)
        {
            Talreria.Common.O.Response.GetFriendCharaBasicInfoListResponse result =
                new Talreria.Common.O.Response.GetFriendCharaBasicInfoListResponse();
            if ((pack == null))
            {
                return result;
            }
            // A null pack, returned above, gives a response with no Header and a null list.
            string key = "head";
            if ((pack.ContainsKey(key) && (pack[key] != null)))
            {
                result.Header =
                    Talreria.Common.O.Response.ResponseHeader.FromObject((pack[key] as IDictionary<string, object>));
            }
            key = "a";
            if ((pack.ContainsKey(key) && (pack[key] != null)))
            {
                // Each element is cast with as, so an element that is not a map is passed to
                // CharaBasicInfo.FromObject as null.
                IList<object> result0 = (pack[key] as IList<object>);
                result.friendCharaBasicInfos = new List<Talreria.Common.O.Character.CharaBasicInfo>();
                for (int index = 0; (index < result0.Count); index = (index + 1))
                {
                    result.friendCharaBasicInfos.Add(
                        Talreria.Common.O.Character.CharaBasicInfo.FromObject((result0[index] as IDictionary<string, object>)));
                }
            }
            return result;
        }
        
        public override IDictionary<string, object> ToObject()
        {
            IDictionary<string, object> pack = new Dictionary<string, object>();
            pack.Add("head", Header.ToObject());
            // The list is added even when empty, so key "a" appears in every output.
            List<IDictionary<string, object>> result0 = new List<IDictionary<string, object>>();
            if ((friendCharaBasicInfos != null))
            {
                foreach (Talreria.Common.O.Character.CharaBasicInfo result1 in friendCharaBasicInfos)
                {
                    result0.Add(result1.ToObject());
                }
            }
            pack.Add("a", result0);
            return pack;
        }
    }
}
