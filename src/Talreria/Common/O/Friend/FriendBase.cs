/*
 * Converts a friend's basic profile to and from a dictionary keyed by single letters. FromObject
 * reads keys "a" through "l" into the public fields, and ToObject writes the same fields back
 * under the same keys, so the scalar fields read back with the values they were written with.
 * Nested items go through FriendItemCommon's own FromObject and ToObject. FriendSummary inherits
 * these fields but maps them under a different key layout.
 */
using System.Collections.Generic;

namespace Talreria.Common.O.Friend
{
    /// <summary>
    /// フレンド基本情報
    /// </summary>
    public class FriendBase
    {
        /// <summary>
        /// プレイヤーID
        /// </summary>
        public int userno;

        /// <summary>
        /// プレイヤー名
        /// </summary>
        public string playeridname;

        /// <summary>
        /// イメージキャラクタID
        /// </summary>
        public uint charano;

        /// <summary>
        /// イメージキャラクタ名
        /// </summary>
        public string charaname;

        /// <summary>
        /// 職業
        /// </summary>
        public Character.ClassType classType;

        /// <summary>
        /// レベル
        /// </summary>
        public short level;

        /// <summary>
        /// 種族
        /// </summary>
        public Character.RaceType racetype;

        /// <summary>
        /// 性別
        /// </summary>
        public Character.SexType sextype;

        /// <summary>
        /// ブーストされたチップ
        /// </summary>
        public Item.FriendItemCommon boostedChip;

        /// <summary>
        /// 装備中の武器
        /// </summary>
        public Item.FriendItemCommon weapon;

        /// <summary>
        /// 相手の最終回答時刻と現在時刻の差
        /// </summary>
        public uint difdateminute;

        /// <summary>
        /// 主の生きたしるし
        /// </summary>
        public string arkscomment;

        public FriendBase()
        {
        }

        /// <summary>
        /// Builds a new object, and a null pack returns it with every field at its default (0, null
        /// or the enum's zero value). Each key is applied only when it is present and non-null, so
        /// a missing key leaves its field at that default instead of failing. Strings are taken
        /// with a direct cast, so a non-string value under "b", "d" or "l" throws
        /// InvalidCastException.
        /// </summary>
        public static FriendBase FromObject(IDictionary<string, object> pack)
        {
            FriendBase outObj = new FriendBase();
            if (pack == null)
            {
                return outObj;
            }

            string fld = "a";

            if (pack.ContainsKey(fld) && null != pack[fld])
            {
                outObj.userno = MsgPack.TypeConv.toInt(pack[fld]);
            }

            fld = "b";
            if (pack.ContainsKey(fld) && null != pack[fld]) { outObj.playeridname = (string)pack[fld]; }

            fld = "c";
            if (pack.ContainsKey(fld) && null != pack[fld])
            {
                outObj.charano = MsgPack.TypeConv.toUInt(pack[fld]);
            }

            fld = "d";
            if (pack.ContainsKey(fld) && null != pack[fld]) { outObj.charaname = (string)pack[fld]; }

            // Any integer is cast to the enum, including values with no named member. ToObject
            // casts back to int, so the number survives a round trip unchanged.
            fld = "e";
            if (pack.ContainsKey(fld) && null != pack[fld])
            {
                outObj.classType = (Character.ClassType)MsgPack.TypeConv.toInt(pack[fld]);
            }

            fld = "f";
            if (pack.ContainsKey(fld) && null != pack[fld])
            {
                outObj.level = MsgPack.TypeConv.toShort(pack[fld]);
            }

            fld = "g";
            if (pack.ContainsKey(fld) && null != pack[fld])
            {
                outObj.racetype = (Character.RaceType)MsgPack.TypeConv.toInt(pack[fld]);
            }

            fld = "h";
            if (pack.ContainsKey(fld) && null != pack[fld])
            {
                outObj.sextype = (Character.SexType)MsgPack.TypeConv.toInt(pack[fld]);
            }

            // The "i0" type name that ToObject writes is not read here, so "i" is always parsed as
            // a plain FriendItemCommon.
            fld = "i";
            if (pack.ContainsKey(fld) && null != pack[fld])
            {
                outObj.boostedChip = Item.FriendItemCommon.FromObject(pack[fld] as IDictionary<string, object>);
            }

            fld = "j";
            if (pack.ContainsKey(fld) && null != pack[fld])
            {
                outObj.weapon = Item.FriendItemCommon.FromObject(pack[fld] as IDictionary<string, object>);
            }

            fld = "k";
            if (pack.ContainsKey(fld) && null != pack[fld])
            {
                outObj.difdateminute = MsgPack.TypeConv.toUInt(pack[fld]);
            }

            fld = "l";
            if (pack.ContainsKey(fld) && null != pack[fld]) { outObj.arkscomment = (string)pack[fld]; }

            return outObj;
        }

        /// <summary>
        /// Writes every scalar field, null strings included, so keys "a" through "h", "k" and "l"
        /// are always present. Enums go out as int to match the casts in FromObject.
        /// </summary>
        public virtual IDictionary<string, object> ToObject()
        {
            IDictionary<string, object> outObj = new Dictionary<string, object>();
            outObj.Add("a", (object)userno);
            outObj.Add("b", (object)playeridname);
            outObj.Add("c", (object)charano);
            outObj.Add("d", (object)charaname);
            outObj.Add("e", (object)(int)classType);
            outObj.Add("f", (object)level);
            outObj.Add("g", (object)(int)racetype);
            outObj.Add("h", (object)(int)sextype);
            // Nested items are written only when set, and each is paired with a key ending in "0"
            // that holds its runtime type name. For example, "i0" is "FriendItemCommon" for that
            // exact type, or the subclass's name when boostedChip holds a subclass.
            if (null != boostedChip)
            {
                outObj.Add("i", (object)boostedChip.ToObject());
            }

            if (null != boostedChip)
            {
                outObj.Add("i0", boostedChip.GetType().Name);
            }

            if (null != weapon)
            {
                outObj.Add("j", (object)weapon.ToObject());
            }

            if (null != weapon)
            {
                outObj.Add("j0", weapon.GetType().Name);
            }

            outObj.Add("k", (object)difdateminute);
            outObj.Add("l", (object)arkscomment);
            return outObj;
        }

    }

}
