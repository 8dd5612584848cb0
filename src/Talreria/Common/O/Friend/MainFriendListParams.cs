/*
 * Holds a list of MainFriendListParam entries and converts it to and from a dictionary with one
 * key, "a". That key holds a list of entry dictionaries, each converted by MainFriendListParam's
 * own FromObject and ToObject.
 */
using System.Collections.Generic;

namespace Talreria.Common.O.Friend
{
    /// <summary>
    /// メインフレンドリストクラス
    /// </summary>
    public class MainFriendListParams
    {
        /// <summary>
        /// フレンドリスト
        /// </summary>
        public List<MainFriendListParam> mainfriendParams;

        /// <summary>
        /// The list starts empty, so a null pack or a pack without "a" yields an empty list rather
        /// than null.
        /// </summary>
        public MainFriendListParams()
        {
            mainfriendParams = new List<MainFriendListParam>();
        }

        public static MainFriendListParams FromObject(IDictionary<string, object> pack)
        {
            MainFriendListParams outObj = new MainFriendListParams();
            if (pack == null)
            {
                return outObj;
            }

            string fld = "a";

            if (pack.ContainsKey(fld) && null != pack[fld])
            {
                // The value must be an IList<object>, or temp is null and the Count access throws.
                // Each element is cast to a dictionary before it is handed to
                // MainFriendListParam.FromObject.
                IList<object> temp = pack[fld] as IList<object>;
                outObj.mainfriendParams = new List<MainFriendListParam>();

                for (int i = 0; i < temp.Count; i++)
                {
                    outObj.mainfriendParams.Add(MainFriendListParam.FromObject(temp[i] as IDictionary<string, object>));
                }
            }

            return outObj;
        }

        public virtual IDictionary<string, object> ToObject()
        {
            IDictionary<string, object> outObj = new Dictionary<string, object>();
            IList<IDictionary<string, object>> temp0 = new List<IDictionary<string, object>>();
            // A null list is written as an empty list, so "a" is always present, and an empty list
            // reads back as an empty list.
            if (null != mainfriendParams)
            {
                foreach (MainFriendListParam temp1 in mainfriendParams)
                {
                    temp0.Add(temp1.ToObject());
                }
            }

            outObj.Add("a", temp0);
            return outObj;
        }

    }

}
