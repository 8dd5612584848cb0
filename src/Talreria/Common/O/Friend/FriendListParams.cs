/*
 * Holds a list of FriendListParam entries and converts it to and from a dictionary with one key,
 * "a". That key holds a list of per-entry dictionaries, each converted by FriendListParam's own
 * FromObject and ToObject.
 */
using System.Collections.Generic;

namespace Talreria.Common.O.Friend
{
    /// <summary>
    /// フレンドリストクラス
    /// </summary>
    public class FriendListParams
    {
        /// <summary>
        /// フレンドリスト
        /// </summary>
        public List<FriendListParam> friendListParams;

        /// <summary>
        /// The list starts empty, so a null pack or a pack without "a" yields an empty list rather
        /// than null.
        /// </summary>
        public FriendListParams()
        {
            friendListParams = new List<FriendListParam>();
        }

        public static FriendListParams FromObject(IDictionary<string, object> pack)
        {
            FriendListParams outObj = new FriendListParams();
            if (pack == null)
            {
                return outObj;
            }

            string fld = "a";

            if (pack.ContainsKey(fld) && null != pack[fld])
            {
                // The value must be an IList<object>, or temp is null and the Count access throws.
                // Each element is cast to a dictionary before it is handed to
                // FriendListParam.FromObject.
                IList<object> temp = pack[fld] as IList<object>;
                outObj.friendListParams = new List<FriendListParam>();

                for (int i = 0; i < temp.Count; i++)
                {
                    outObj.friendListParams.Add(FriendListParam.FromObject(temp[i] as IDictionary<string, object>));
                }
            }

            return outObj;
        }

        public virtual IDictionary<string, object> ToObject()
        {
            IDictionary<string, object> outObj = new Dictionary<string, object>();
            IList<IDictionary<string, object>> temp0 = new List<IDictionary<string, object>>();
            // A null list is written as an empty list, so "a" is always present in the output.
            if (null != friendListParams)
            {
                foreach (FriendListParam temp1 in friendListParams)
                {
                    temp0.Add(temp1.ToObject());
                }
            }

            outObj.Add("a", temp0);
            return outObj;
        }

    }

}
