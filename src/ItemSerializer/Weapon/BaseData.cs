/*
 * Builds weapon parameter objects, either from fixed defaults or from one of two kinds of item
 * record. Both SetupParameter overloads decode and validate the master number and accept only a
 * defined weapon kind and a listed type. They then fill the common fields and check item ID, item
 * number, rarity and icon group. After that they build Static, Dynamic, EquipInformation and Spec
 * in order, since Spec reads Rarity and Dynamic.Grind. A missing display name returns the weapon
 * early with IsPCOnly set. For gamma weapons, a database lookup then overwrites grind and gamma
 * values and Spec is recalculated.
 */
namespace ItemSerializer.Weapon
{
	public static class BaseData
	{
		/// <summary>
		/// Returns a placeholder weapon: ItemID Min, which the setup paths reject as illegal, the
		/// given item number, sword type, index 0, rarity 1, price 800 and sale price 400, with
		/// every prohibit flag false. Static is keyed by the sword type assigned just above.
		/// </summary>
		public static Parameter.Item.Weapon.BaseData InitializeParameter(int _itemNO)
		{
			Parameter.Item.Weapon.BaseData weapon = new Parameter.Item.Weapon.BaseData();
			
			weapon.ItemID     = Definition.Item.ItemID.Min;
			weapon.ItemNO     = _itemNO;
			weapon.Kind       = Definition.Item.KindID.Weapon;
			weapon.Type       = Definition.Item.TypeID.WeaponSword;
			weapon.Sub        = Definition.Item.SubID.None;
			weapon.Index      = 0;
			weapon.Name       = "ソード";
			weapon.Rarity     = 1;
			weapon.SortOrder  = 1;
			weapon.IconID     = 1010001UL;
			weapon.Price      = 800;
			weapon.IsProhibitStock         = false;
			weapon.IsProhibitBusiness      = false;
			weapon.IsProhibitSale          = false;
			weapon.IsProhibitDiscard       = false;
			weapon.IsProhibitRareTransfer  = false;
			weapon.IsQuestItem             = false;
			weapon.IsProhibitDistribution  = false;
			weapon.IsProhibitTrade         = false;
			weapon.IsProhibitDisplay       = false;
			weapon.IsPackOverFlow          = false;
			weapon.SalePrice = 400;
			weapon.IsPaidScratch = false;
			
			weapon.Static        = Static.InitializeParameter(weapon.Type);
			weapon.Dynamic       = Dynamic.InitializeParameter();
			weapon.EquipInformation = EquipInformation.InitializeParameter();
			weapon.Spec          = Spec.InitializeParameter();
			
			return weapon;
		}

		/// <summary>
		/// Builds a weapon from a character item record and its weapon extra params. _NoInventory
		/// lets a record with item number 0 pass the item-number check. Returns null when a
		/// reported check fails, or a partial weapon flagged IsPCOnly when the name is missing.
		/// </summary>
		public static Parameter.Item.Weapon.BaseData SetupParameter(Talreria.Common.O.Item.CharaItemCommon common, Talreria.Common.O.Item.WeaponExParams param, bool _NoInventory = false)
		{
			Parameter.Item.Weapon.BaseData weapon = new Parameter.Item.Weapon.BaseData();

			//---------- 共通パラメーター取得 ----------//
			Parameter.Item.MasterNO masterNO = ItemSerializer.MasterNO.LongToMasterNO(common.masterno);
			
			//---------- MasterNO妥当性チェック ----------//
			if (SystemError.IsCheck(System.Enum.IsDefined(typeof(Definition.Item.KindID), masterNO.Kind),
				SystemErrorCode.UID.CODE_0424, "ItemNO[" + common.itemno + "]:Definition of unexpected came.", false))
			{
				return null;
			}

			// The kind must be both defined and equal to Weapon; only then is the type checked
			// against the weapon list below.
			if (SystemError.IsCheck(masterNO.Kind == Definition.Item.KindID.Weapon,
				SystemErrorCode.UID.CODE_0425, "ItemNO[" + common.itemno + "]:Not weapon items.", false))
			{
				return null;
			}
			
			// Accepts the eighteen listed weapon types. Any other type is logged with its integer
			// value under CODE_0426 and returns null whatever IsCheck returns.
			switch (masterNO.Type)
			{
				// ソード
				case Definition.Item.TypeID.WeaponSword:
				// ワイヤード・ランス
				case Definition.Item.TypeID.WeaponWiredLance:
				// パルチザン
				case Definition.Item.TypeID.WeaponPartizan:
				// ツインダガー
				case Definition.Item.TypeID.WeaponTwinDagger:
				// ダブルサーベル
				case Definition.Item.TypeID.WeaponDoubleSaber:
				// ナックル
				case Definition.Item.TypeID.WeaponKnuckle:
				// ガンスラッシュ
				case Definition.Item.TypeID.WeaponGunSlash:
				// アサルトライフル
				case Definition.Item.TypeID.WeaponAssaultRifle:
				// ランチャー
				case Definition.Item.TypeID.WeaponLauncher:
				// ツインマシンガン
				case Definition.Item.TypeID.WeaponTwinMachineGun:
				// ロッド
				case Definition.Item.TypeID.WeaponRod:
				// タリス
				case Definition.Item.TypeID.WeaponTalis:
				// ワンド
				case Definition.Item.TypeID.WeaponWand:
				// カタナ
				case Definition.Item.TypeID.WeaponKatana:
				// バレットボウ
				case Definition.Item.TypeID.WeaponBulletBow:
				//ジェットブーツ
				case Definition.Item.TypeID.WeaponJetBoots:
				// デュアルブレード
				case Definition.Item.TypeID.WeaponDualBlade:
				// タクト
				case Definition.Item.TypeID.WeaponTact:
					{
						break;
					}
				default:
					{
						SystemError.IsCheck(
							false,
							SystemErrorCode.UID.CODE_0426, "ItemNO[" + common.itemno + "]:Not weapon items.("+(int)masterNO.Type+")", false);

						return null;
					}
			}

			//---------- 共通パラメーター適用 ----------//
			weapon = (Parameter.Item.Weapon.BaseData)(ItemSerializer.CommonData.SetupCommonParameter(common));
			
			// A null from the common setup is returned as is, before any weapon-specific check
			// runs.
			if (weapon == null)
			{
				return weapon;
			}
			
			//---------- 表示ID不明な場合、購入不可、表示停止 ----------//
			if (System.String.IsNullOrEmpty(weapon.Name))
			{
				// A missing name is logged, and the weapon is still returned, marked IsPCOnly. It
				// skips the ID, number, rarity and icon checks and is built without Static,
				// Dynamic, EquipInformation and Spec here.
				SystemError.IsCheck(
					false,
					SystemErrorCode.UID.CODE_0339,"ItemNO[" + common.itemno + "]:Not weapon items. Kynd[" + weapon.Kind + "]:Type[" + weapon.Type + "]:Sub[" + weapon.Sub + "]:Index[" + weapon.Index + "]", true);
				weapon.IsPCOnly = true;
				return weapon;
			}
			
			// Index 65534 sets isDummySheet, which exempts the weapon from the rarity check below.
			bool isDummySheet   = (weapon.Index == 65534);
			
			if (SystemError.IsCheck(
				weapon.ItemID == Definition.Item.ItemID.Min,
				SystemErrorCode.UID.CODE_0428, "ItemNO[" + common.itemno + "]:Illegal itemID.", true))
			{
				return null;
			}
			
			// Passes when ItemNO is non-zero or _NoInventory is set. For example, ItemNO 0 with
			// _NoInventory false fails and returns null, while ItemNO 0 with _NoInventory true
			// passes.
			if (SystemError.IsCheck(
				(weapon.ItemNO == 0) == false || _NoInventory,
				SystemErrorCode.UID.CODE_0429, "ItemNO[" + common.itemno + "]:Illegal itemNO.", true))
			{
				return null;
			}

			// Equivalent to Rarity > 0 or a dummy sheet: rarity 0 fails for a normal weapon, while
			// a dummy sheet passes at any rarity.
			if (SystemError.IsCheck(
				(weapon.Rarity > 0 && isDummySheet == false) || isDummySheet,
				SystemErrorCode.UID.CODE_0430, "ItemNO[" + common.itemno + "]:Illegal rarity.", true))
			{
				return null;
			}

			// The icon group is IconID divided by 10000. For example, 1010001 / 10000 = 101, which
			// is then cast to WeaponIconIDCheckSum. This path accepts WeaponSword through WeaponTact.
			Definition.Item.WeaponIconIDCheckSum iconCheck = (Definition.Item.WeaponIconIDCheckSum)(weapon.IconID / 10000L);
			{
				// An icon group outside the list is logged under CODE_0431. Execution continues
				// past the break only if IsCheck returns false.
				switch(iconCheck)
				{
					case Definition.Item.WeaponIconIDCheckSum.WeaponSword:
					case Definition.Item.WeaponIconIDCheckSum.WeaponWiredLance:
					case Definition.Item.WeaponIconIDCheckSum.WeaponPartizan:
					case Definition.Item.WeaponIconIDCheckSum.WeaponTwinDagger:
					case Definition.Item.WeaponIconIDCheckSum.WeaponDoubleSaber:
					case Definition.Item.WeaponIconIDCheckSum.WeaponKnuckle:
					case Definition.Item.WeaponIconIDCheckSum.WeaponGunSlash:
					case Definition.Item.WeaponIconIDCheckSum.WeaponAssaultRifle:
					case Definition.Item.WeaponIconIDCheckSum.WeaponLauncher:
					case Definition.Item.WeaponIconIDCheckSum.WeaponTwinMachineGun:
					case Definition.Item.WeaponIconIDCheckSum.WeaponRod:
					case Definition.Item.WeaponIconIDCheckSum.WeaponTalis:
					case Definition.Item.WeaponIconIDCheckSum.WeaponWand:
					case Definition.Item.WeaponIconIDCheckSum.WeaponKatana:
					case Definition.Item.WeaponIconIDCheckSum.WeaponBulletBow:
					case Definition.Item.WeaponIconIDCheckSum.WeaponJetBoots:
					case Definition.Item.WeaponIconIDCheckSum.WeaponDualBlade:
					case Definition.Item.WeaponIconIDCheckSum.WeaponTact:
						break;
					default:
						if (SystemError.IsCheck(
							false,
							SystemErrorCode.UID.CODE_0431, "ItemNO[" + common.itemno + "]:Illegal iconID.", true))
						{
							return null;
						}
						break;
				}
			}

			//---------- セットした共通パラメーターを使用して各種パラメーター作成 ----------//
			//---------- Static・・・固定値 ----------//
			weapon.Static = Static.SetupParameter(common, weapon.Type);
			
			if (SystemError.IsCheck(
				weapon.Static != null,
				SystemErrorCode.UID.CODE_0432, "ItemNO[" + common.itemno + "]:Weapon static parameter is null.", false))
			{
				return null;
			}	
	
			//---------- Dynamic・・・可変値 ----------//
			weapon.Dynamic = Dynamic.SetupParameter(common, param);
			
			// This null check must stay before Spec is built, because that call reads
			// weapon.Dynamic.Grind.
			if (SystemError.IsCheck(
				weapon.Dynamic != null,
				SystemErrorCode.UID.CODE_0433, "ItemNO[" + common.itemno + "]:Weapon dynamic parameter is null.", false))
			{
				return null;
			}	
			
			//---------- EquipInformation・・・装備情報(所持キャラが確定していないと設定できない値) ----------//
			weapon.EquipInformation = EquipInformation.SetupParameter(common);
			
			if (SystemError.IsCheck(
				weapon.EquipInformation != null,
				SystemErrorCode.UID.CODE_0434, "ItemNO[" + common.itemno + "]:Weapon equip parameter is null.", false))
			{
				return null;
			}	
			
			//---------- Spec・・・上記から生成される値 ----------//
			weapon.Spec = Spec.SetupParameter(param, (uint)(weapon.Rarity), weapon.Dynamic.Grind);

			// Spec is built from the extra params, the rarity cast to uint and the record's grind,
			// so Rarity and Dynamic must already be final apart from gamma handling.
			if (SystemError.IsCheck(
				weapon.Spec != null,
				SystemErrorCode.UID.CODE_0435, "ItemNO[" + common.itemno + "]:Weapon spec parameter is null.", false))
			{
				return null;
			}
			
			// For gamma weapons, the lookup fills grind, experience, next experience and a
			// magnification through ref arguments. These overwrite the Dynamic values, and the
			// Spec built from the record's grind is passed to GammaWeaponRecalcGrindRate with the
			// magnification.
			if (weapon.Spec.IsGammaWeapon)
			{
				// ref arguments must be assigned before the call, so each starts at zero and keeps
				// that value if the lookup leaves it unchanged.
				byte grind = 0;
				int exp = 0;
				int nextexp = 0;
				float mag = 0f;
				Contents.Regulation.Database.GetPoint_GammaWeapon(weapon, ref grind, ref exp, ref nextexp, ref mag);
				
				weapon.Dynamic.Grind = grind;
				weapon.Dynamic.GammaExp = exp;
				weapon.Dynamic.GammaNextExp = nextexp;
				weapon.Dynamic.GammaMagnification = mag;
				
				weapon.Spec = Spec.GammaWeaponRecalcGrindRate(weapon.Spec,mag);
			}
			return weapon;
		}
		
		/// <summary>
		/// Builds a weapon from a friend's item record. Unlike the character overload, it sets
		/// kind, type, sub and index from the master number and looks up the display name itself.
		/// It also fills equippable classes from a job bit field, sets ExtendLevel, and has no
		/// _NoInventory exemption.
		/// </summary>
		public static Parameter.Item.Weapon.BaseData SetupParameter(Talreria.Common.O.Item.FriendItemCommon common, Talreria.Common.O.Item.FriendWeaponExParams param)
		{
			Parameter.Item.Weapon.BaseData weapon = new Parameter.Item.Weapon.BaseData();

			//---------- 共通パラメーター取得 ----------//
			Parameter.Item.MasterNO masterNO = ItemSerializer.MasterNO.LongToMasterNO(common.masterno);
			
			//---------- MasterNO妥当性チェック ----------//
			if (SystemError.IsCheck(System.Enum.IsDefined(typeof(Definition.Item.KindID), masterNO.Kind),
				SystemErrorCode.UID.CODE_0436, "ItemNO[" + common.itemno + "]:Definition of unexpected came.", false))
			{
				return null;
			}

			if (SystemError.IsCheck(masterNO.Kind == Definition.Item.KindID.Weapon,
				SystemErrorCode.UID.CODE_0437, "ItemNO[" + common.itemno + "]:Not weapon items.", false))
			{
				return null;
			}
			
			switch (masterNO.Type)
			{
				// ソード
				case Definition.Item.TypeID.WeaponSword:
				// ワイヤード・ランス
				case Definition.Item.TypeID.WeaponWiredLance:
				// パルチザン
				case Definition.Item.TypeID.WeaponPartizan:
				// ツインダガー
				case Definition.Item.TypeID.WeaponTwinDagger:
				// ダブルサーベル
				case Definition.Item.TypeID.WeaponDoubleSaber:
				// ナックル
				case Definition.Item.TypeID.WeaponKnuckle:
				// ガンスラッシュ
				case Definition.Item.TypeID.WeaponGunSlash:
				// アサルトライフル
				case Definition.Item.TypeID.WeaponAssaultRifle:
				// ランチャー
				case Definition.Item.TypeID.WeaponLauncher:
				// ツインマシンガン
				case Definition.Item.TypeID.WeaponTwinMachineGun:
				// ロッド
				case Definition.Item.TypeID.WeaponRod:
				// タリス
				case Definition.Item.TypeID.WeaponTalis:
				// ワンド
				case Definition.Item.TypeID.WeaponWand:
				// カタナ
				case Definition.Item.TypeID.WeaponKatana:
				// バレットボウ
				case Definition.Item.TypeID.WeaponBulletBow:
				//ジェットブーツ
				case Definition.Item.TypeID.WeaponJetBoots:
				// デュアルブレード
				case Definition.Item.TypeID.WeaponDualBlade:
				// タクト
				case Definition.Item.TypeID.WeaponTact:
					{
						break;
					}
				default:
					{
						SystemError.IsCheck(
							false,
							SystemErrorCode.UID.CODE_0438, "ItemNO[" + common.itemno + "]:Not weapon items.("+(int)masterNO.Type+")", false);

						return null;
					}
			}

			//---------- Align共通パラメーター適用 ----------//
			weapon.Kind = masterNO.Kind;
			weapon.Type = masterNO.Type;
			weapon.Sub = masterNO.Sub;
			weapon.Index = masterNO.Index;
			string finalName = string.Empty;
			// The earlier kind check already guarantees Weapon, so this flag depends only on the
			// index being 65534.
			bool isDummySheet = ( weapon.Kind == Definition.Item.KindID.Weapon && weapon.Index == 65534 );
			bool bErrorCommonParam = false;
			// Dummy sheets take their name from the SP_WEAPON explain text, and other weapons from
			// the item text for their type, sub and index. A null lookup in either case sets
			// bErrorCommonParam.
			if( isDummySheet )
			{
				Contents.Text.Explain.Information info = Contents.Text.Database.GetInformation_Explain(Contents.TextID.SP_WEAPON, "SP_WEAPON");//エラー武器
				if(info != null)
				{
					finalName = info.Name;
				}
				else
				{
					bErrorCommonParam = true;
				}
			}
			else
			{
				
				Contents.TextID textID = Contents.Text.Database.GetTextID_Weapon(weapon.Type, null);
				
				Contents.Text.Item.Information textInfo = Contents.Text.Database.GetInformation_Item(textID, weapon.Kind, weapon.Type, weapon.Sub, weapon.Index);
				if (textInfo != null)
				{
					finalName = textInfo.Name;
				}
				else
				{
					bErrorCommonParam = true;
				}
			}
			// A missing name yields an IsPCOnly weapon returned early. On this path ItemID,
			// ItemNO, Name, Rarity and IconID are not yet assigned at that point.
			if( bErrorCommonParam )
			{
				SystemError.IsCheck(
					false,
					SystemErrorCode.UID.CODE_0439, "ItemNO[" + common.itemno + "]:Not weapon items.", true);
				weapon.IsPCOnly = true;
				return weapon;
			}
			
			weapon.ItemID = ItemSerializer.Inventory.CalcItemId(masterNO);
			weapon.ItemNO = common.itemno;
			weapon.Name = finalName;
			weapon.Rarity = common.rarity;
			// ulong.Parse throws on a null or non-numeric icon string rather than producing a
			// reported check failure.
			weapon.IconID = ulong.Parse(common.icon);
			
			// The ID comes from CalcItemId on the master number; Min is rejected, the same value
			// InitializeParameter uses for its placeholder.
			if (SystemError.IsCheck(
				weapon.ItemID == Definition.Item.ItemID.Min,
				SystemErrorCode.UID.CODE_0440, "ItemNO[" + common.itemno + "]:Illegal itemID.", true))
			{
				return null;
			}
			
			// No _NoInventory exemption here: item number 0 returns null whenever IsCheck reports
			// it.
			if (SystemError.IsCheck(
				(weapon.ItemNO != 0),
				SystemErrorCode.UID.CODE_0441, "ItemNO[" + common.itemno + "]:Illegal itemNO.", true))
			{
				return null;
			}

			if (SystemError.IsCheck(
				(weapon.Rarity > 0 && isDummySheet == false) || isDummySheet,
				SystemErrorCode.UID.CODE_0442, "ItemNO[" + common.itemno + "]:Illegal rarity.", true))
			{
				return null;
			}

			// This path accepts WeaponSword through WeaponTact, as the character-record path does.
			Definition.Item.WeaponIconIDCheckSum iconCheck = (Definition.Item.WeaponIconIDCheckSum)(weapon.IconID / 10000L);
			{
				switch(iconCheck)
				{
					case Definition.Item.WeaponIconIDCheckSum.WeaponSword:
					case Definition.Item.WeaponIconIDCheckSum.WeaponWiredLance:
					case Definition.Item.WeaponIconIDCheckSum.WeaponPartizan:
					case Definition.Item.WeaponIconIDCheckSum.WeaponTwinDagger:
					case Definition.Item.WeaponIconIDCheckSum.WeaponDoubleSaber:
					case Definition.Item.WeaponIconIDCheckSum.WeaponKnuckle:
					case Definition.Item.WeaponIconIDCheckSum.WeaponGunSlash:
					case Definition.Item.WeaponIconIDCheckSum.WeaponAssaultRifle:
					case Definition.Item.WeaponIconIDCheckSum.WeaponLauncher:
					case Definition.Item.WeaponIconIDCheckSum.WeaponTwinMachineGun:
					case Definition.Item.WeaponIconIDCheckSum.WeaponRod:
					case Definition.Item.WeaponIconIDCheckSum.WeaponTalis:
					case Definition.Item.WeaponIconIDCheckSum.WeaponWand:
					case Definition.Item.WeaponIconIDCheckSum.WeaponKatana:
					case Definition.Item.WeaponIconIDCheckSum.WeaponBulletBow:
					case Definition.Item.WeaponIconIDCheckSum.WeaponJetBoots:
					case Definition.Item.WeaponIconIDCheckSum.WeaponDualBlade:
					case Definition.Item.WeaponIconIDCheckSum.WeaponTact:
						break;
					default:
						// The icon failure is logged under CODE_0431, the same code the character
						// path uses.
						if (SystemError.IsCheck(
							false,
							SystemErrorCode.UID.CODE_0431, "ItemNO[" + common.itemno + "]:Illegal iconID.", true))
						{
							return null;
						}
						break;
				}
			}

			//---------- セットした共通パラメーターを使用して各種パラメーター作成 ----------//
			//---------- Static・・・固定値 ----------//
			weapon.Static = Static.SetupParameter(common, weapon.Type);
			
			if (SystemError.IsCheck(
				weapon.Static != null,
				SystemErrorCode.UID.CODE_0444, "ItemNO[" + common.itemno + "]:Weapon static parameter is null.", false))
			{
				return null;
			}	
	
			//---------- Dynamic・・・可変値 ----------//
			weapon.Dynamic = Dynamic.SetupParameter(common, param);
			
			if (SystemError.IsCheck(
				weapon.Dynamic != null,
				SystemErrorCode.UID.CODE_0445, "ItemNO[" + common.itemno + "]:Weapon dynamic parameter is null.", false))
			{
				return null;
			}	
			
			//---------- EquipInformation・・・装備情報(所持キャラが確定していないと設定できない値) ----------//
			weapon.EquipInformation = EquipInformation.SetupParameter();
			
			if (SystemError.IsCheck(
				weapon.EquipInformation != null,
				SystemErrorCode.UID.CODE_0446, "ItemNO[" + common.itemno + "]:Weapon equip parameter is null.", false))
			{
				return null;
			}	
			
			//---------- Spec・・・上記から生成される値 ----------//
			weapon.Spec = Spec.SetupParameter(param, (uint)(weapon.Rarity), weapon.Dynamic.Grind);

			if (SystemError.IsCheck(
				weapon.Spec != null,
				SystemErrorCode.UID.CODE_0447, "ItemNO[" + common.itemno + "]:Weapon spec parameter is null.", false))
			{
				return null;
			}
			
			// Bits 15 down to 8 of flagjob map to classes 0 to 7, with bit 15 - i setting
			// EquipableClass[i]. For example, flagjob 0x8100 sets classes 0 and 7, and 0x00FF sets
			// none because only the low byte is set. A new array replaces whatever
			// EquipInformation.SetupParameter produced.
			weapon.EquipInformation.EquipableClass = new bool[8];
			for (int i = 0;i < 8;i++)
			{
				weapon.EquipInformation.EquipableClass[i] = false;
				if ((common.flagjob & (1 << (15 - i))) != 0)
				{
					weapon.EquipInformation.EquipableClass[i] = true;
				}
			}
			// ExtendLevel is copied from the record after Spec exists and before any gamma
			// recalculation, which receives this Spec.
			weapon.Spec.ExtendLevel = common.extendlevel;
			
			// Same gamma handling as the character path: look up the values, overwrite grind and
			// the gamma fields in Dynamic, then recalculate Spec with the magnification.
			if(weapon.Spec.IsGammaWeapon)
			{
				byte grind = 0;
				int exp = 0;
				int nextexp = 0;
				float mag = 0f;
				Contents.Regulation.Database.GetPoint_GammaWeapon(weapon, ref grind, ref exp, ref nextexp, ref mag);
				
				weapon.Dynamic.Grind = grind;
				weapon.Dynamic.GammaExp = exp;
				weapon.Dynamic.GammaNextExp = nextexp;
				weapon.Dynamic.GammaMagnification = mag;
				
				weapon.Spec = Spec.GammaWeaponRecalcGrindRate(weapon.Spec,mag);
			}
			return weapon;
		}
	}
}
