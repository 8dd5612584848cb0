/*
 * Builds the player parameter blocks that describe a friend or guest character: personal data,
 * avatar, points, accumulated values, attributes, status and equipment. The Initialize methods
 * return fixed default blocks. The Setup methods copy values out of the CharaBasicInfo and
 * CharaParameter records they are given. SetupParameterEquipment links the pieces: it gives the
 * supplied weapon, chip and child chips fixed item numbers, builds an inventory from those
 * objects, then builds palettes and body slots that refer to the same numbers. Avatar, status and
 * the default equipment are handed to PlayerBaseInformation, and the class keeps no state of its
 * own.
 */
using UnityEngine;
using System.Collections.Generic;
using Talreria.Common.O.Item;
using Talreria.Common.O.Character;


namespace FriendGuestSerializer
{
    public static class FriendGuestInformation
    {
        // フレンド・ゲスト便利ダミーアイテム
        public enum FriendGuestDummyItemNo : int
        {
            /// <summary>
            /// These values match the literals that SetupParameterEquipment writes, but that method
            /// does not read this enum, so changing a value here leaves it unaffected. Child chips
            /// are numbered 1005 plus their list index, so the three named child values cover only
            /// the first three children.
            /// </summary>
            DummyItemNoWeapon		= 1000,
            DummyItemNoChip			= 1001,
            DummyItemNoBody			= 1002,
            DummyItemNoArm			= 1003,
            DummyItemNoLeg			= 1004,
            DummyItemNoChildChip1	= 1005,
            DummyItemNoChildChip2	= 1006,
            DummyItemNoChildChip3	= 1007,
        }
        // 同梱用
        public static Parameter.Player.Personal InitializeParameterPersonal()
        {
            // A fixed placeholder identity whose user and character numbers are both 1 rather than
            // 0.
            Parameter.Player.Personal initializeParameter = new Parameter.Player.Personal();
            
            initializeParameter.CharacterName		= "フレンド";
            initializeParameter.Nickname			= "ニックネーム";
            initializeParameter.UserNO				= 1;
            initializeParameter.CharacterNO			= 1;
            
            return initializeParameter;
        }
        // 同梱用
        public static Parameter.Player.Avatar InitializeParameterAvatar()
        {
            Parameter.Player.Avatar initializeParameter = new Parameter.Player.Avatar();
            
            initializeParameter.Gender					= Definition.Gender.Female;										// 性別
            initializeParameter.Race					= Definition.Race.Newman;										// 種族
            initializeParameter.ArksClass				= Definition.ArksClass.Min;										// クラス
            initializeParameter.HeightScale				= 1f;															// CompoPartsHeightScale
            initializeParameter.FaceAssign				= 15000;														// Face
            initializeParameter.FacepaintAssign			= 15000;														// Faceparts
            initializeParameter.HairAssign				= 10150;														// Hairstyle
            initializeParameter.IsAccessory				= false;														// アクセサリ
            initializeParameter.AccessoryAssign			= 0;															// アクセサリナンバー
            initializeParameter.CosColor				= new Parameter.Player.ColorIndexer(){X=0,  Y=0,     Z=0};	// Outfit
            initializeParameter.MainColor				= new Parameter.Player.ColorIndexer(){X=0,  Y=0,     Z=0};	// Primary
            initializeParameter.SubColor1				= new Parameter.Player.ColorIndexer(){X=0,  Y=0,     Z=0};	// Secondary1
            // SubColor2 is the only colour entry with nonzero components; every other indexer is
            // all zeros.
            initializeParameter.SubColor2				= new Parameter.Player.ColorIndexer(){X=0,  Y=24751, Z=10000};	// Secondary2
            initializeParameter.SubColor3				= new Parameter.Player.ColorIndexer(){X=0,  Y=0,     Z=0};	// Secondary3
            initializeParameter.EyeColor				= new Parameter.Player.ColorIndexer(){X=0,  Y=0,     Z=0};	// Eye
            initializeParameter.HairColor				= new Parameter.Player.ColorIndexer(){X=0,  Y=0,     Z=0};	// Hair
            initializeParameter.FigureBody				= new Parameter.Player.ColorIndexer(){X=0,  Y=0,     Z=0};	// FigureBody
            initializeParameter.FigureArm				= new Parameter.Player.ColorIndexer(){X=0,  Y=0,     Z=0};	// FigureArms
            initializeParameter.FigureLeg				= new Parameter.Player.ColorIndexer(){X=0,  Y=0,     Z=0};	// FigureLegs
            initializeParameter.FigureBreasts			= new Parameter.Player.ColorIndexer(){X=0,  Y=0,     Z=0};	// FigureBreasts
            initializeParameter.FigureFace				= new Parameter.Player.ColorIndexer(){X=0,  Y=0,     Z=0};	// FigureFace
            initializeParameter.FigureFaceparts			= new Parameter.Player.ColorIndexer(){X=0,  Y=0,     Z=0};	// FigureFaceParts
            initializeParameter.FigureEye				= new Parameter.Player.ColorIndexer(){X=0,  Y=0,     Z=0};	// FigureEye
            initializeParameter.FigureNose1				= new Parameter.Player.ColorIndexer(){X=0,  Y=0,     Z=0};	// FigureNose_1
            initializeParameter.FigureNose2				= new Parameter.Player.ColorIndexer(){X=0,  Y=0,     Z=0};	// FigureNose_2
            initializeParameter.FigureLip				= new Parameter.Player.ColorIndexer(){X=0,  Y=0,     Z=0};	// FigureLipLine
            initializeParameter.FigureEar				= new Parameter.Player.ColorIndexer(){X=0,  Y=0,     Z=0};	// FigureEarInside
            
            return initializeParameter;
        }
        // 同梱用
        public static Parameter.Player.Point InitializeParameterPoint()
        {
            Parameter.Player.Point initializeParameter = new Parameter.Player.Point();
            
            initializeParameter.HP	= 200;
            initializeParameter.CP	= 100;
            initializeParameter.DP	= 100;
            
            return initializeParameter;
        }
        // 同梱用
        public static Parameter.Player.Amass InitializeParameterAmmas()
        {
            Parameter.Player.Amass initializeParameter = new Parameter.Player.Amass();
            
            initializeParameter.EXP							=       0;
            initializeParameter.Level						=       1;
            // Meseta is a long, hence the L suffix; the default is one million, whereas
            // SetupParameterAmass sets it to 0.
            initializeParameter.Meseta						= 1000000L;
            initializeParameter.ChipCostMax					=     100;
            initializeParameter.RequiredExp					=       0;
            initializeParameter.StartExp					=       0;
            initializeParameter.Addable2pso2expValue		=       0;
            initializeParameter.Addable2pso2expMaxValue		=       0;
            
            return initializeParameter;
        }
        // 同梱用
        public static Parameter.Player.Attribute InitializeParameterAttribute()
        {
            Parameter.Player.Attribute initializeParameter = new Parameter.Player.Attribute();
            
            initializeParameter.Fire	= 100;		
            initializeParameter.Ice		= 100;		
            initializeParameter.Thunder	= 100;		
            initializeParameter.Wind	= 100;		
            initializeParameter.Light	= 100;		
            initializeParameter.Dark	= 100;		
            
            return initializeParameter;
        }
        /// <summary>
        /// Default status block with all seven stats at 100, the same value
        /// InitializeParameterAttribute gives every element.
        /// </summary>
        public static Parameter.Player.Status InitializeParameterStatus()
        {
            Parameter.Player.Status initializeParameter = new Parameter.Player.Status();

            initializeParameter.Strike		= 100;
            initializeParameter.FireArm		= 100;
            initializeParameter.Technic		= 100;
            initializeParameter.Skill		= 100;
            initializeParameter.Defense		= 100;
            initializeParameter.Reflexes	= 100;
            initializeParameter.Mental		= 100;

            return initializeParameter;
        }
        /// <summary>
        /// アイテム構造体を生成し初期化実行
        /// </summary>
        /// <returns>返却用アイテム構造体</returns>
        public static Parameter.Player.Equipment InitializeParameterEquipment()
        {
            // Passes the work to PlayerBaseInformation, so the default equipment layout is defined
            // there and not in SetupParameterEquipment.
            Parameter.Player.Equipment initializeParameter = PlayerBaseInformation.initializeParameterEquipment();
            
            return initializeParameter;
        }
        
        /// <summary>
        /// Turns a friend's weapon, chip and child chips into an equipment block. It changes the
        /// caller's item objects by overwriting itemno, so the objects passed in come back
        /// renumbered. A weapon or chip counts as present only when it is non-null and its masterno
        /// is above zero. An absent one keeps its itemno and produces a disabled slot with ItemNO
        /// 0.
        /// </summary>
        public static Parameter.Player.Equipment SetupParameterEquipment(CharaBasicInfo _charaInfo, Definition.Race _race, FriendItemCommon _weapon, FriendItemCommon _chip, List<FriendItemCommon> _childChip)
        {
            Parameter.Player.Equipment parameter = new Parameter.Player.Equipment();
            // Item numbers are assigned before the inventory is built from these same objects, so
            // the inventory entries and the palette references below carry matching numbers.
            if (_weapon != null && _weapon.masterno > 0) _weapon.itemno = 1000;
            if (_chip != null && _chip.masterno > 0) _chip.itemno = 1001;
            if (_childChip != null)
            {
                // Child chips are numbered by position, so three children get 1005, 1006 and 1007.
                // Unlike the weapon and chip, every element is renumbered without a masterno
                // check.
                for(int i=0; i<_childChip.Count; i++) _childChip[i].itemno = 1005 + i;
            }
            Parameter.Item.Inventory inventory = ItemSerializer.Inventory.SetupParameter(_charaInfo, _weapon, _chip, _childChip);
            parameter.Inventory = inventory;
            parameter.Palette = new List<Parameter.Item.EquipmentPalette>();
            // Six palettes are always created. Only the one at PaletteIndex, which is 0, receives
            // the friend's gear; the others get all-disabled weapon, chip and unit slots.
            for (int i = 0; i < 6; ++i)
                parameter.Palette.Add(new Parameter.Item.EquipmentPalette());
            parameter.PaletteIndex = 0;
            for (int i = 0; i < 6; ++i)
            {
                if (i == parameter.PaletteIndex)
                {
                    if (_weapon != null && _weapon.masterno > 0)
                        parameter.Palette[i].Weapon = new Parameter.Item.Equipment() { Enable = true, ItemNO = 1000 };
                    else
                        parameter.Palette[i].Weapon = new Parameter.Item.Equipment() { Enable = false, ItemNO = 0 };
                    // Chip has six slots, and only slot 0 can hold the friend's chip, referring to
                    // item number 1001; slots 1 to 5 are always disabled.
                    parameter.Palette[i].Chip = new Parameter.Item.Equipment[6];
                    if (_chip != null && _chip.masterno > 0)
                        parameter.Palette[i].Chip[0] = new Parameter.Item.Equipment() { Enable = true, ItemNO = 1001 };
                    else
                        parameter.Palette[i].Chip[0] = new Parameter.Item.Equipment() { Enable = false, ItemNO = 0 };
                    parameter.Palette[i].Chip[1] = new Parameter.Item.Equipment() { Enable = false, ItemNO = 0 };
                    parameter.Palette[i].Chip[2] = new Parameter.Item.Equipment() { Enable = false, ItemNO = 0 };
                    parameter.Palette[i].Chip[3] = new Parameter.Item.Equipment() { Enable = false, ItemNO = 0 };
                    parameter.Palette[i].Chip[4] = new Parameter.Item.Equipment() { Enable = false, ItemNO = 0 };
                    parameter.Palette[i].Chip[5] = new Parameter.Item.Equipment() { Enable = false, ItemNO = 0 };

                    // When _childChip is null, ChildrenChip is not assigned on this palette, and
                    // an empty list gives an empty array. Each child j is enabled and points at
                    // 1005 + j, the same number given to it above.
                    if (_childChip != null)
                    {
                        List<Parameter.Item.ChildrenChip> childrenList = new List<Parameter.Item.ChildrenChip>();
                        for (int j = 0; j < _childChip.Count; j++)
                        {
                            Parameter.Item.ChildrenChip childParam = new Parameter.Item.ChildrenChip();
                            childParam.Enable = true;
                            childParam.ItemNO = 1005 + j;

                            childrenList.Add(childParam);
                        }
                        parameter.Palette[i].ChildrenChip = childrenList.ToArray();
                    }
                    
                    // Three unit slots, all disabled, on the active palette as well as the others.
                    parameter.Palette[i].Unit = new Parameter.Item.Equipment[3];
                    parameter.Palette[i].Unit[0] = new Parameter.Item.Equipment() { Enable = false, ItemNO = 0 };
                    parameter.Palette[i].Unit[1] = new Parameter.Item.Equipment() { Enable = false, ItemNO = 0 };
                    parameter.Palette[i].Unit[2] = new Parameter.Item.Equipment() { Enable = false, ItemNO = 0 };
                }
                else
                {
                    parameter.Palette[i].Weapon = new Parameter.Item.Equipment() { Enable = false, ItemNO = 0 };
                    parameter.Palette[i].Chip = new Parameter.Item.Equipment[6];
                    parameter.Palette[i].Chip[0] = new Parameter.Item.Equipment() { Enable = false, ItemNO = 0 };
                    parameter.Palette[i].Chip[1] = new Parameter.Item.Equipment() { Enable = false, ItemNO = 0 };
                    parameter.Palette[i].Chip[2] = new Parameter.Item.Equipment() { Enable = false, ItemNO = 0 };
                    parameter.Palette[i].Chip[3] = new Parameter.Item.Equipment() { Enable = false, ItemNO = 0 };
                    parameter.Palette[i].Chip[4] = new Parameter.Item.Equipment() { Enable = false, ItemNO = 0 };
                    parameter.Palette[i].Chip[5] = new Parameter.Item.Equipment() { Enable = false, ItemNO = 0 };
                    parameter.Palette[i].Unit = new Parameter.Item.Equipment[3];
                    parameter.Palette[i].Unit[0] = new Parameter.Item.Equipment() { Enable = false, ItemNO = 0 };
                    parameter.Palette[i].Unit[1] = new Parameter.Item.Equipment() { Enable = false, ItemNO = 0 };
                    parameter.Palette[i].Unit[2] = new Parameter.Item.Equipment() { Enable = false, ItemNO = 0 };
                }
            }
            
            // Non-Cast characters wear the body item 1002 as a costume and leave the three parts
            // slots disabled. Cast characters leave the costume disabled and equip body, arm and
            // leg as parts 1002, 1003 and 1004.
            if (_charaInfo.racetype != RaceType.Cast)
            {
                parameter.Costume = new Parameter.Item.Equipment() { Enable = true, ItemNO = 1002 };
                // When selecttype_mainparts is exactly 30000 or 20000, the body slot keeps item
                // number 1002 but is disabled. The Cast branch applies the same check to
                // PartsBody, while arm and leg stay enabled.
                if (_charaInfo.selecttype_mainparts == 30000 || _charaInfo.selecttype_mainparts == 20000) parameter.Costume.Enable = false;

                parameter.PartsBody = new Parameter.Item.Equipment() { Enable = false, ItemNO = 0 };
                parameter.PartsArm = new Parameter.Item.Equipment() { Enable = false, ItemNO = 0 };
                parameter.PartsLeg = new Parameter.Item.Equipment() { Enable = false, ItemNO = 0 };
            }
            else
            {
                parameter.Costume = new Parameter.Item.Equipment() { Enable = false, ItemNO = 0 };
                parameter.PartsBody = new Parameter.Item.Equipment() { Enable = true, ItemNO = 1002 };
                if (_charaInfo.selecttype_mainparts == 30000 || _charaInfo.selecttype_mainparts == 20000) parameter.PartsBody.Enable = false;

                parameter.PartsArm = new Parameter.Item.Equipment() { Enable = true, ItemNO = 1003 };
                parameter.PartsLeg = new Parameter.Item.Equipment() { Enable = true, ItemNO = 1004 };
            }

            return parameter;
        }
        public static Parameter.Player.Personal SetupParameterPersonal(int _userNO, string _nickname, CharaBasicInfo _charaInfo)
        {
            Parameter.Player.Personal parameter = new Parameter.Player.Personal();
            // Asserts a non-null record before any field is read; the assertion message is empty.
            Typedefine.Macro.Assert(_charaInfo != null, string.Empty);

            parameter.UserNO = _userNO;
            // Only an exactly empty nickname skips conversion; a null nickname is not equal to
            // string.Empty, so it still goes through UTF8ToUnicode.
            if (_nickname != string.Empty)
                parameter.Nickname = Typedefine.Macro.UTF8ToUnicode(_nickname);
            else
                parameter.Nickname = string.Empty;
            parameter.CharacterNO = (int)_charaInfo.charano;
            parameter.CharacterName = Typedefine.Macro.UTF8ToUnicode(_charaInfo.charaname);
            // True only for Sended.Sended; any other value gives false.
            parameter.Sended = _charaInfo.sended == Sended.Sended ? true : false;
            
            return parameter;
        }
        public static Parameter.Player.Avatar SetupParameterAvatar(CharaBasicInfo _charaInfo)
        {
            return PlayerBaseInformation.setupParameterAvatar(_charaInfo);
        }
        public static Parameter.Player.Status SetupParameterStatus(CharaParameter _charaParamerter)
        {
            return PlayerBaseInformation.SetupParameterStatus(_charaParamerter);
        }
        /// <summary>
        /// HP and CP come from hp and pp, and DP is fixed at 15. SetupParameterMaxPoint fills the
        /// same fields the same way, so the current and maximum blocks built from one
        /// CharaParameter are equal.
        /// </summary>
        public static Parameter.Player.Point SetupParameterCurrentPoint(CharaParameter _charaParamerter)
        {
            Parameter.Player.Point parameter = new Parameter.Player.Point();

            parameter.HP = _charaParamerter.hp;
            parameter.CP = _charaParamerter.pp;
            parameter.DP = 15;

            return parameter;
        }
        /// <summary>
        /// Identical to SetupParameterCurrentPoint, including the fixed DP of 15; EXDP is left at
        /// the value new Point() gives it.
        /// </summary>
        public static Parameter.Player.Point SetupParameterMaxPoint(CharaParameter _charaParamerter)
        {
            Parameter.Player.Point parameter = new Parameter.Player.Point();

            parameter.HP = _charaParamerter.hp;
            parameter.CP = _charaParamerter.pp;
            parameter.DP = 15;
            
            return parameter;
        }
        public static Parameter.Player.Amass SetupParameterAmass(CharaParameter _charaParamerter)
        {
            Parameter.Player.Amass parameter = new Parameter.Player.Amass();

            // Only EXP and Level are copied. Meseta, chip cost and the experience bounds are set
            // to zero, unlike the defaults from InitializeParameterAmmas.
            parameter.EXP = _charaParamerter.exp;
            parameter.Level = _charaParamerter.level;
            parameter.Meseta = 0;
            parameter.ChipCostMax = 0;
            parameter.RequiredExp = 0;
            parameter.StartExp = 0;
            parameter.Addable2pso2expValue = 0;
            parameter.Addable2pso2expMaxValue = 0;
            
            return parameter;
        }
        /// <summary>
        /// Quest-result variant in which DP takes the caller's drive value instead of the fixed 15;
        /// EXDP keeps its default.
        /// </summary>
        public static Parameter.Player.Point SetupParameterCurrentPointQuestResult(CharaParameter charaInfo, ushort _drive)
        {
            Parameter.Player.Point parameter = new Parameter.Player.Point();
            
            parameter.HP = charaInfo.hp;
            parameter.CP = charaInfo.pp;
            parameter.DP = _drive;
            return parameter;
        }
        /// <summary>
        /// Sets EXDP as well as DP, which neither SetupParameterMaxPoint nor the current-point
        /// variants do.
        /// </summary>
        public static Parameter.Player.Point SetupParameterMaxPointQuestResult(CharaParameter charaParam, ushort _maxDrive, ushort _maxDriveEx)
        {
            Parameter.Player.Point parameter = new Parameter.Player.Point();
            
            parameter.HP = charaParam.hp;
            parameter.CP = charaParam.pp;
            parameter.DP = _maxDrive;
            parameter.EXDP = _maxDriveEx;
            
            return parameter;
        }
        /// <summary>
        /// Copies EXP, Level and the given meseta; every other Amass field keeps the value new
        /// Amass() gives it.
        /// </summary>
        public static Parameter.Player.Amass SetupParameterAmassQuestResult(CharaParameter charaInfo, long _meseta)
        {
            Parameter.Player.Amass parameter = new Parameter.Player.Amass();
            
            parameter.EXP = charaInfo.exp;
            parameter.Level = charaInfo.level;
            parameter.Meseta = _meseta;
            
            return parameter;
        }
    }
}
