/*
 * Builds WeaponCamouflage BaseData item parameters in three ways. InitializeParameter fills fixed
 * placeholder values. SetupParameter and ScratchSetupParameter first decode common.masterno and
 * reject anything that is not a defined kind, the WeaponCamouflage kind and one of eighteen listed
 * weapon types. SetupParameter then takes the shared item fields from
 * CommonData.SetupCommonParameter, while ScratchSetupParameter fills them itself from common and
 * the text database. Both check item ID, rarity and icon group, then attach Static, Dynamic,
 * EquipInformation and Spec in that order. A failed check reports through SystemError.IsCheck and
 * returns null; a missing name instead returns a partial object marked IsPCOnly.
 */
namespace ItemSerializer.WeaponCamouflage
{
	/// <summary>
	/// 格納クラス[Item.WeaponCamouflage.BaseData].
	/// </summary>
	public static class BaseData
	{
		/// <summary>
		/// Creates a placeholder camouflage for the given item number and weapon type. It has a
		/// fixed name, rarity 2, icon 1, price 600, sale price 300, and every prohibit and quest
		/// flag false. Static is built after Type is assigned because it takes parameter.Type, and
		/// Dynamic comes from its own InitializeParameter. EquipInformation and Spec are not
		/// assigned here.
		/// </summary>
		public static global::Parameter.Item.WeaponCamouflage.BaseData InitializeParameter(int _itemNO,global::Definition.Item.TypeID _typeID)
		{
			global::Parameter.Item.WeaponCamouflage.BaseData parameter = new global::Parameter.Item.WeaponCamouflage.BaseData();
			parameter.ItemID			= global::Definition.Item.ItemID.WeaponCamouflage;
			parameter.ItemNO			= _itemNO;
			parameter.Kind				= global::Definition.Item.KindID.WeaponCamouflage;
			parameter.Type				= _typeID;
			parameter.Sub				= global::Definition.Item.SubID.None;
			parameter.Index				= 0;
			parameter.Name				= "ダミー武器迷彩";
			parameter.Rarity			= 2;
			parameter.SortOrder			= 0;
			parameter.IconID			= 1;
			parameter.Price				= 600;
			parameter.IsProhibitStock			= false;
			parameter.IsProhibitBusiness		= false;
			parameter.IsProhibitSale			= false;
			parameter.IsProhibitDiscard			= false;
			parameter.IsProhibitRareTransfer	= false;
			parameter.IsQuestItem				= false;
			parameter.IsProhibitDistribution	= false;
			parameter.IsProhibitTrade			= false;
			parameter.IsProhibitDisplay			= false;
			parameter.IsPackOverFlow			= false;
			parameter.SalePrice					= 300;
			parameter.IsPaidScratch				= false;
			parameter.Static			= global::ItemSerializer.WeaponCamouflage.Static.InitializeParameter(parameter.Type);
			parameter.Dynamic			= global::ItemSerializer.WeaponCamouflage.Dynamic.InitializeParameter();

			return parameter;
		}

		/// <summary>
		/// シリアライザによる設定処理.
		/// </summary>
		/// <param name="common">取得したいアイテムの共通項目情報</param>
		/// <param name="_NoInventory">インベントリ登録用アイテˆム作成の場合はtrueを渡す.</param>
		public static global::Parameter.Item.WeaponCamouflage.BaseData SetupParameter(global::Talreria.Common.O.Item.CharaItemCommon common, bool _NoInventory = false)
		{
			// Kind and Type are read from masterno before any shared field is set up, so an item
			// of the wrong category is rejected first. Each check below passes the condition that
			// must hold to SystemError.IsCheck and returns null when IsCheck returns true.
			global::Parameter.Item.WeaponCamouflage.BaseData parameter = new global::Parameter.Item.WeaponCamouflage.BaseData();

			// マスタNOの設定.
			global::Parameter.Item.MasterNO masterNO = global::ItemSerializer.MasterNO.LongToMasterNO(common.masterno);

			// カテゴリが期待外のものならnull返して調査.
			if(SystemError.IsCheck(
				global::System.Enum.IsDefined(typeof(global::Definition.Item.KindID), masterNO.Kind),
				global::SystemErrorCode.UID.CODE_0450,
				"ItemNO["+ common.itemno +"]:Definition of unexpected came.",
				false))
			{
				return null;

			}

			// 武器迷彩データでない場合はnull返して調査.
			if(SystemError.IsCheck(
				( masterNO.Kind == global::Definition.Item.KindID.WeaponCamouflage  ),
				global::SystemErrorCode.UID.CODE_0451,
				"ItemNO["+ common.itemno +"]:Not weaponCamouflage items.",
				false))
			{
				return null;
			}

			// 武器種別によるチェック.
			switch( masterNO.Type )
			{
			// Accepted weapon types. Any other TypeID, including non-weapon types, falls to
			// default and returns null. The icon check further down accepts eighteen icon groups,
			// one per type listed here.
			case global::Definition.Item.TypeID.WeaponSword :				// ソード.
			case global::Definition.Item.TypeID.WeaponWiredLance :			// ワイヤードランス.
			case global::Definition.Item.TypeID.WeaponPartizan :			// パルチザン.
			case global::Definition.Item.TypeID.WeaponTwinDagger :			// ツインダガー.
			case global::Definition.Item.TypeID.WeaponDoubleSaber :			// ダブルセイバー.
			case global::Definition.Item.TypeID.WeaponKnuckle :				// ナックル.
			case global::Definition.Item.TypeID.WeaponGunSlash :			// ガンスラッシュ.
			case global::Definition.Item.TypeID.WeaponAssaultRifle :		// アサルトライフル.
			case global::Definition.Item.TypeID.WeaponLauncher :			// ランチャー.
			case global::Definition.Item.TypeID.WeaponTwinMachineGun :		// ツインマシンガン.
			case global::Definition.Item.TypeID.WeaponRod :					// ロッド.
			case global::Definition.Item.TypeID.WeaponTalis :				// タリス.
			case global::Definition.Item.TypeID.WeaponWand :				// ワンド.
			case global::Definition.Item.TypeID.WeaponKatana :				// カタナ.
			case global::Definition.Item.TypeID.WeaponBulletBow :			// バレットボウ.
			case global::Definition.Item.TypeID.WeaponJetBoots :			// ジェットブーツ.
			case global::Definition.Item.TypeID.WeaponDualBlade :			// デュアルブレード.
			case global::Definition.Item.TypeID.WeaponTact :				// タクトの使用可能種別のみ.
				break;
			default:
				// Here the result of IsCheck is not tested; null is returned whatever it reports.
				SystemError.IsCheck(
					false,
					global::SystemErrorCode.UID.CODE_0452,
					"ItemNO["+ common.itemno +"]:Not weaponCamouflage items.",
					false);
				return null;
			}

			// Name and the ID, number, rarity and icon checked below come from
			// CommonData.SetupCommonParameter. The direct cast throws InvalidCastException if that
			// returns a non-null object of another type, and a null result is passed straight back
			// to the caller.
			parameter = (global::Parameter.Item.WeaponCamouflage.BaseData)global::ItemSerializer.CommonData.SetupCommonParameter(common);
			if(parameter == null) return parameter;
			// A null or empty name ends setup early. After reporting, the object is returned
			// marked IsPCOnly without the ID, number, rarity and icon checks, and without Static,
			// Dynamic, EquipInformation or Spec being assigned here.
			if(string.IsNullOrEmpty(parameter.Name))
			{
				SystemError.IsCheck(
					false,
					global::SystemErrorCode.UID.CODE_0453,
					"ItemNO["+ common.itemno +"]:Not weaponCamouflage items.",
					true
				);
				parameter.IsPCOnly = true;
				return parameter;
			}

			// IDのチェック.
			if(SystemError.IsCheck(
				( parameter.ItemID == global::Definition.Item.ItemID.WeaponCamouflage ),
				global::SystemErrorCode.UID.CODE_0454,
				"ItemNO["+ common.itemno +"]:Illegal itemID.",
				true))
			{
				return null;
			}
			// ｱｲﾃﾑNoのチェック
			if(SystemError.IsCheck(
				( ((parameter.ItemNO != 0) || (_NoInventory == true)) ),
				global::SystemErrorCode.UID.CODE_0455,
				"ItemNO["+ common.itemno +"]:Illegal itemNO.",
				true))
			{
				// Reached when ItemNO is 0 and _NoInventory is false. For example, ItemNO 0 with
				// the default false returns null, while passing _NoInventory = true lets the same
				// item through.
				return null;
			}

			// レア度チェック.
			if(SystemError.IsCheck(
				(parameter.Rarity > 0),
				global::SystemErrorCode.UID.CODE_0456,
				"ItemNO["+ common.itemno +"]:Illegal rarity.",
				true))
			{
				// Reached when Rarity is 0 or less.
				return null;
			}

			// アイコンIDのチェック.
			global::System.Int64 iconIDSum = (global::System.Int64)(parameter.IconID / 10000);
			if(
				(iconIDSum >= 101) &&
				(iconIDSum <= 118))
			{
				// The offset from 101 picks the weapon slot; for example, group 105 gives case 4.
				// The range test above limits the offset to 0 to 17.
				switch( iconIDSum-101 )
				{
				case 0:															// ソード.
				case 1:															// ワイヤードランス.
				case 2:															// パルチザン.
				case 3:															// ツインダガー.
				case 4:															// ダブルセイバー.
				case 5:															// ナックル.
				case 6:															// ガンスラッシュ.
				case 7:															// アサルトライフル.
				case 8:															// ランチャー.
				case 9:															// ツインマシンガン.
				case 10:														// ロッド.
				case 11:														// タリス.
				case 12:														// ワンド.
				case 13:														// カタナ.
				case 14:														// バレットボウ.
				case 15:														// ジェットブーツ.
				case 16:														// デュアルブレード.
				case 17:														// タクト.
					break;
				default:
					if(SystemError.IsCheck(
						false,
						global::SystemErrorCode.UID.CODE_0431,
						"ItemNO["+ common.itemno +"]:Illegal iconID.",
						true))
					{
						return null;
					}
					break;
				}
			}
			else
			{
				// A group outside 101 to 118, such as IconID 9990000 giving 999, is reported here.
				// Null is returned when IsCheck returns true; otherwise setup continues with that
				// icon.
				if(SystemError.IsCheck(
					false,
					global::SystemErrorCode.UID.CODE_0431,
					"ItemNO["+ common.itemno +"]:Illegal iconID.",
					true))
				{
					return null;
				}
			}

			// 静的パラメータの取得.
			parameter.Static = global::ItemSerializer.WeaponCamouflage.Static.InitializeParameter(parameter.Type);
			// 値が取得できなかった場合はnull.
			if(SystemError.IsCheck(
				(parameter.Static != null),
				global::SystemErrorCode.UID.CODE_0458,
				"ItemNO["+ common.itemno +"]:WeaponCamouflage static parameter is null.",
				false))
			{
				return null;
			}

			// 動的パラメータの取得.
			parameter.Dynamic = global::ItemSerializer.WeaponCamouflage.Dynamic.SetupParameter(common);
			// Dynamic is decoded from common by Dynamic.SetupParameter, after Static has been
			// built from Type alone; a null result stops setup with null.
			if(SystemError.IsCheck(
				(parameter.Dynamic != null),
				global::SystemErrorCode.UID.CODE_0459,
				"ItemNO["+ common.itemno +"]:WeaponCamouflage dynamic parameter is null.",
				false))
			{
				return null;
			}

			// 装備情報の取得.
			parameter.EquipInformation = global::ItemSerializer.EquipInformation.SetupParameter(common);
			if(SystemError.IsCheck(
				(parameter.EquipInformation != null),
				global::SystemErrorCode.UID.CODE_0460,
				"ItemNO["+ common.itemno +"]:WeaponCamouflage equip parameter is null.",
				false))
			{
				return null;
			}

			// スペック情報の取得.
			parameter.Spec = global::ItemSerializer.WeaponCamouflage.Spec.SetupParameter(common);
			// Spec comes from the weapon-avatar model table entry for common.masterno, turning its
			// positive ModelID entries into the bWeaponType list.
			if(SystemError.IsCheck(
				(parameter.Spec != null),
				global::SystemErrorCode.UID.CODE_0461,
				"ItemNO["+ common.itemno +"]:WeaponCamouflage spec parameter is null.",
				false))
			{
				return null;
			}

			// Reached once none of the IsCheck calls above returned true.
			return parameter;
		}

		/// <summary>
		/// シリアライザによる設定処理.
		/// </summary>
		/// <param name="common">取得したいアイテムの共通項目情報</param>
		public static global::Parameter.Item.WeaponCamouflage.BaseData ScratchSetupParameter(global::Talreria.Common.O.Item.CharaItemCommon common)
		{
			// Runs the same kind and weapon-type gates as SetupParameter, each with its own error
			// code. It then fills the item fields directly from common and the text database
			// instead of calling CommonData.SetupCommonParameter, and it has no ItemNO check.
			global::Parameter.Item.WeaponCamouflage.BaseData parameter = new global::Parameter.Item.WeaponCamouflage.BaseData();

			// マスタNOの設定.
			global::Parameter.Item.MasterNO masterNO = global::ItemSerializer.MasterNO.LongToMasterNO(common.masterno);

			// カテゴリが期待外のものならnull返して調査.
			if(SystemError.IsCheck(
				global::System.Enum.IsDefined(typeof(global::Definition.Item.KindID), masterNO.Kind),
				global::SystemErrorCode.UID.CODE_0462,
				"ItemNO["+ common.itemno +"]:Definition of unexpected came.",
				false))
			{
				return null;

			}

			// 武器迷彩データでない場合はnull返して調査.
			if(SystemError.IsCheck(
				( masterNO.Kind == global::Definition.Item.KindID.WeaponCamouflage  ),
				global::SystemErrorCode.UID.CODE_0463,
				"ItemNO["+ common.itemno +"]:Not weaponCamouflage items.",
				false))
			{
				return null;
			}

			// 武器種別によるチェック.
			switch( masterNO.Type )
			{
			case global::Definition.Item.TypeID.WeaponSword :				// ソード.
			case global::Definition.Item.TypeID.WeaponWiredLance :			// ワイヤードランス.
			case global::Definition.Item.TypeID.WeaponPartizan :			// パルチザン.
			case global::Definition.Item.TypeID.WeaponTwinDagger :			// ツインダガー.
			case global::Definition.Item.TypeID.WeaponDoubleSaber :			// ダブルセイバー.
			case global::Definition.Item.TypeID.WeaponKnuckle :				// ナックル.
			case global::Definition.Item.TypeID.WeaponGunSlash :			// ガンスラッシュ.
			case global::Definition.Item.TypeID.WeaponAssaultRifle :		// アサルトライフル.
			case global::Definition.Item.TypeID.WeaponLauncher :			// ランチャー.
			case global::Definition.Item.TypeID.WeaponTwinMachineGun :		// ツインマシンガン.
			case global::Definition.Item.TypeID.WeaponRod :					// ロッド.
			case global::Definition.Item.TypeID.WeaponTalis :				// タリス.
			case global::Definition.Item.TypeID.WeaponWand :				// ワンド.
			case global::Definition.Item.TypeID.WeaponKatana :				// カタナ.
			case global::Definition.Item.TypeID.WeaponBulletBow :			// バレットボウ.
			case global::Definition.Item.TypeID.WeaponJetBoots :			// ジェットブーツ.
			case global::Definition.Item.TypeID.WeaponDualBlade :			// デュアルブレード.
			case global::Definition.Item.TypeID.WeaponTact :				// タクトの使用可能種別のみ.
				break;
			default:
				SystemError.IsCheck(
					false,
					global::SystemErrorCode.UID.CODE_0464,
					"ItemNO["+ common.itemno +"]:Not weaponCamouflage items.",
					false);
				return null;
			}

			// Kind, Type, Sub and Index are copied from masterNO first because the text lookup
			// below keys on them.
			parameter.Kind							= masterNO.Kind;
			parameter.Type							= masterNO.Type;
			parameter.Sub							= masterNO.Sub;
			parameter.Index							= masterNO.Index;


			// テキスト情報の参照.
			global::System.String name = string.Empty;
			// The text ID is chosen by weapon type, and the name entry is then looked up by that
			// ID together with kind, type, sub and index.
			global::Contents.TextID textID						= global::Contents.Text.Database.GetTextID_WeaponCamouflage( parameter.Type , null );
			global::Contents.Text.Item.Information textInformation	= global::Contents.Text.Database.GetInformation_Item( textID , parameter.Kind , parameter.Type , parameter.Sub , parameter.Index );
			// With no text entry the item counts as PC-only. The object returned in that branch
			// has only Kind, Type, Sub, Index and IsPCOnly set, with no ID, name or
			// sub-parameters.
			if( textInformation != null )
			{
				name = textInformation.Name;
			}
			// 取得できない場合、PC専用アイテムとみなす
			else
			{
				SystemError.IsCheck(
					false,
					global::SystemErrorCode.UID.CODE_0465,
					"ItemNO["+ common.itemno +"]:Not weaponCamouflage items.",
					true
				);
				parameter.IsPCOnly = true;
				return parameter;
			}

			// ItemID is derived from masterNO by Inventory.CalcItemId rather than read from
			// common, and the check below rejects anything that does not map to WeaponCamouflage.
			parameter.ItemID = global::ItemSerializer.Inventory.CalcItemId( masterNO );
			parameter.ItemNO						= common.itemno;
			parameter.Name							= name;
			parameter.Rarity						= common.rarity;
			parameter.SortOrder						= common.sortindex;
			// common.icon is a string parsed with UInt64.Parse, so a null, non-numeric or
			// out-of-range value throws instead of reaching the icon check.
			parameter.IconID						= global::System.UInt64.Parse( common.icon );
			parameter.Price							= (global::System.UInt64)common.basevalue;

			// IDの設定チェック.
			if(SystemError.IsCheck(
				( parameter.ItemID == global::Definition.Item.ItemID.WeaponCamouflage ),
				global::SystemErrorCode.UID.CODE_0466,
				"ItemNO["+ common.itemno +"]:Illegal itemID.",
				true))
			{
				return null;
			}

			// レア度チェック.
			if(SystemError.IsCheck(
				(parameter.Rarity > 0),
				global::SystemErrorCode.UID.CODE_0467,
				"ItemNO["+ common.itemno +"]:Illegal rarity.",
				true))
			{
				return null;
			}

			// アイコンIDのチェック.
			global::System.UInt64 iconIDSum		= parameter.IconID/10000;
			// The UInt64 group is cast to Int64 only for the comparison. IconID 1180000 gives
			// group 118, the last accepted value, while 1190000 gives 119 and is reported with the
			// IconID in the message.
			if(
				((global::System.Int64)iconIDSum >= 101) &&
				((global::System.Int64)iconIDSum <= 118))
			{
				switch( iconIDSum-101 )
				{
				case 0:															// ソード.
				case 1:															// ワイヤードランス.
				case 2:															// パルチザン.
				case 3:															// ツインダガー.
				case 4:															// ダブルセイバー.
				case 5:															// ナックル.
				case 6:															// ガンスラッシュ.
				case 7:															// アサルトライフル.
				case 8:															// ランチャー.
				case 9:															// ツインマシンガン.
				case 10:														// ロッド.
				case 11:														// タリス.
				case 12:														// ワンド.
				case 13:														// カタナ.
				case 14:														// バレットボウ.
				case 15:														// ジェットブーツ.
				case 16:														// デュアルブレード.
				case 17:														// タクト.
					break;
				default:
					if(SystemError.IsCheck(
						false,
						global::SystemErrorCode.UID.CODE_0468,
						"ItemNO["+ common.itemno +"]:Illegal iconID. result.IconID="+ parameter.IconID,
						true))
					{
						return null;
					}
					break;
				}
			}
			else
			{
				if(SystemError.IsCheck(
					false,
					global::SystemErrorCode.UID.CODE_0468,
					"ItemNO["+ common.itemno +"]:Illegal iconID. result.IconID="+ parameter.IconID,
					true))
				{
					return null;
				}
			}

			// フラグ関係の設定.
			parameter.IsProhibitStock				= (common.commonflag0 > 0);
			parameter.IsProhibitBusiness			= (common.commonflag1 > 0);
			parameter.IsProhibitSale				= (common.commonflag2 > 0);
			parameter.IsProhibitDiscard				= (common.commonflag3 > 0);
			parameter.IsProhibitRareTransfer		= (common.commonflag4 > 0);
			parameter.IsQuestItem					= (common.commonflag5 > 0);
			parameter.IsProhibitDistribution		= (common.commonflag6 > 0);
			parameter.IsProhibitTrade				= (common.commonflag7 > 0);
			parameter.IsProhibitDisplay				= (common.commonflag8 > 0);
			parameter.IsPackOverFlow				= (common.packOverFlow > 0);
			parameter.SalePrice						= common.saleValue;
			// Paid scratch needs exactly 1; any other value, such as 2, leaves it false.
			parameter.IsPaidScratch					= (common.paidScratchFlag == 1);

			// 静的パラメータの取得.
			parameter.Static = global::ItemSerializer.WeaponCamouflage.Static.InitializeParameter(parameter.Type);
			// 値が取得できなかった場合はnull.
			if(SystemError.IsCheck(
				(parameter.Static != null),
				global::SystemErrorCode.UID.CODE_0469,
				"ItemNO["+ common.itemno +"]:WeaponCamouflage static parameter is null.",
				false))
			{
				return null;
			}

			// 動的パラメータの取得.
			parameter.Dynamic = global::ItemSerializer.WeaponCamouflage.Dynamic.SetupParameter(common);
			// Dynamic, EquipInformation and Spec are built from the same common record as in
			// SetupParameter, each null result reported with its own error code.
			if(SystemError.IsCheck(
				(parameter.Dynamic != null),
				global::SystemErrorCode.UID.CODE_0470,
				"ItemNO["+ common.itemno +"]:WeaponCamouflage dynamic parameter is null.",
				false))
			{
				return null;
			}

			// 装備情報の取得.
			parameter.EquipInformation = global::ItemSerializer.EquipInformation.SetupParameter(common);
			if(SystemError.IsCheck(
				(parameter.EquipInformation != null),
				global::SystemErrorCode.UID.CODE_0471,
				"ItemNO["+ common.itemno +"]:WeaponCamouflage equip parameter is null.",
				false))
			{
				return null;
			}

			// スペック情報の取得.
			parameter.Spec = global::ItemSerializer.WeaponCamouflage.Spec.SetupParameter(common);
			if(SystemError.IsCheck(
				(parameter.Spec != null),
				global::SystemErrorCode.UID.CODE_0472,
				"ItemNO["+ common.itemno +"]:WeaponCamouflage spec parameter is null.",
				false))
			{
				return null;
			}

			return parameter;
		}
	}
}
