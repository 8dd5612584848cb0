/*
 * Extends the basic friend profile with availability, login, lock and reward fields plus a list of
 * child chips, and converts the whole set to and from a single-letter-keyed dictionary. Its
 * FromObject and ToObject hide the base versions with new and use their own key layout: the added
 * fields take "a" through "h", and the inherited fields move to "i" through "t". A dictionary
 * written by one class therefore does not read correctly through the other's FromObject. Because
 * ToObject is declared new rather than override, a call through a FriendBase reference runs the
 * base method with the base layout.
 */
using System.Collections.Generic;

namespace Talreria.Common.O.Friend
{
    /// <summary>
    /// フレンド情報
    /// </summary>
    public class FriendSummary : FriendBase
    {
        /// <summary>
        /// この日付以降でフレンドプレイ可能
        /// </summary>
        public System.DateTime friendallowdate;

        /// <summary>
        /// 現在のログイン状態
        /// </summary>
        public byte loginstate;

        /// <summary>
        /// フレンドのロック状態
        /// </summary>
        public int islocked;

        /// <summary>
        /// 使用可能状態
        /// </summary>
        public byte useable;

        /// <summary>
        /// 待ち時間
        /// </summary>
        public int waittime;

        /// <summary>
        /// 自分がもらえるふんいき力
        /// </summary>
        public int getfun;

        /// <summary>
        /// 自分が本日いいね！された回数
        /// </summary>
        public int todayGoodJobReceivedCount;

        /// <summary>
        /// 子チップ
        /// </summary>
        public List<Item.FriendItemCommon> childrenChips;

        public FriendSummary()
        {
        }

        /// <summary>
        /// Starts from a default object, which is returned as is for a null pack. Keys apply only
        /// when present and non-null, so childrenChips stays null when "h" is absent.
        /// </summary>
        public static new FriendSummary FromObject(IDictionary<string, object> pack)
        {
            FriendSummary outObj = new FriendSummary();
            if (pack == null)
            {
                return outObj;
            }

            string fld = "a";

            if (pack.ContainsKey(fld) && null != pack[fld])
            {
                // The value is taken as DateTime ticks, the same form ToObject writes.
                // Out-of-range ticks make the constructor throw ArgumentOutOfRangeException, and
                // the Kind comes back as Unspecified.
                outObj.friendallowdate = new System.DateTime(MsgPack.TypeConv.toLong(pack[fld]));
            }

            fld = "b";
            if (pack.ContainsKey(fld) && null != pack[fld])
            {
                outObj.loginstate = MsgPack.TypeConv.toByte(pack[fld]);
            }

            fld = "c";
            if (pack.ContainsKey(fld) && null != pack[fld])
            {
                outObj.islocked = MsgPack.TypeConv.toInt(pack[fld]);
            }

            fld = "d";
            if (pack.ContainsKey(fld) && null != pack[fld])
            {
                outObj.useable = MsgPack.TypeConv.toByte(pack[fld]);
            }

            fld = "e";
            if (pack.ContainsKey(fld) && null != pack[fld])
            {
                outObj.waittime = MsgPack.TypeConv.toInt(pack[fld]);
            }

            fld = "f";
            if (pack.ContainsKey(fld) && null != pack[fld])
            {
                outObj.getfun = MsgPack.TypeConv.toInt(pack[fld]);
            }

            fld = "g";
            if (pack.ContainsKey(fld) && null != pack[fld])
            {
                outObj.todayGoodJobReceivedCount = MsgPack.TypeConv.toInt(pack[fld]);
            }

            fld = "h";
            if (pack.ContainsKey(fld) && null != pack[fld])
            {
                // The value under "h" must be an IList<object>, or temp is null and the Count
                // access throws. Each element is cast to a dictionary and handed to
                // FriendItemCommon.FromObject.
                IList<object> temp = pack[fld] as IList<object>;
                outObj.childrenChips = new List<Item.FriendItemCommon>();

                for (int i = 0; i < temp.Count; i++)
                {
                    outObj.childrenChips.Add(Item.FriendItemCommon.FromObject(temp[i] as IDictionary<string, object>));
                }
            }

            // Inherited fields start here, shifted from the base layout. The base "a" for userno
            // is "i" here, "b" becomes "j", and so on through the base "l" becoming "t".
            fld = "i";
            if (pack.ContainsKey(fld) && null != pack[fld])
            {
                outObj.userno = MsgPack.TypeConv.toInt(pack[fld]);
            }

            fld = "j";
            if (pack.ContainsKey(fld) && null != pack[fld]) { outObj.playeridname = (string)pack[fld]; }

            fld = "k";
            if (pack.ContainsKey(fld) && null != pack[fld])
            {
                outObj.charano = MsgPack.TypeConv.toUInt(pack[fld]);
            }

            fld = "l";
            if (pack.ContainsKey(fld) && null != pack[fld]) { outObj.charaname = (string)pack[fld]; }

            fld = "m";
            if (pack.ContainsKey(fld) && null != pack[fld])
            {
                outObj.classType = (Character.ClassType)MsgPack.TypeConv.toInt(pack[fld]);
            }

            fld = "n";
            if (pack.ContainsKey(fld) && null != pack[fld])
            {
                outObj.level = MsgPack.TypeConv.toShort(pack[fld]);
            }

            fld = "o";
            if (pack.ContainsKey(fld) && null != pack[fld])
            {
                outObj.racetype = (Character.RaceType)MsgPack.TypeConv.toInt(pack[fld]);
            }

            fld = "p";
            if (pack.ContainsKey(fld) && null != pack[fld])
            {
                outObj.sextype = (Character.SexType)MsgPack.TypeConv.toInt(pack[fld]);
            }

            // The "q0" type name written by ToObject is not read, so "q" is always parsed as a
            // FriendItemCommon, and the same holds for "r".
            fld = "q";
            if (pack.ContainsKey(fld) && null != pack[fld])
            {
                outObj.boostedChip = Item.FriendItemCommon.FromObject(pack[fld] as IDictionary<string, object>);
            }

            fld = "r";
            if (pack.ContainsKey(fld) && null != pack[fld])
            {
                outObj.weapon = Item.FriendItemCommon.FromObject(pack[fld] as IDictionary<string, object>);
            }

            fld = "s";
            if (pack.ContainsKey(fld) && null != pack[fld])
            {
                outObj.difdateminute = MsgPack.TypeConv.toUInt(pack[fld]);
            }

            fld = "t";
            if (pack.ContainsKey(fld) && null != pack[fld]) { outObj.arkscomment = (string)pack[fld]; }

            return outObj;
        }

        /// <summary>
        /// Scalar fields go out unconditionally, including null strings. childrenChips is always
        /// written under "h", as an empty list when it is null, while boostedChip and weapon appear
        /// only when set.
        /// </summary>
        public new virtual IDictionary<string, object> ToObject()
        {
            // Ticks round-trip through the DateTime(long) constructor in FromObject, so
            // DateTime.MinValue, for example, is written as 0 and read back as MinValue.
            IDictionary<string, object> outObj = new Dictionary<string, object>(); outObj.Add("a", (object)friendallowdate.Ticks);
            outObj.Add("b", (object)loginstate);
            outObj.Add("c", (object)islocked);
            outObj.Add("d", (object)useable);
            outObj.Add("e", (object)waittime);
            outObj.Add("f", (object)getfun);
            outObj.Add("g", (object)todayGoodJobReceivedCount);
            IList<IDictionary<string, object>> temp0 = new List<IDictionary<string, object>>();
            if (null != childrenChips)
            {
                foreach (Item.FriendItemCommon temp1 in childrenChips)
                {
                    temp0.Add(temp1.ToObject());
                }
            }

            outObj.Add("h", temp0);
            outObj.Add("i", (object)userno);
            outObj.Add("j", (object)playeridname);
            outObj.Add("k", (object)charano);
            outObj.Add("l", (object)charaname);
            outObj.Add("m", (object)(int)classType);
            outObj.Add("n", (object)level);
            outObj.Add("o", (object)(int)racetype);
            outObj.Add("p", (object)(int)sextype);
            // Each nested item is paired with "q0" or "r0" holding its runtime type name, for
            // example "FriendItemCommon" for that exact type.
            if (null != boostedChip)
            {
                outObj.Add("q", (object)boostedChip.ToObject());
            }

            if (null != boostedChip)
            {
                outObj.Add("q0", boostedChip.GetType().Name);
            }

            if (null != weapon)
            {
                outObj.Add("r", (object)weapon.ToObject());
            }

            if (null != weapon)
            {
                outObj.Add("r0", weapon.GetType().Name);
            }

            outObj.Add("s", (object)difdateminute);
            outObj.Add("t", (object)arkscomment);
            return outObj;
        }

    }

}
