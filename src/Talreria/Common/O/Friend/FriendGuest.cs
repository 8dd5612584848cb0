/*
 * Converts a guest friend's full record, including character info, parameters, weapon and chip, to
 * and from a dictionary keyed by single letters. FromObject and ToObject share the key layout "a"
 * through "o". For each nested object, ToObject also writes a companion key such as "e0" that
 * holds the runtime type name. On reading, the weapon ("e") and the chip ("f") use that name to
 * choose which FromObject to call, so the concrete item type survives a round trip for the three
 * names handled. Dates travel as DateTime ticks.
 */
using System.Collections.Generic;

namespace Talreria.Common.O.Friend
{
    /// <summary>
    /// フレンド情報（ゲスト）
    /// </summary>
    public class FriendGuest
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
        /// キャラ情報
        /// </summary>
        public Character.CharaBasicInfo chara;

        /// <summary>
        /// キャラのパラメータ
        /// </summary>
        public Character.CharaParameter charaParameter;

        /// <summary>
        /// 武器情報
        /// </summary>
        public Item.CharaItemCommon weapon;

        /// <summary>
        /// チップ情報
        /// </summary>
        public Item.CharaItemCommon chip;

        /// <summary>
        /// 相手の最終回答時刻と現在時刻の差
        /// </summary>
        public uint difdateminute;

        /// <summary>
        /// 主の生きたしるし
        /// </summary>
        public string arkscomment;

        /// <summary>
        /// この日付以降でフレンドプレイ可能
        /// </summary>
        public System.DateTime friendAllowDate;

        /// <summary>
        /// 攻撃チップ送り時メッセージ
        /// </summary>
        public string friendAttackComment;

        /// <summary>
        /// 攻撃チップ送り時ふきだしタイプ
        /// </summary>
        public byte friendAttackBallonType;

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
        /// ゲストかどうか
        /// </summary>
        public bool isGuest;

        public FriendGuest()
        {
        }

        /// <summary>
        /// Starts from a default object, which is returned unchanged for a null pack. Each key is
        /// applied only when it is present and non-null, so absent keys leave 0, null, false or
        /// DateTime.MinValue.
        /// </summary>
        public static FriendGuest FromObject(IDictionary<string, object> pack)
        {
            FriendGuest outObj = new FriendGuest();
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

            // Character info and parameters are parsed with fixed types, and the "c0" and "d0"
            // names written by ToObject are not consulted.
            fld = "c";
            if (pack.ContainsKey(fld) && null != pack[fld])
            {
                outObj.chara = Character.CharaBasicInfo.FromObject(pack[fld] as IDictionary<string, object>);
            }

            fld = "d";
            if (pack.ContainsKey(fld) && null != pack[fld])
            {
                outObj.charaParameter = Character.CharaParameter.FromObject(pack[fld] as IDictionary<string, object>);
            }

            // Whenever "e" is present and non-null, "e0" must be present too. It is read straight
            // through the indexer, which throws KeyNotFoundException for a missing key.
            fld = "e";
            if (pack.ContainsKey(fld) && null != pack[fld])
            {
                string type = (string)pack["e0"];
                if (type != null)
                {

                    // The three names match the GetType().Name values that ToObject writes.
                    // Results of QuestResultItem and RewardItem are stored in a CharaItemCommon
                    // field, so they must be assignable to it. A name not listed matches no case,
                    // and the weapon stays null.
                    switch (type)
                    {
                        case "CharaItemCommon":
                            {
                                outObj.weapon = Item.CharaItemCommon.FromObject(pack[fld] as IDictionary<string, object>);
                                break;
                            }

                        case "QuestResultItem":
                            {
                                outObj.weapon = Quest.QuestResultItem.FromObject(pack[fld] as IDictionary<string, object>);
                                break;
                            }

                        case "RewardItem":
                            {
                                outObj.weapon = Quest.RewardItem.FromObject(pack[fld] as IDictionary<string, object>);
                                break;
                            }

                    }
                }
            }

            fld = "f";
            if (pack.ContainsKey(fld) && null != pack[fld])
            {
                // This uses the same dispatch as the weapon. "f0" must accompany "f", and an
                // unlisted type name leaves chip null.
                string type = (string)pack["f0"];
                if (type != null)
                {

                    switch (type)
                    {
                        case "CharaItemCommon":
                            {
                                outObj.chip = Item.CharaItemCommon.FromObject(pack[fld] as IDictionary<string, object>);
                                break;
                            }

                        case "QuestResultItem":
                            {
                                outObj.chip = Quest.QuestResultItem.FromObject(pack[fld] as IDictionary<string, object>);
                                break;
                            }

                        case "RewardItem":
                            {
                                outObj.chip = Quest.RewardItem.FromObject(pack[fld] as IDictionary<string, object>);
                                break;
                            }

                    }
                }
            }

            fld = "g";
            if (pack.ContainsKey(fld) && null != pack[fld])
            {
                outObj.difdateminute = MsgPack.TypeConv.toUInt(pack[fld]);
            }

            fld = "h";
            if (pack.ContainsKey(fld) && null != pack[fld]) { outObj.arkscomment = (string)pack[fld]; }

            fld = "i";
            if (pack.ContainsKey(fld) && null != pack[fld])
            {
                // The value is taken as DateTime ticks, matching the Ticks that ToObject writes.
                // Ticks outside DateTime's range make the constructor throw
                // ArgumentOutOfRangeException, and the Kind comes back as Unspecified.
                outObj.friendAllowDate = new System.DateTime(MsgPack.TypeConv.toLong(pack[fld]));
            }

            fld = "j";
            if (pack.ContainsKey(fld) && null != pack[fld]) { outObj.friendAttackComment = (string)pack[fld]; }

            fld = "k";
            if (pack.ContainsKey(fld) && null != pack[fld])
            {
                outObj.friendAttackBallonType = MsgPack.TypeConv.toByte(pack[fld]);
            }

            fld = "l";
            if (pack.ContainsKey(fld) && null != pack[fld])
            {
                outObj.islocked = MsgPack.TypeConv.toInt(pack[fld]);
            }

            fld = "m";
            if (pack.ContainsKey(fld) && null != pack[fld])
            {
                outObj.useable = MsgPack.TypeConv.toByte(pack[fld]);
            }

            fld = "n";
            if (pack.ContainsKey(fld) && null != pack[fld])
            {
                outObj.waittime = MsgPack.TypeConv.toInt(pack[fld]);
            }

            fld = "o";
            // This is an unboxing cast, so the value must be a boxed bool or InvalidCastException
            // is thrown.
            if (pack.ContainsKey(fld) && null != pack[fld]) { outObj.isGuest = (bool)pack[fld]; }

            return outObj;
        }

        /// <summary>
        /// Writes scalar fields unconditionally, including null strings, and writes nested objects
        /// only when they are set.
        /// </summary>
        public virtual IDictionary<string, object> ToObject()
        {
            IDictionary<string, object> outObj = new Dictionary<string, object>();
            outObj.Add("a", (object)userno);
            outObj.Add("b", (object)playeridname);
            if (null != chara)
            {
                outObj.Add("c", (object)chara.ToObject());
            }

            if (null != chara)
            {
                outObj.Add("c0", chara.GetType().Name);
            }

            if (null != charaParameter)
            {
                outObj.Add("d", (object)charaParameter.ToObject());
            }

            if (null != charaParameter)
            {
                outObj.Add("d0", charaParameter.GetType().Name);
            }

            // The "e0" name is what FromObject switches on. For example, a QuestResultItem weapon
            // writes "e0" as "QuestResultItem" and reads back through QuestResultItem.FromObject.
            if (null != weapon)
            {
                outObj.Add("e", (object)weapon.ToObject());
            }

            if (null != weapon)
            {
                outObj.Add("e0", weapon.GetType().Name);
            }

            if (null != chip)
            {
                outObj.Add("f", (object)chip.ToObject());
            }

            if (null != chip)
            {
                outObj.Add("f0", chip.GetType().Name);
            }

            outObj.Add("g", (object)difdateminute);
            outObj.Add("h", (object)arkscomment);
            // Ticks keep the full value, so DateTime.MinValue goes out as 0 and reads back as
            // MinValue.
            outObj.Add("i", (object)friendAllowDate.Ticks);
            outObj.Add("j", (object)friendAttackComment);
            outObj.Add("k", (object)friendAttackBallonType);
            outObj.Add("l", (object)islocked);
            outObj.Add("m", (object)useable);
            outObj.Add("n", (object)waittime);
            outObj.Add("o", (object)isGuest);
            return outObj;
        }

    }

}
