/*
 * Builds stack item parameter objects along four paths. InitializeParameter fills a placeholder
 * with fixed values, and SetupDummyParameter builds one from a record's restriction flags.
 * SetupParameter validates a CharaItemCommon record and relies on CommonData for the shared
 * fields, while ScratchSetUpParameter fills those fields itself from the master number, the text
 * database and the record. Every path ends by attaching Static, Dynamic and EquipInformation parts
 * and, when exparams is present, a Spec part. Guards pass their expected condition to
 * SystemError.IsCheck and return null when it returns true.
 */
using Definition;
using Definition.Item;
using Talreria.Common.O.Item;
using Parameter.Item;
using System;

namespace ItemSerializer.Stack
{
	public static class BaseData
	{
		// インスタンスセットアップ
		// ************************** [ Stack ] データ生成 **************************
		public static Parameter.Item.Stack.BaseData InitializeParameter(int _itemNO, Definition.Item.TypeID _typeID)
		{
			// スタック系ベースデータ
			var p = new Parameter.Item.Stack.BaseData();

			// スタック用共通情報
			p.ItemID = Definition.Item.ItemID.StackRecovery;
			// Only ItemNO and Type come from the arguments; every other field is a fixed value,
			// and the item is marked PC only.
			p.ItemNO = _itemNO;
			p.Kind = Definition.Item.KindID.Stack;
			p.Type = _typeID;
			p.Sub = Definition.Item.SubID.None;
			p.Index = 0;
			p.Name = "ダミースタック";
			p.Rarity = 2;
			p.SortOrder = 0;
			p.IconID = 1;
			p.Price = 600;
			p.IsProhibitStock = false;
			p.IsProhibitBusiness = false;
			p.IsProhibitSale = false;
			p.IsProhibitDiscard = false;
			p.IsProhibitRareTransfer = false;
			p.IsQuestItem = false;
			p.IsProhibitDistribution = false;
			p.IsProhibitTrade = false;
			p.IsProhibitDisplay = false;
			p.IsPackOverFlow = false;
			p.SalePrice = 300;
			p.IsPaidScratch = false;
			p.IsPCOnly = true;

			// The sub-parts come from their Initialize methods, so Dynamic starts unlocked with a
			// Count of 1 and the other parts keep their defaults.
			p.Static = Static.InitializeParameter(p.Type);
			p.Dynamic = Dynamic.InitializeParameter();
			p.EquipInformation = EquipInformation.InitializeParameter();
			p.Spec = Spec.InitializeParameter();


			return p;
		}


		// シリアライズ前ダミーパラメーターセットアップ
		public static Parameter.Item.Stack.BaseData SetupDummyParameter(CharaItemCommon common)
		{
			// A null record is replaced by an empty one, so the flag and itemno reads below never
			// dereference null.
			if (common == null)
			{
				common = new CharaItemCommon();
			}

			// スタック系ベースデータ
			var p = new Parameter.Item.Stack.BaseData();

			// スタック用共通情報
			p.Kind = Definition.Item.KindID.Stack;
			// Type, Sub and ItemID are all None, and rarity, icon and both prices are zero, so
			// nothing here points at a catalogue entry.
			p.Type = Definition.Item.TypeID.None;
			p.Sub = Definition.Item.SubID.None;
			p.Index = 0;
			p.ItemID = Definition.Item.ItemID.None;
			p.ItemNO = common.itemno;
			// The name comes from the UI text table, not from the record.
			p.Name = Contents.Text.Database.GetString_UI("pso2_item_dummy");
			p.Rarity = 0;
			p.SortOrder = 0;
			p.IconID = 0;
			p.Price = 0;
			// Each restriction flag is set when its counter is positive, but sale and display are
			// always prohibited here and commonflag2 and commonflag8 are not read;
			// ScratchSetUpParameter takes both from those two counters instead.
			p.IsProhibitStock = (common.commonflag0 > 0);
			p.IsProhibitBusiness = (common.commonflag1 > 0);
			p.IsProhibitSale = true;
			p.IsProhibitDiscard = (common.commonflag3 > 0);
			p.IsProhibitRareTransfer = (common.commonflag4 > 0);
			p.IsQuestItem = (common.commonflag5 > 0);
			p.IsProhibitDistribution = (common.commonflag6 > 0);
			p.IsProhibitTrade = (common.commonflag7 > 0);
			p.IsProhibitDisplay = true;
			p.IsPackOverFlow = (common.packOverFlow > 0);
			p.SalePrice = 0;
			p.IsPaidScratch = false;

			// Type was set to None above, so Static is created for TypeID.None.
			p.Static = Static.InitializeParameter(p.Type);
			p.Dynamic = Dynamic.InitializeParameter();
			p.EquipInformation = EquipInformation.InitializeParameter();
			p.Spec = Spec.InitializeParameter();

			return p;
		}


		// シリアライズ前前パラメーターセットアップ
		public static Parameter.Item.Stack.BaseData SetupParameter(CharaItemCommon common, bool _NoInventory = false)
		{
			// Before any type check, the master number's Kind must be a defined KindID and must
			// equal Stack; this object is later replaced by the one CommonData returns.
			var p = new Parameter.Item.Stack.BaseData();

			// MasterNO
			Parameter.Item.MasterNO masterNO = MasterNO.LongToMasterNO(common.masterno);



			// バリデートチェック
			// マスタの整合性
			if (SystemError.IsCheck(Enum.IsDefined(typeof(KindID), masterNO.Kind), SystemErrorCode.UID.CODE_0405, "ItemNO[" + common.itemno + "]:Definition of unexpected came."))
			{
				return null;
			}
			// 種別
			if (SystemError.IsCheck(masterNO.Kind == KindID.Stack, SystemErrorCode.UID.CODE_0406, "ItemNO[" + common.itemno + "]:Kind:Not stack items."))
			{
				return null;
			}

			// スタック種別
			switch (masterNO.Type)
			{
				// Only the Type values listed here are accepted. ScratchSetUpParameter repeats the
				// same list, so a Type added to only one list is accepted on that path alone.
				case TypeID.WeaponSword:
				case TypeID.WeaponWiredLance:
				case TypeID.WeaponPartizan:
				case TypeID.WeaponDoubleSaber:
				case TypeID.WeaponKnuckle:
				case TypeID.WeaponGunSlash:
				case TypeID.WeaponAssaultRifle:
				case TypeID.WeaponLauncher:
				case TypeID.WeaponTwinMachineGun:
				case TypeID.WeaponRod:
				case TypeID.WeaponTalis:
				case TypeID.WeaponWand:
				case TypeID.WeaponKatana:
				case TypeID.WeaponBulletBow:
				case TypeID.WeaponJetBoots:
				case TypeID.WeaponDualBlade:
				case TypeID.WeaponTact:
				case TypeID.StackMusicDisk:
				case TypeID.StackTicket:
				case TypeID.StackPass:
				case TypeID.StackLobbyAction:
				case TypeID.StackAddMagSupport:
				case TypeID.StackMakeTicket:
				case TypeID.StackEyeTicket:
				case TypeID.StackEyebrowTicket:
				case TypeID.StackEyelashesTicket:
				case TypeID.StackBodyPaintTicket:
				case TypeID.StackLuckyBag:
				case TypeID.StackEnemyTrigger:
				case TypeID.StackMagDD:
				case TypeID.StackMagSAA:
				case TypeID.BaseWearMale:
				case TypeID.BaseWearFemale:
				case TypeID.InnerWearMale:
				case TypeID.InnerWearFemale:
				case TypeID.Parfait:
				case TypeID.Roll:
				case TypeID.Cookie:
				case TypeID.Pancake:
				case TypeID.Ramune:
				case TypeID.Crepe:
				case TypeID.Stick:
				case TypeID.Sandwich:
				case TypeID.Gumi:
				case TypeID.IceBlock:
				case TypeID.GatBoost:
				case TypeID.GatCMineral:
				case TypeID.GatCJewel:
				case TypeID.GatCVegetable:
				case TypeID.GatCFruit:
				case TypeID.GatCCereal:
				case TypeID.GatCBean:
				case TypeID.GatCMushroom:
				case TypeID.GatCFungus:
				case TypeID.GatCFlower:
				case TypeID.GatCEgg:
				case TypeID.GatCOther:
				case TypeID.GatFFish:
				case TypeID.GatFShellfish:
				case TypeID.GatFCrustacean:
				case TypeID.GatFMollusk:
				case TypeID.GatFMarineAnimals:
				case TypeID.GatFReptiles:
				case TypeID.GatFMarinePlants:
				case TypeID.GatFOther:
				case TypeID.GatOMeat:
				case TypeID.GatOOther:
				case TypeID.GatODust:
				case TypeID.StackQuestTrigger:
				case TypeID.StackFacePattern:
				case TypeID.StackGachaTradePass:
					break;

				default:
					// 未知の受信パラメータです。[種・Type]
					SystemError.IsCheck(false, SystemErrorCode.UID.CODE_0407, "ItemNO[" + common.itemno + "]:Type:Not stack items.");
					// An unlisted Type is reported with CODE_0407 and always returns null,
					// whatever IsCheck returns.
					return null;
			}



			// アイテム情報、ステータス共通情報
			p = (Parameter.Item.Stack.BaseData)CommonData.SetupCommonParameter(common);

			// A null from CommonData is passed on unchanged; otherwise CommonData has supplied the
			// name, ItemID, ItemNO and rarity checked below.
			if (p == null)
			{
				return p;
			}



			// バリデートチェック
			// 硬直
			if (string.IsNullOrEmpty(p.Name))
			{
				// An empty name is reported, and the object is returned flagged IsPCOnly before
				// the ItemID, ItemNO and rarity checks run and without any sub-parts attached.
				SystemError.IsCheck(false, SystemErrorCode.UID.CODE_0408, "ItemNO[" + common.itemno + "]:name:Not stack items.", true);
				p.IsPCOnly = true;
				return p;
			}
			//種別
			switch (p.ItemID)
			{
				// An ItemID outside this list is reported, but the build stops only if IsCheck
				// returns true; when it returns false, setup carries on with that ItemID.
				case ItemID.StackRecovery:
				case ItemID.StackBoost:
				case ItemID.StackTool:
				case ItemID.StackToolMobile:
				case ItemID.StackMagPB:
				case ItemID.StackMagAA:
				case ItemID.StackMagTA:
				case ItemID.StackMagHT:
				case ItemID.StackMagCL:
				case ItemID.StackMagFD:
				case ItemID.StackTicket:
				case ItemID.StackPass:
				case ItemID.StackAddMagSupport:
				case ItemID.StackRoomGoods:
				case ItemID.StackMusicDisc:
				case ItemID.StackOther:
				case ItemID.PetCandy:
					break;

				default:
					if (SystemError.IsCheck(false, SystemErrorCode.UID.CODE_0410, "ItemNO[" + common.itemno + "]:Illegal itemID.", true))
					{
						return null;
					}
					break;
			}
			// ItemNO
			if (SystemError.IsCheck((p.ItemNO != 0) || _NoInventory, SystemErrorCode.UID.CODE_0411, "ItemNO[" + common.itemno + "]:Illegal itemNO.", true))
			{
				// Reached when ItemNO is 0 and _NoInventory is false.
				return null;
			}
			// レアリティ
			if (SystemError.IsCheck(p.Rarity > 0, SystemErrorCode.UID.CODE_0412, "ItemNO[" + common.itemno + "]:Illegal rarity.", true))
			{
				return null;
			}



			// 静的パラメーターセットアップ
			p.Static = Static.InitializeParameter(p.Type);



			// 動的パラメーターセットアップ
			p.Dynamic = Dynamic.SetupParameter(common);



			// 装備情報パラメータセットアップ
			p.EquipInformation = EquipInformation.SetupParameter(common);



			// スペックパラメーターセットアップ
			if (common.exparams != null)
			{
				// Spec needs exparams and reads Dynamic.Count, so Dynamic must be assigned first;
				// when exparams is null, p.Spec is not assigned here. Static, by contrast, is
				// built from Type alone.
				p.Spec = Spec.SetupParameter(common, p.ItemID, p.Dynamic.Count);
			}

			return p;
		}


		// スクラッチ時前パラメーターセットアップ
		public static Parameter.Item.Stack.BaseData ScratchSetUpParameter(CharaItemCommon common)
		{
			// Unlike SetupParameter, this path does not call CommonData; it fills kind, type,
			// name, ItemID, rarity, icon, price and flags itself.
			var p = new Parameter.Item.Stack.BaseData();

			Parameter.Item.MasterNO masterNO = MasterNO.LongToMasterNO(common.masterno);

			// バリデートチェック
			// マスタの整合性
			if (SystemError.IsCheck(Enum.IsDefined(typeof(KindID), masterNO.Kind), SystemErrorCode.UID.CODE_0414, "ItemNO[" + common.itemno + "]:Definition of unexpected came."))
			{
				return null;
			}
			// 種別
			if (SystemError.IsCheck(masterNO.Kind == KindID.Stack, SystemErrorCode.UID.CODE_0415, "ItemNO[" + common.itemno + "]:Kind:Not stack items."))
			{
				return null;
			}

			// スタック種別
			switch (masterNO.Type)
			{
				// This is the same accepted Type list as in SetupParameter; an unlisted Type is
				// reported with CODE_0416 and returns null.
				case TypeID.WeaponSword:
				case TypeID.WeaponWiredLance:
				case TypeID.WeaponPartizan:
				case TypeID.WeaponDoubleSaber:
				case TypeID.WeaponKnuckle:
				case TypeID.WeaponGunSlash:
				case TypeID.WeaponAssaultRifle:
				case TypeID.WeaponLauncher:
				case TypeID.WeaponTwinMachineGun:
				case TypeID.WeaponRod:
				case TypeID.WeaponTalis:
				case TypeID.WeaponWand:
				case TypeID.WeaponKatana:
				case TypeID.WeaponBulletBow:
				case TypeID.WeaponJetBoots:
				case TypeID.WeaponDualBlade:
				case TypeID.WeaponTact:
				case TypeID.StackMusicDisk:
				case TypeID.StackTicket:
				case TypeID.StackPass:
				case TypeID.StackLobbyAction:
				case TypeID.StackAddMagSupport:
				case TypeID.StackMakeTicket:
				case TypeID.StackEyeTicket:
				case TypeID.StackEyebrowTicket:
				case TypeID.StackEyelashesTicket:
				case TypeID.StackBodyPaintTicket:
				case TypeID.StackLuckyBag:
				case TypeID.StackEnemyTrigger:
				case TypeID.StackMagDD:
				case TypeID.StackMagSAA:
				case TypeID.BaseWearMale:
				case TypeID.BaseWearFemale:
				case TypeID.InnerWearMale:
				case TypeID.InnerWearFemale:
				case TypeID.Parfait:
				case TypeID.Roll:
				case TypeID.Cookie:
				case TypeID.Pancake:
				case TypeID.Ramune:
				case TypeID.Crepe:
				case TypeID.Stick:
				case TypeID.Sandwich:
				case TypeID.Gumi:
				case TypeID.IceBlock:
				case TypeID.GatBoost:
				case TypeID.GatCMineral:
				case TypeID.GatCJewel:
				case TypeID.GatCVegetable:
				case TypeID.GatCFruit:
				case TypeID.GatCCereal:
				case TypeID.GatCBean:
				case TypeID.GatCMushroom:
				case TypeID.GatCFungus:
				case TypeID.GatCFlower:
				case TypeID.GatCEgg:
				case TypeID.GatCOther:
				case TypeID.GatFFish:
				case TypeID.GatFShellfish:
				case TypeID.GatFCrustacean:
				case TypeID.GatFMollusk:
				case TypeID.GatFMarineAnimals:
				case TypeID.GatFReptiles:
				case TypeID.GatFMarinePlants:
				case TypeID.GatFOther:
				case TypeID.GatOMeat:
				case TypeID.GatOOther:
				case TypeID.GatODust:
				case TypeID.StackQuestTrigger:
				case TypeID.StackFacePattern:
				case TypeID.StackGachaTradePass:
					break;

				default:
					// 未知の受信パラメータです。[種・Type]
					SystemError.IsCheck(false, SystemErrorCode.UID.CODE_0416, "ItemNO[" + common.itemno + "]:TypeID:Not stack items.");
					return null;
			}


			// 種別
			p.Kind = masterNO.Kind;
			// タイプ
			p.Type = masterNO.Type;
			// サブ
			p.Sub = masterNO.Sub;
			// インデックス
			p.Index = masterNO.Index;


			// アイテム名
			string stackName = string.Empty;
			// The entry is looked up by a TextID chosen from Type, then by the Kind, Type, Sub and
			// Index just copied from the master number.
			Contents.TextID id = Contents.Text.Database.GetTextID_Stack(p.Type);
			Contents.Text.Item.Information informationStack = Contents.Text.Database.GetInformation_Item(id, p.Kind, p.Type, p.Sub, p.Index);
			if (informationStack != null)
			{
				stackName = informationStack.Name;
			}
			else
			{
				// 未知の受信パラメータです。[スタック名・StackName]
				SystemError.IsCheck(false, SystemErrorCode.UID.CODE_0417, "ItemNO[" + common.itemno + "]:name:Not stack items.", true);
				// A missing text entry is reported, but the build goes on under this fixed name
				// instead of returning null.
				stackName = "Dummy Stack";
			}



			// これからの用法
			p.ItemID = ItemSerializer.Inventory.CalcItemId(masterNO);
			// GAMEINDEX
			p.ItemNO = common.itemno;
			// アイテム名
			p.Name = stackName;

			// レアリティ
			p.Rarity = common.rarity;
			// ソートインデックス
			p.SortOrder = common.sortindex;
			// アイコンID
			ulong icon;
			// TryParse fails on a null, empty or non-numeric icon string, which is reported with
			// CODE_0418 and returns null; for example, "12" gives an IconID of 12.
			bool value = System.UInt64.TryParse(common.icon, out icon);
			if (value)
			{
				p.IconID = icon;
			}
			else
			{
				SystemError.IsCheck(false, SystemErrorCode.UID.CODE_0418, "ItemNO[" + common.itemno + "]:Item is invalid. [" + common.name + "]");
				return null;
			}
			// 金額
			p.Price = (ulong)common.basevalue;


			// バリデートチェック
			//種別
			switch (p.ItemID)
			{
				// As in SetupParameter, an unlisted ItemID stops the build only when IsCheck
				// returns true.
				case ItemID.StackRecovery:
				case ItemID.StackBoost:
				case ItemID.StackTool:
				case ItemID.StackToolMobile:
				case ItemID.StackMagPB:
				case ItemID.StackMagAA:
				case ItemID.StackMagTA:
				case ItemID.StackMagHT:
				case ItemID.StackMagCL:
				case ItemID.StackMagFD:
				case ItemID.StackTicket:
				case ItemID.StackPass:
				case ItemID.StackAddMagSupport:
				case ItemID.StackRoomGoods:
				case ItemID.StackMusicDisc:
				case ItemID.StackOther:
				case ItemID.PetCandy:
					break;

				default:
					if (SystemError.IsCheck(false, SystemErrorCode.UID.CODE_0419, "ItemNO[" + common.itemno + "]:Illegal itemID.", true))
					{
						return null;
					}
					break;
			}
			// レアリティ
			if (SystemError.IsCheck(p.Rarity > 0, SystemErrorCode.UID.CODE_0421, "ItemNO[" + common.itemno + "]:Illegal rarity.", true))
			{
				// A record with rarity 0 ends here, before any flags or sub-parts are set.
				return null;
			}



			// 売却共通情報
			// 牧場出し
			p.IsProhibitStock = (common.commonflag0 > 0);
			// 事務所搬入
			p.IsProhibitBusiness = (common.commonflag1 > 0);
			// 売却可能
			p.IsProhibitSale = (common.commonflag2 > 0);
			// 廃棄可能
			p.IsProhibitDiscard = (common.commonflag3 > 0);
			// レア袋譲渡
			p.IsProhibitRareTransfer = (common.commonflag4 > 0);
			// クエストアイテム
			p.IsQuestItem = (common.commonflag5 > 0);
			// アイテム配布
			p.IsProhibitDistribution = (common.commonflag6 > 0);
			// アイテム交換・譲渡・マドラーP:(共通情報)アイテム交換譲渡
			p.IsProhibitTrade = (common.commonflag7 > 0);
			// アイテム展示
			p.IsProhibitDisplay = (common.commonflag8 > 0);
			// 一括取得時所持上限突破対象
			p.IsPackOverFlow = (common.packOverFlow > 0);
			// 売却NT
			p.SalePrice = common.saleValue;
			// 有料ガチャの際に使えるかどうか
			p.IsPaidScratch = (common.paidScratchFlag == 1);

			// 静的パラメーターセットアップ
			p.Static = Static.InitializeParameter(p.Type);

			// 動的パラメーターセットアップ
			p.Dynamic = Dynamic.SetupParameter(common);

			// 装備情報パラメータセットアップ
			p.EquipInformation = EquipInformation.SetupParameter(common);

			// スペックパラメーターセットアップ
			if (common.exparams != null)
			{
				// The flags above read commonflag0 to commonflag8, and IsPaidScratch is true only
				// when paidScratchFlag is exactly 1. As in SetupParameter, Spec is built only when
				// exparams is present and Dynamic has already been set.
				p.Spec = Spec.SetupParameter(common, p.ItemID, p.Dynamic.Count);
			}

			return p;
		}
	}
}
