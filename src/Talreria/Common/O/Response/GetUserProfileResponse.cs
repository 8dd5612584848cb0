/*
 * Carries a user's profile in a response, and converts both the response and the profile to and
 * from string-keyed dictionaries for MessagePack transfer. The response stores the profile under
 * "a", with its runtime type name under "a0". UserProfile maps Comment, BalloonComment and
 * BalloonType to the keys "a", "b" and "c".
 */
using System.Collections.Generic;
using Talreria.Common.O.Quest;
using Talreria.Common.O.Shop;
using Talreria.Common.O.Friend;
using Talreria.Common.O.Item;
using Talreria.Common.O;
using MsgPack;

namespace Talreria.Common.O.Response
{
    /// <summary>
    /// UserProfile 取得・更新Response
    /// </summary>
    public class GetUserProfileResponse : Response
    {
        public UserProfile userProfile;

        public GetUserProfileResponse ()
        {
        }


        /// <summary>
        /// object型変数から変換（主にmsgpackから変換するときに使用)
        /// </summary>
        /// <param name="pack"></param>
        /// <returns></returns>
        public static GetUserProfileResponse FromObject (IDictionary<string, object> pack)
        {
            var data = new GetUserProfileResponse ();
            if (pack == null) {
                return data;
            }
            var idx = "head";
            if (pack.ContainsKey (idx) && pack [idx] != null) {
                data.Header = ResponseHeader.FromObject (pack [idx] as IDictionary<string, object>);
            }
            idx = "a";
            if (pack.ContainsKey (idx) && pack [idx] != null) {
                // Only "a" is read. The "a0" name written by ToObject is ignored here, and the
                // profile is built by UserProfile.FromObject.
                data.userProfile = UserProfile.FromObject (pack [idx] as IDictionary<string, object>);
            }
            return data;
        }

        /// <summary>
        /// 常にobject型のハッシュに変換する（主にmsgpack変換時に使用する)
        /// </summary>
        /// <returns></returns>
        public override IDictionary<string, object> ToObject ()
        {
            var pack = new Dictionary<string, object> ();
            // Header must be set before this call, because it is dereferenced without a check.
            pack.Add ("head", Header.ToObject ());
            // Both keys are skipped for a null profile, and FromObject then leaves userProfile
            // null.
            if (userProfile != null) {
                pack.Add ("a", userProfile.ToObject ());
                pack.Add ("a0", userProfile.GetType ().Name);
            }
            return pack;
        }
    }


    /// <summary>
    /// ユーザーが入力したプロフィール情報
    /// </summary>
    public class UserProfile
    {
        public string Comment;

        public string BalloonComment;

        public BalloonType BalloonType;

        /// <summary>
        /// FromObject uses this parameterless form, which leaves both strings null and BalloonType
        /// at its zero value.
        /// </summary>
        public UserProfile ()
        {
        }

        /// <summary>
        /// Copies the three values as given, with no checks.
        /// </summary>
        public UserProfile (string comment, string baloonComment, BalloonType balloonType)
        {
            Comment = comment;
            BalloonComment = baloonComment;
            this.BalloonType = balloonType;
        }


        /// <summary>
        /// object型変数から変換（主にmsgpackから変換するときに使用)
        /// </summary>
        /// <param name="pack"></param>
        /// <returns></returns>
        public static UserProfile FromObject (IDictionary<string, object> pack)
        {
            var data = new UserProfile ();
            if (pack == null) {
                return data;
            }
            var idx = "a";
            if (pack.ContainsKey (idx) && pack [idx] != null) {
                data.Comment = (string)(pack [idx]);
            }
            idx = "b";
            if (pack.ContainsKey (idx) && pack [idx] != null) {
                data.BalloonComment = (string)(pack [idx]);
            }
            idx = "c";
            if (pack.ContainsKey (idx) && pack [idx] != null) {
                // BalloonType passes through byte in both directions, so its numeric value must
                // fit in 0–255. For example, value 1 is written as int 1 and read back as
                // (BalloonType)(byte)1.
                data.BalloonType = (BalloonType)(byte)TypeConv.toInt (pack [idx]);
            }
            return data;
        }

        /// <summary>
        /// 常にobject型のハッシュに変換する（主にmsgpack変換時に使用する)
        /// </summary>
        /// <returns></returns>
        public virtual IDictionary<string, object> ToObject ()
        {
            var pack = new Dictionary<string, object> ();
            // Null strings are written as null values and skipped on read, so they stay null after
            // a round trip.
            pack.Add ("a", Comment);
            pack.Add ("b", BalloonComment);
            pack.Add ("c", (int)(byte)(this.BalloonType));
            return pack;
        }
    }
}
