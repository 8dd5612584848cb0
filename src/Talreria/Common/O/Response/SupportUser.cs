/*
 * Describes a support user: a character with its parameters, a friend flag and three friend
 * counts, mapped to and from a pack under keys "a" to "f". The two nested objects are built by
 * CharaBasicInfo.FromObject and CharaParameter.FromObject. ToObject writes each nested object with
 * its runtime type name under "a0" and "b0"; FromObject does not read these names and always uses
 * the fixed types.
 */
using System.Collections;
using System.Collections.Generic;

namespace Talreria.Common.O.Response
{
    public class SupportUser
    {
		//キャラクター
	    public Talreria.Common.O.Character.CharaBasicInfo				chara;
		//キャラクター能力値
	    public Talreria.Common.O.Character.CharaParameter				charaParameter;
		//フレンドかのフラグ
	    public bool 				isFriend;
		//フレンド数
	    public int				friendCount;
		//フレンド申請受領数
	    public int				friendReceivedFriendRequestCount;
		//フレンド申請送信数
	    public int				sentFriendRequestCount;

        public SupportUser()
        {
        }

        public static SupportUser FromObject( IDictionary<string, object> pack )
        {
            SupportUser info = new SupportUser();

            if ( pack == null ) {
                return info;
            }
            
            //--------------------------------------
	    	//Flags
			//--------------------------------------
			string aKey = "a";
			if (pack.ContainsKey(aKey) && pack[aKey] != null) {
				// The as-cast gives null for a value that is not a dictionary, and that null is
				// passed on to CharaBasicInfo.FromObject.
				info.chara = Talreria.Common.O.Character.CharaBasicInfo.FromObject(pack[aKey] as IDictionary<string, object>);
			}
			aKey = "b";
			if (pack.ContainsKey(aKey) && pack[aKey] != null) {
				info.charaParameter = Talreria.Common.O.Character.CharaParameter.FromObject(pack[aKey] as IDictionary<string, object>);
			}
			aKey = "c";
			if (pack.ContainsKey(aKey) && pack[aKey] != null) {
				info.isFriend = (bool)pack[aKey];
			}
			aKey = "d";
			if (pack.ContainsKey(aKey) && pack[aKey] != null) {
				info.friendCount = MsgPack.TypeConv.toInt(pack[aKey]);
			}
			aKey = "e";
			if (pack.ContainsKey(aKey) && pack[aKey] != null) {
				info.friendReceivedFriendRequestCount = MsgPack.TypeConv.toInt(pack[aKey]);
			}
			aKey = "f";
			if (pack.ContainsKey(aKey) && pack[aKey] != null) {
				info.sentFriendRequestCount = MsgPack.TypeConv.toInt(pack[aKey]);
			}

            return info;
        }

        public virtual IDictionary<string, object> ToObject()
        {
            IDictionary<string, object> pack = new Dictionary<string, object> ();
            // Each nested object and its type-name key are skipped together when the object is
            // null, so a pack without "a" reads back with chara null.
            if(this.chara != null) {
                pack.Add ("a" , this.chara.ToObject());
            }
            if(this.chara != null) {
               pack.Add ("a0" , this.chara.GetType().Name);
            }
            if(this.charaParameter != null) {
                pack.Add ("b" , this.charaParameter.ToObject());
            }
            if(this.charaParameter != null) {
               pack.Add ("b0" , this.charaParameter.GetType().Name);
            }
            // Unlike the nested objects, the flag and counts are written unconditionally,
            // defaulting to false and 0.
            pack.Add ("c", this.isFriend );
            pack.Add ("d", this.friendCount );
            pack.Add ("e", this.friendReceivedFriendRequestCount );
            pack.Add ("f", this.sentFriendRequestCount );

            return pack;

        }
    }
}
