/*
 * Decodes and encodes a reward item, whose fields come from the CharaItemCommon base, as a
 * dictionary keyed a through z and then aa through ag. FromObject fills each field only when its
 * key is present and non-null. It then uses the class name stored under ag0 to choose which
 * ExParams type decodes the nested dictionary under ag. ToObject mirrors this: it writes every
 * scalar field, and when exparams is set it writes that object's own dictionary under ag and its
 * runtime class name under ag0. Both methods must therefore agree on the keys and on the type
 * names.
 */
using System.Collections.Generic;
using MsgPack;
using Talreria.Common.O.Item;

namespace Talreria.Common.O.Quest
{
    /// <summary>
    /// Declares no fields of its own; it only supplies the dictionary conversion for the fields it
    /// inherits.
    /// </summary>
    public class RewardItem : CharaItemCommon
    {
        // MessagePack対応: デフォルトコンストラクタ
        public RewardItem()
        {
            
        }
                        
        // MessagePack対応: Object変換
        public static RewardItem FromObject(IDictionary<string, object> pack)
        {
            // Starts from the empty constructor, so absent keys leave whatever defaults
            // CharaItemCommon gives its fields.
            var obj = new RewardItem();
            
            // A null pack yields that default instance instead of null.
            if (pack == null)
            {
                return obj;
            }
            
            // The key order matches the field order in ToObject. After z the keys continue with
            // two letters, from aa for flagrace through af for paidScratchFlag, and ag is reserved
            // for exparams.
            var key = "a";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                obj.itemno = pack[key].toLong();
            }
            key = "b";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                obj.masterno = pack[key].toLong();
            }
            key = "c";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                obj.ismobile = pack[key].toByte();
            }
            key = "d";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                // Name under d, like icon under g, is cast directly rather than converted, so the
                // value must already be a string.
                obj.name = (System.String)pack[key]; 
            }
            key = "e";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                obj.rarity = pack[key].toByte();
            }
            key = "f";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                obj.sortindex = pack[key].toInt();
            }
            key = "g";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                obj.icon = (System.String)pack[key]; 
            }
            key = "h";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                obj.basevalue = pack[key].toLong();
            }
            key = "i";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                // Keys i through q carry commonflag0 to commonflag8 in order. Shifting any one
                // letter misaligns every later field in both methods.
                obj.commonflag0 = pack[key].toByte();
            }
            key = "j";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                obj.commonflag1 = pack[key].toByte();
            }
            key = "k";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                obj.commonflag2 = pack[key].toByte();
            }
            key = "l";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                obj.commonflag3 = pack[key].toByte();
            }
            key = "m";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                obj.commonflag4 = pack[key].toByte();
            }
            key = "n";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                obj.commonflag5 = pack[key].toByte();
            }
            key = "o";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                obj.commonflag6 = pack[key].toByte();
            }
            key = "p";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                obj.commonflag7 = pack[key].toByte();
            }
            key = "q";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                obj.commonflag8 = pack[key].toByte();
            }
            key = "r";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                // Keys r through v carry param0 to param4 in order.
                obj.param0 = pack[key].toLong();
            }
            key = "s";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                obj.param1 = pack[key].toLong();
            }
            key = "t";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                obj.param2 = pack[key].toLong();
            }
            key = "u";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                obj.param3 = pack[key].toLong();
            }
            key = "v";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                obj.param4 = pack[key].toLong();
            }
            key = "w";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                obj.statustype = pack[key].toByte();
            }
            key = "x";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                obj.statusvalue = pack[key].toInt();
            }
            key = "y";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                obj.enablemale = pack[key].toByte();
            }
            key = "z";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                obj.enablefemale = pack[key].toByte();
            }
            key = "aa";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                obj.flagrace = pack[key].toInt();
            }
            key = "ab";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                obj.flagjob = pack[key].toInt();
            }
            key = "ac";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                obj.packOverFlow = pack[key].toByte();
            }
            key = "ad";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                obj.pso2Equipment = pack[key].toByte();
            }
            key = "ae";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                obj.saleValue = pack[key].toLong();
            }
            key = "af";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                obj.paidScratchFlag = pack[key].toInt();
            }
            // The nested dictionary under ag is decoded only through the type name under ag0,
            // which ToObject writes whenever it writes ag.
            key = "ag";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                // Dispatch is by plain class name, matching GetType().Name in ToObject. For
                // example, an exparams of type WeaponExParams is written with ag0 set to
                // WeaponExParams, and the last case below passes its dictionary to
                // WeaponExParams.FromObject.
                switch((string)pack["ag0"])
                {
                    case "AddonExParams":
                        // Each branch converts the ag value with as, so a value that is not a
                        // string-keyed dictionary is handed to the chosen FromObject as null.
                        obj.exparams = AddonExParams.FromObject(pack[key] as IDictionary<string,object>); 
                        break;
                    case "AvaterWeaponExParams":
                        obj.exparams = AvaterWeaponExParams.FromObject(pack[key] as IDictionary<string,object>); 
                        break;
                    case "ChipExParams":
                        obj.exparams = ChipExParams.FromObject(pack[key] as IDictionary<string,object>); 
                        break;
                    case "CostumeExParams":
                        obj.exparams = CostumeExParams.FromObject(pack[key] as IDictionary<string,object>); 
                        break;
                    case "GadgetExParams":
                        obj.exparams = GadgetExParams.FromObject(pack[key] as IDictionary<string,object>); 
                        break;
                    case "PartsExParams":
                        obj.exparams = PartsExParams.FromObject(pack[key] as IDictionary<string,object>); 
                        break;
                    case "PATechDiskExParams":
                        obj.exparams = PATechDiskExParams.FromObject(pack[key] as IDictionary<string,object>); 
                        break;
                    case "PetCandyParams":
                        obj.exparams = PetCandyParams.FromObject(pack[key] as IDictionary<string,object>); 
                        break;
                    case "PetEggParams":
                        obj.exparams = PetEggParams.FromObject(pack[key] as IDictionary<string,object>); 
                        break;
                    case "StackAddMagDeviceExParams":
                        obj.exparams = StackAddMagDeviceExParams.FromObject(pack[key] as IDictionary<string,object>); 
                        break;
                    case "StackBoostExParams":
                        obj.exparams = StackBoostExParams.FromObject(pack[key] as IDictionary<string,object>); 
                        break;
                    case "StackCommonExParams":
                        obj.exparams = StackCommonExParams.FromObject(pack[key] as IDictionary<string,object>); 
                        break;
                    case "StackHealExParams":
                        obj.exparams = StackHealExParams.FromObject(pack[key] as IDictionary<string,object>); 
                        break;
                    case "StackMagAAExParams":
                        obj.exparams = StackMagAAExParams.FromObject(pack[key] as IDictionary<string,object>); 
                        break;
                    case "StackMagCLExParams":
                        obj.exparams = StackMagCLExParams.FromObject(pack[key] as IDictionary<string,object>); 
                        break;
                    case "StackMagFDExParams":
                        obj.exparams = StackMagFDExParams.FromObject(pack[key] as IDictionary<string,object>); 
                        break;
                    case "StackMagHTExParams":
                        obj.exparams = StackMagHTExParams.FromObject(pack[key] as IDictionary<string,object>); 
                        break;
                    case "StackMagLVExParams":
                        obj.exparams = StackMagLVExParams.FromObject(pack[key] as IDictionary<string,object>); 
                        break;
                    case "StackMagPBExParams":
                        obj.exparams = StackMagPBExParams.FromObject(pack[key] as IDictionary<string,object>); 
                        break;
                    case "StackMagSAAExParams":
                        obj.exparams = StackMagSAAExParams.FromObject(pack[key] as IDictionary<string,object>); 
                        break;
                    case "StackMagTAExParams":
                        obj.exparams = StackMagTAExParams.FromObject(pack[key] as IDictionary<string,object>); 
                        break;
                    case "StackMusicDiscExParams":
                        obj.exparams = StackMusicDiscExParams.FromObject(pack[key] as IDictionary<string,object>); 
                        break;
                    case "StackPaidPassExParams":
                        obj.exparams = StackPaidPassExParams.FromObject(pack[key] as IDictionary<string,object>); 
                        break;
                    case "StackPaidTicketExParams":
                        obj.exparams = StackPaidTicketExParams.FromObject(pack[key] as IDictionary<string,object>); 
                        break;
                    case "StackRoomGoodsExParams":
                        obj.exparams = StackRoomGoodsExParams.FromObject(pack[key] as IDictionary<string,object>); 
                        break;
                    case "StackToolExParams":
                        obj.exparams = StackToolExParams.FromObject(pack[key] as IDictionary<string,object>); 
                        break;
                    case "WeaponExParams":
                        obj.exparams = WeaponExParams.FromObject(pack[key] as IDictionary<string,object>); 
                        break;
                    // A type name not listed here, such as a new or renamed ExParams class, leaves
                    // exparams untouched. Adding an ExParams type therefore needs a matching case
                    // in this switch.
                    default:
                        break;
                }
            }
            
            return obj;
        }
        
        // MessagePack対応: Dictionary変換
        public override IDictionary<string,object> ToObject()
        {
            // Builds a new dictionary on each call. The base version is replaced, not extended, so
            // every field to be sent must be listed here.
            IDictionary<string,object> pack = new Dictionary<string,object>();
            
            // Every scalar field is written even when it holds a default value or a null string.
            // FromObject then finds the key but skips a null value.
            pack.Add("a", itemno);
            pack.Add("b", masterno);
            pack.Add("c", ismobile);
            pack.Add("d", name);
            pack.Add("e", rarity);
            pack.Add("f", sortindex);
            pack.Add("g", icon);
            pack.Add("h", basevalue);
            pack.Add("i", commonflag0);
            pack.Add("j", commonflag1);
            pack.Add("k", commonflag2);
            pack.Add("l", commonflag3);
            pack.Add("m", commonflag4);
            pack.Add("n", commonflag5);
            pack.Add("o", commonflag6);
            pack.Add("p", commonflag7);
            pack.Add("q", commonflag8);
            pack.Add("r", param0);
            pack.Add("s", param1);
            pack.Add("t", param2);
            pack.Add("u", param3);
            pack.Add("v", param4);
            pack.Add("w", statustype);
            pack.Add("x", statusvalue);
            pack.Add("y", enablemale);
            pack.Add("z", enablefemale);
            // Two-letter keys continue after z in the same order that FromObject reads them.
            pack.Add("aa", flagrace);
            pack.Add("ab", flagjob);
            pack.Add("ac", packOverFlow);
            pack.Add("ad", pso2Equipment);
            pack.Add("ae", saleValue);
            pack.Add("af", paidScratchFlag);
            // ag and ag0 are written together, and only when exparams is set. An item without
            // extra parameters therefore carries neither key, and FromObject skips the dispatch.
            if (exparams != null)
            {
                // The nested value is the exparams object's own dictionary, so its inner keys are
                // set by that type, not by this class.
                pack.Add("ag", exparams.ToObject());
            }
            if (exparams != null)
            {
                // GetType().Name gives the runtime class name without its namespace, which is the
                // exact string the switch in FromObject compares against. A subclass of a listed
                // ExParams type would carry its own name and fall to the default case.
                pack.Add("ag0", exparams.GetType().Name);
            }
            
            // The result holds 32 entries (26 single-letter and 6 two-letter keys), or 34 when
            // exparams is set.
            return pack;
        }
        
    }
}
