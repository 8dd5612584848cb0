/*
 * Converts between the game's identifier enums: weapon kinds and item type IDs in both directions,
 * special-attack IDs to element attributes, slot numbers and weapon kinds, and pet levels to
 * potential tiers. Each mapping is a switch that starts from a fallback value (None or Invalid)
 * and overwrites it only for the listed inputs, so an unlisted ID yields the fallback rather than
 * an error. AttackInfo records an attack's special-attack ID, function category, weapon kind and
 * specific ID through its Set methods, and classifies the attack from those fields. The RaidDPS
 * namespace holds only integer constants for ranking pages, list bounds, chip capacity and event
 * state.
 */
namespace Definition
{
	public class Utility
	{
		/// <summary>
		/// Starts from TypeID.None and replaces it only for the seventeen weapon kinds listed, so
		/// WeaponType.None or any other value returns TypeID.None. WeaponType.Min is paired with
		/// WeaponSword. ConvertToWeaponType holds the mirror pairs, so a listed kind converted
		/// there and back returns itself, e.g. Katana -&gt; WeaponKatana -&gt; Katana.
		/// </summary>
		public static Definition.Item.TypeID ConvertToTypeID( WeaponType weaponType )
		{
			Definition.Item.TypeID type_id = Definition.Item.TypeID.None;
			switch ( weaponType ) {
			case WeaponType.Min:				type_id = Definition.Item.TypeID.WeaponSword;				break; // ブレイド
			case WeaponType.WiredLance:			type_id = Definition.Item.TypeID.WeaponWiredLance;			break; // ランス
			case WeaponType.Partizan:			type_id = Definition.Item.TypeID.WeaponPartizan;			break; // パルチザン
			case WeaponType.TwinDagger:			type_id = Definition.Item.TypeID.WeaponTwinDagger;			break; // 短剣
			case WeaponType.DoubleSaber:		type_id = Definition.Item.TypeID.WeaponDoubleSaber;			break; // ブーメラン
			case WeaponType.Knuckle:			type_id = Definition.Item.TypeID.WeaponKnuckle;				break; // ナックル
			case WeaponType.GunSlash:			type_id = Definition.Item.TypeID.WeaponGunSlash;			break; // パイルバンカー
			case WeaponType.AssaultRifle:		type_id = Definition.Item.TypeID.WeaponAssaultRifle;		break; // アサルト
			case WeaponType.Launcher:			type_id = Definition.Item.TypeID.WeaponLauncher;			break; // ロケット
			case WeaponType.TwinMachineGun:		type_id = Definition.Item.TypeID.WeaponTwinMachineGun;		break; // ツインマシンガン
			case WeaponType.Katana:				type_id = Definition.Item.TypeID.WeaponKatana;				break; // 刀
			case WeaponType.BulletBow:			type_id = Definition.Item.TypeID.WeaponBulletBow;			break; // 弓
			case WeaponType.Rod:				type_id = Definition.Item.TypeID.WeaponRod;					break; // ワンド
			case WeaponType.Talis:				type_id = Definition.Item.TypeID.WeaponTalis;				break; // タリス
			case WeaponType.Wand:				type_id = Definition.Item.TypeID.WeaponWand;				break; // サーベル
			case WeaponType.JetBoots:			type_id = Definition.Item.TypeID.WeaponJetBoots;			break; // バードアイ
			case WeaponType.DualBlade:			type_id = Definition.Item.TypeID.WeaponDualBlade;			break; // デュアルブレード
			}

			return type_id;
		}

		/// <summary>
		/// Inverse of ConvertToTypeID for the same seventeen pairs. Any item type that is not one
		/// of these weapon IDs, including every non-weapon item, yields WeaponType.None.
		/// </summary>
		public static WeaponType ConvertToWeaponType( Definition.Item.TypeID _TypeID )
		{
			WeaponType weapon_type = WeaponType.None;
			switch ( _TypeID ) {
			case Definition.Item.TypeID.WeaponSword:				weapon_type = WeaponType.Min;				break; // ブレイド
			case Definition.Item.TypeID.WeaponWiredLance:			weapon_type = WeaponType.WiredLance;		break; // ランス
			case Definition.Item.TypeID.WeaponPartizan:				weapon_type = WeaponType.Partizan;			break; // パルチザン
			case Definition.Item.TypeID.WeaponTwinDagger:			weapon_type = WeaponType.TwinDagger;		break; // 短剣
			case Definition.Item.TypeID.WeaponDoubleSaber:			weapon_type = WeaponType.DoubleSaber;		break; // ブーメラン
			case Definition.Item.TypeID.WeaponKnuckle:				weapon_type = WeaponType.Knuckle;			break; // ナックル
			case Definition.Item.TypeID.WeaponGunSlash:				weapon_type = WeaponType.GunSlash;			break; // パイルバンカー
			case Definition.Item.TypeID.WeaponAssaultRifle:			weapon_type = WeaponType.AssaultRifle;		break; // アサルト
			case Definition.Item.TypeID.WeaponLauncher:				weapon_type = WeaponType.Launcher;			break; // ロケット
			case Definition.Item.TypeID.WeaponTwinMachineGun:		weapon_type = WeaponType.TwinMachineGun;	break; // ツインマシンガン
			case Definition.Item.TypeID.WeaponKatana:				weapon_type = WeaponType.Katana;			break; // 刀
			case Definition.Item.TypeID.WeaponBulletBow:			weapon_type = WeaponType.BulletBow;			break; // 弓
			case Definition.Item.TypeID.WeaponRod:					weapon_type = WeaponType.Rod;				break; // ワンド
			case Definition.Item.TypeID.WeaponTalis:				weapon_type = WeaponType.Talis;				break; // タリス
			case Definition.Item.TypeID.WeaponWand:					weapon_type = WeaponType.Wand;				break; // サーベル
			case Definition.Item.TypeID.WeaponJetBoots:				weapon_type = WeaponType.JetBoots;			break; // バードアイ
			case Definition.Item.TypeID.WeaponDualBlade:			weapon_type = WeaponType.DualBlade;			break; // デュアルブレード
			}

			return weapon_type;
		}

		/// <summary>
		/// フォトンアーツIDから、テクニック属性に変換
		/// </summary>
		/// <returns>テクニック属性</returns>
		/// <param name="spAtkID">フォトンアーツID</param>
		public static MagicAttribute GetTechniqueAttribute( SpAttackID spAtkID )
		{
			var ret = MagicAttribute.None;

			// Each element group mixes weapon arts (PA_) and techniques (TEC_), and every Ex
			// variant sits in the same group as its base ID, so a base and its Ex form always
			// share an element. Arts of weapons not listed here, such as AssaultRifle or Katana,
			// fall to the default branch.
			switch ( spAtkID ) {
			case SpAttackID.PA_DoubleSaver:
			case SpAttackID.PA_DoubleSaver2:
			case SpAttackID.TEC_Resta:
			case SpAttackID.TEC_Anti:
			case SpAttackID.TEC_Ilgrantz:
			case SpAttackID.PA_DoubleSaverEx:
			case SpAttackID.PA_DoubleSaver2Ex:
			case SpAttackID.TEC_RestaEx:
			case SpAttackID.TEC_AntiEx:
			case SpAttackID.TEC_IlgrantzEx:
				ret = MagicAttribute.Light;
				break;

			case SpAttackID.PA_Sword1:
			case SpAttackID.PA_Sword2:
			case SpAttackID.TEC_Shifta:
			case SpAttackID.TEC_Nafoie:
			case SpAttackID.PA_Sword1Ex:
			case SpAttackID.PA_Sword2Ex:
			case SpAttackID.TEC_ShiftaEx:
			case SpAttackID.TEC_NafoieEx:
				// This group returns MagicAttribute.Min as its attribute value, e.g. PA_Sword2Ex
				// -> Min.
				ret = MagicAttribute.Min;
				break;

			case SpAttackID.PA_WiredLance:
			case SpAttackID.PA_WiredLance2:
			case SpAttackID.TEC_Deband:
			case SpAttackID.TEC_Nabarta:
			case SpAttackID.PA_WiredLanceEx:
			case SpAttackID.PA_WiredLance2Ex:
			case SpAttackID.TEC_DebandEx:
			case SpAttackID.TEC_NabartaEx:
				ret = MagicAttribute.Ice;
				break;

			case SpAttackID.PA_Partizan:
			case SpAttackID.PA_Partizan2:
			case SpAttackID.PA_Partizan3:
			case SpAttackID.TEC_Nazonde:
			case SpAttackID.PA_PartizanEx:
			case SpAttackID.PA_Partizan2Ex:
			case SpAttackID.PA_Partizan3Ex:
			case SpAttackID.TEC_NazondeEx:
				ret = MagicAttribute.Thunder;
				break;

			case SpAttackID.PA_TwinDagger:
			case SpAttackID.PA_TwinDagger2:
			case SpAttackID.TEC_Sazan:
			case SpAttackID.PA_TwinDaggerEx:
			case SpAttackID.PA_TwinDagger2Ex:
			case SpAttackID.TEC_SazanEx:
				ret = MagicAttribute.Wind;
				break;

			case SpAttackID.PA_Knuckle:
			case SpAttackID.PA_Knuckle2:
			case SpAttackID.TEC_Ilmegido:
			case SpAttackID.PA_KnuckleEx:
			case SpAttackID.PA_Knuckle2Ex:
			case SpAttackID.TEC_IlmegidoEx:
				// e.g. PA_Knuckle2Ex -> Dark, and TEC_Ilmegido -> Dark.
				ret = MagicAttribute.Dark;
				break;

			default:
				// Same value as the initial one, so unlisted IDs return None with or without this
				// branch.
				ret = MagicAttribute.None;
				break;
			}

			return ret;
		}

		/// <summary>
		/// フォトンアーツIDから、フォトンアーツ番号に変換
		/// </summary>
		/// <returns>フォトンアーツ番号</returns>
		/// <param name="_SpAttackID">フォトンアーツID</param>
		public static PhotonArtsIndexNo GetPhotonArtsIndexNo( SpAttackID _SpAttackID )
		{
			// Only PA_ IDs appear below, so every TEC_ technique and any other ID keeps Invalid.
			// Each group pairs base arts with their Ex variants, so an Ex art always shares the
			// slot of its base.
			PhotonArtsIndexNo indexNo = PhotonArtsIndexNo.Invalid;

			switch ( _SpAttackID ) {
			// Slots are shared across weapons and are not consecutive per weapon: the sword arts 1
			// to 4 land in PA01, PA02, PA05 and PA09.
			case SpAttackID.PA_Sword1 :
			case SpAttackID.PA_TwinDagger :
			case SpAttackID.PA_DoubleSaver :
			case SpAttackID.PA_JetBoots3 :

			case SpAttackID.PA_Sword1Ex :
			case SpAttackID.PA_TwinDaggerEx :
			case SpAttackID.PA_DoubleSaverEx :
			case SpAttackID.PA_JetBoots3Ex :
				indexNo = PhotonArtsIndexNo.PA01;
				break;

			case SpAttackID.PA_Sword2	:
			case SpAttackID.PA_AssaultRifle1 :
			case SpAttackID.PA_Partizan2 :
			case SpAttackID.PA_JetBoots1 :

			case SpAttackID.PA_Sword2Ex	:
			case SpAttackID.PA_AssaultRifle1Ex :
			case SpAttackID.PA_Partizan2Ex :
			case SpAttackID.PA_JetBoots1Ex :
				indexNo = PhotonArtsIndexNo.PA02;
				break;

			case SpAttackID.PA_AssaultRifle2 :
			case SpAttackID.PA_Knuckle	:
			case SpAttackID.PA_BulletBow :

			case SpAttackID.PA_AssaultRifle2Ex :
			case SpAttackID.PA_KnuckleEx	:
			case SpAttackID.PA_BulletBowEx :
				indexNo = PhotonArtsIndexNo.PA03;
				break;

			case SpAttackID.PA_AssaultRifle3 :
			case SpAttackID.PA_DoubleSaver2 :
			case SpAttackID.PA_Luncher3 :
			case SpAttackID.PA_Katana2 :
			case SpAttackID.PA_JetBoots2 :
			case SpAttackID.PA_DualBlade1 :

			case SpAttackID.PA_AssaultRifle3Ex :
			case SpAttackID.PA_DoubleSaver2Ex :
			case SpAttackID.PA_Luncher3Ex :
			case SpAttackID.PA_Katana2Ex :
			case SpAttackID.PA_JetBoots2Ex :
			case SpAttackID.PA_DualBlade1Ex :
				// e.g. PA_Luncher3 -> PA04, while PA_Luncher -> PA05 and PA_Luncher2 -> PA11.
				indexNo = PhotonArtsIndexNo.PA04;
				break;

			case SpAttackID.PA_Sword3	:
			case SpAttackID.PA_Partizan	:
			case SpAttackID.PA_WiredLance :
			case SpAttackID.PA_Knuckle2 :
			case SpAttackID.PA_Luncher :
			case SpAttackID.PA_Katana :
			case SpAttackID.PA_DualBlade3 :

			case SpAttackID.PA_Sword3Ex	:
			case SpAttackID.PA_WiredLanceEx :
			case SpAttackID.PA_PartizanEx :
			case SpAttackID.PA_Knuckle2Ex :
			case SpAttackID.PA_LuncherEx :
			case SpAttackID.PA_KatanaEx :
			case SpAttackID.PA_DualBlade3Ex :
				indexNo = PhotonArtsIndexNo.PA05;
				
				break;

			case SpAttackID.PA_DoubleSaver3 :
			case SpAttackID.PA_GunSlash :
			case SpAttackID.PA_TwinSubMachingun :

			case SpAttackID.PA_DoubleSaver3Ex :
			case SpAttackID.PA_GunSlashEx :
			case SpAttackID.PA_TwinSubMachingunEx :
				indexNo = PhotonArtsIndexNo.PA06;
				break;

			case SpAttackID.PA_GunSlash3 :
			case SpAttackID.PA_TwinSubMachingun2 :
			case SpAttackID.PA_BulletBow2 :
			case SpAttackID.PA_DualBlade2 :

			case SpAttackID.PA_GunSlash3Ex :
			case SpAttackID.PA_TwinSubMachingun2Ex :
			case SpAttackID.PA_BulletBow2Ex :
			case SpAttackID.PA_DualBlade2Ex :
			indexNo = PhotonArtsIndexNo.PA07;
				break;

			case SpAttackID.PA_TwinDagger2 :
			case SpAttackID.PA_TwinDagger2Ex :
				indexNo = PhotonArtsIndexNo.PA08;
				break;

			case SpAttackID.PA_Sword4	:
			case SpAttackID.PA_WiredLance2 :
			case SpAttackID.PA_GunSlash2 :

			case SpAttackID.PA_Sword4Ex	:
			case SpAttackID.PA_WiredLance2Ex :
			case SpAttackID.PA_GunSlash2Ex :
				indexNo = PhotonArtsIndexNo.PA09;
				break;

			// AssaultRifle4 and its Ex variant get PA09C, a slot of their own, rather than PA09
			// with the other arts of that rank.
			case SpAttackID.PA_AssaultRifle4	:
			case SpAttackID.PA_AssaultRifle4Ex	:
				indexNo = PhotonArtsIndexNo.PA09C;
				break;

			case SpAttackID.PA_WiredLance3 :
			case SpAttackID.PA_TwinDagger3 :
			case SpAttackID.PA_Knuckle3 :
			case SpAttackID.PA_BulletBow3 :

			case SpAttackID.PA_WiredLance3Ex :
			case SpAttackID.PA_TwinDagger3Ex :
			case SpAttackID.PA_Knuckle3Ex :
			case SpAttackID.PA_BulletBow3Ex :
			indexNo = PhotonArtsIndexNo.PA10;
				break;

			case SpAttackID.PA_Partizan3 :
			case SpAttackID.PA_Luncher2 :
			case SpAttackID.PA_TwinSubMachingun3 :
			case SpAttackID.PA_Katana3 :

			case SpAttackID.PA_Partizan3Ex :
			case SpAttackID.PA_Luncher2Ex :
			case SpAttackID.PA_TwinSubMachingun3Ex :
			case SpAttackID.PA_Katana3Ex :
				indexNo = PhotonArtsIndexNo.PA11;
				break;
			}

			return indexNo;
		}

		/// <summary>
		/// テクニックIDから、テクニック番号に変換
		/// </summary>
		/// <returns>テクニック番号</returns>
		/// <param name="_SpAttackID">テクニックID</param>
		public static TechniqueIndexNo GetTechniqueIndexNo( SpAttackID _SpAttackID )
		{
			// Accepts both PA_ art IDs and TEC_ technique IDs. The first three groups number arts
			// 1 to 3 of the same six weapons (Sword, WiredLance, Partizan, DoubleSaver, Knuckle,
			// TwinDagger) as TE01 to TE03, and PA_Sword4 shares TE04 with five techniques. Arts of
			// any other weapon return Invalid.
			TechniqueIndexNo indexNo = TechniqueIndexNo.Invalid;

			switch ( _SpAttackID ) {
			case SpAttackID.PA_Sword1		:
			case SpAttackID.PA_WiredLance	:
			case SpAttackID.PA_Partizan	:
			case SpAttackID.PA_DoubleSaver :
			case SpAttackID.PA_Knuckle	:
			case SpAttackID.PA_TwinDagger:

			case SpAttackID.PA_Sword1Ex		:
			case SpAttackID.PA_WiredLanceEx	:
			case SpAttackID.PA_PartizanEx	:
			case SpAttackID.PA_DoubleSaverEx :
			case SpAttackID.PA_KnuckleEx	:
			case SpAttackID.PA_TwinDaggerEx:
				indexNo = TechniqueIndexNo.TE01;
				break;

			case SpAttackID.PA_Sword2		:
			case SpAttackID.PA_WiredLance2	:
			case SpAttackID.PA_Partizan2 :
			case SpAttackID.PA_DoubleSaver2 :
			case SpAttackID.PA_Knuckle2	:
			case SpAttackID.PA_TwinDagger2:

			case SpAttackID.PA_Sword2Ex		:
			case SpAttackID.PA_WiredLance2Ex	:
			case SpAttackID.PA_Partizan2Ex :
			case SpAttackID.PA_DoubleSaver2Ex :
			case SpAttackID.PA_Knuckle2Ex	:
			case SpAttackID.PA_TwinDagger2Ex:
				indexNo = TechniqueIndexNo.TE02;
				break;

			case SpAttackID.PA_Sword3	:
			case SpAttackID.PA_WiredLance3	:
			case SpAttackID.PA_Partizan3	:
			case SpAttackID.PA_DoubleSaver3	:
			case SpAttackID.PA_Knuckle3	:
			case SpAttackID.PA_TwinDagger3:

			case SpAttackID.PA_Sword3Ex	:
			case SpAttackID.PA_WiredLance3Ex	:
			case SpAttackID.PA_Partizan3Ex	:
			case SpAttackID.PA_DoubleSaver3Ex	:
			case SpAttackID.PA_Knuckle3Ex	:
			case SpAttackID.PA_TwinDagger3Ex:
				indexNo = TechniqueIndexNo.TE03;
				break;

			case SpAttackID.PA_Sword4	:
			case SpAttackID.TEC_Sabarta	:
			case SpAttackID.TEC_Sazonde	:
			case SpAttackID.TEC_Resta	:
			case SpAttackID.TEC_Samegido	:
			case SpAttackID.TEC_Sazan:

			case SpAttackID.PA_Sword4Ex	:
			case SpAttackID.TEC_SabartaEx	:
			case SpAttackID.TEC_SazondeEx	:
			case SpAttackID.TEC_RestaEx	:
			case SpAttackID.TEC_SamegidoEx	:
			case SpAttackID.TEC_SazanEx:
				indexNo = TechniqueIndexNo.TE04;
				break;

			case SpAttackID.TEC_Shifta	:
			case SpAttackID.TEC_Deband	:
			case SpAttackID.TEC_Zondiel	:
			case SpAttackID.TEC_Anti	:
			case SpAttackID.TEC_Megibarse	:
			case SpAttackID.TEC_Nazan:

			case SpAttackID.TEC_ShiftaEx	:
			case SpAttackID.TEC_DebandEx	:
			case SpAttackID.TEC_ZondielEx	:
			case SpAttackID.TEC_AntiEx	:
			case SpAttackID.TEC_MegibarseEx	:
			case SpAttackID.TEC_NazanEx:
				indexNo = TechniqueIndexNo.TE05;
				break;

			case SpAttackID.TEC_Nafoie	:
			case SpAttackID.TEC_Nabarta	:
			case SpAttackID.TEC_Nazonde	:

			case SpAttackID.TEC_NafoieEx	:
			case SpAttackID.TEC_NabartaEx	:
			case SpAttackID.TEC_NazondeEx	:
				// e.g. TEC_NazondeEx -> TE06, the same number as its base TEC_Nazonde.
				indexNo = TechniqueIndexNo.TE06;
				break;

			case SpAttackID.TEC_Ilgrantz	:
			case SpAttackID.TEC_Ilmegido	:

			case SpAttackID.TEC_IlgrantzEx	:
			case SpAttackID.TEC_IlmegidoEx	:
				indexNo = TechniqueIndexNo.TE07;
				break;
			}

			return indexNo;
		}

		/// <summary>
		/// Counts the thresholds reached: 1 below 30, 2 from 30, 3 from 50, 4 from 70 and 5 from
		/// 100 upward. Each nested test runs only once the lower one has passed, so the result
		/// stays within 1 to 5. E.g. 69 -&gt; 3, 70 -&gt; 4, and 0 or a negative level -&gt; 1.
		/// </summary>
		public static int GetPetPotentialLevel( int petLevel )
		{
			int petPotentialLevel = 1;
			if ( 30 <= petLevel) {
				petPotentialLevel = 2;
				if ( 50 <= petLevel ) {
					petPotentialLevel = 3;
					if ( 70 <= petLevel ) {
						petPotentialLevel = 4;
						if ( 100 <= petLevel ) {
							petPotentialLevel = 5;
						}
					}
				}
			}

			return petPotentialLevel;
		}
	}

	/// <summary>
	/// The four properties have private setters, so callers change them only through the
	/// constructors, Reset and the Set methods. Each Set method overwrites only the fields it names
	/// and the rest keep what earlier calls left, e.g. SetTechnicID after SetPhotonArtsID keeps the
	/// art's weapon kind and SpecificID. The Is methods classify from FunctionID and SpAttackID.
	/// </summary>
	public class AttackInfo
	{
		public AttackInfo()
		{
			Reset();
		}

		/// <summary>
		/// Copies all four properties. They are enums, so the copy does not change when _Other is
		/// later modified. A null _Other throws NullReferenceException on the first access.
		/// </summary>
		public AttackInfo( AttackInfo _Other )
		{
			SpAttackID = _Other.SpAttackID;
			FunctionID = _Other.FunctionID;
			WeaponType = _Other.WeaponType;
			SpecificID = _Other.SpecificID;
		}

		public SpAttackID SpAttackID{ get; private set; }
		public FunctionID FunctionID{ get; private set; }
		public WeaponType WeaponType{ get; private set; }
		public PlayerAttackSpecificID SpecificID{ get; private set; }

		/// <summary>
		/// Restores the blank state: SpAttackID.Min, FunctionID.Min, no weapon kind and an invalid
		/// specific ID. IsPhotonArts and IsTechnic return false afterwards because both require
		/// SpAttackID other than Min.
		/// </summary>
		public void Reset()
		{
			SpAttackID = SpAttackID.Min;
			FunctionID = FunctionID.Min;
			WeaponType = WeaponType.None;
			SpecificID = PlayerAttackSpecificID.eInvalid;
		}

		/// <summary>
		/// Also derives WeaponType from the art ID. An ID with no listed weapon reaches the
		/// assertion in GetWeaponTypeByPhotonArtsID and, if that call returns, sets WeaponType to
		/// None. SpecificID is left as it was.
		/// </summary>
		public void SetPhotonArtsID( SpAttackID _PhotonArtsID )
		{
			SpAttackID = _PhotonArtsID;
			FunctionID = FunctionID.PhotonArts;
			WeaponType = GetWeaponTypeByPhotonArtsID( _PhotonArtsID );
		}

		/// <summary>
		/// Unlike SetPhotonArtsID, this leaves WeaponType unchanged, so a technique keeps the
		/// weapon kind from earlier calls or from SetWeaponType.
		/// </summary>
		public void SetTechnicID( SpAttackID _TechnicID )
		{
			SpAttackID = _TechnicID;
			FunctionID = FunctionID.Technic;
		}

		/// <summary>
		/// WeaponType and SpecificID are untouched here as well.
		/// </summary>
		public void SetSpecialActionID( SpAttackID _SpecialActionID )
		{
			SpAttackID = _SpecialActionID;
			FunctionID = FunctionID.SpecialAction;
		}

		/// <summary>
		/// Clears SpAttackID to Min, so the chip is identified by FunctionID alone. IsPhotonArts
		/// and IsTechnic are then false whatever FunctionID is, and IsNormalAttack is true only
		/// when FunctionID.Normal is passed.
		/// </summary>
		public void SetChipFunctionID( FunctionID _ChipFunctionID )
		{
			SpAttackID = SpAttackID.Min;
			FunctionID = _ChipFunctionID;
		}

		/// <summary>
		/// Picks the target variant only when _TargetID equals TergetID.Terget, and any other
		/// target value maps to the field variant. Either way, IsDamageBomb is true afterwards.
		/// </summary>
		public void SetDamageBombID( FunctionID _DamageBombFunctionID, TergetID _TargetID )
		{
			SpAttackID = ( _TargetID == TergetID.Terget) ?  SpAttackID.CHIP_DamageBom_Tgt : SpAttackID.CHIP_DamageBom_Fld;
			FunctionID = _DamageBombFunctionID;
		}

		/// <summary>
		/// One fixed SpAttackID serves every flying-object chip, and the chip itself is told apart
		/// by FunctionID.
		/// </summary>
		public void SetChipFlyingObjectID( FunctionID _ChipFunctionID )
		{
			SpAttackID = SpAttackID.CHIP_FlyingObject;
			FunctionID = _ChipFunctionID;
		}

		/// <summary>
		/// Lets callers set the weapon kind for attacks whose setter does not derive one, such as
		/// techniques and chips.
		/// </summary>
		public void SetWeaponType( WeaponType _weaponType )
		{
			WeaponType = _weaponType;
		}

		public void SetAttackSpecificID( PlayerAttackSpecificID _SpecificID )
		{
			SpecificID = _SpecificID;
		}

		/// <summary>
		/// True only for the exact pair FunctionID.Normal and SpAttackID.Min, e.g. after
		/// SetChipFunctionID(FunctionID.Normal).
		/// </summary>
		public bool IsNormalAttack()
		{
			return ( FunctionID == FunctionID.Normal ) && ( SpAttackID == SpAttackID.Min );
		}

		public bool IsPhotonArts()
		{
			return ( FunctionID == FunctionID.PhotonArts ) && ( SpAttackID != SpAttackID.Min );
		}

		public bool IsTechnic()
		{
			return ( FunctionID == FunctionID.Technic ) && ( SpAttackID != SpAttackID.Min );
		}

		/// <summary>
		/// Looks only at SpAttackID, so the result does not depend on the FunctionID that was
		/// passed to SetDamageBombID.
		/// </summary>
		public bool IsDamageBomb()
		{
			return (    ( SpAttackID == SpAttackID.CHIP_DamageBom_Tgt )
				     || ( SpAttackID == SpAttackID.CHIP_DamageBom_Fld ) );
		}

		/// <summary>
		/// Checks FunctionID only, unlike IsPhotonArts and IsTechnic, so
		/// SetSpecialActionID(SpAttackID.Min) still counts as a special action.
		/// </summary>
		public bool IsSpecialAction()
		{
			return FunctionID == FunctionID.SpecialAction;
		}

		/// <summary>
		/// Groups each base art with its Ex variant under one weapon kind. Sword arts map to
		/// WeaponType.Min, which ConvertToTypeID pairs with WeaponSword, so
		/// SetPhotonArtsID(PA_Sword3Ex) followed by ConvertToTypeID(WeaponType) gives WeaponSword.
		/// </summary>
		private WeaponType GetWeaponTypeByPhotonArtsID( SpAttackID _PhotonArtsID )
		{
			WeaponType weaponType = WeaponType.None;

			switch ( _PhotonArtsID ) {
			case SpAttackID.PA_Sword1 :
			case SpAttackID.PA_Sword2 :
			case SpAttackID.PA_Sword3 :
			case SpAttackID.PA_Sword4 :

			case SpAttackID.PA_Sword1Ex :
			case SpAttackID.PA_Sword2Ex :
			case SpAttackID.PA_Sword3Ex :
			case SpAttackID.PA_Sword4Ex :
				weaponType = WeaponType.Min;
				break;

			case SpAttackID.PA_AssaultRifle1 :
			case SpAttackID.PA_AssaultRifle2 :
			case SpAttackID.PA_AssaultRifle3 :
			case SpAttackID.PA_AssaultRifle4 :

			case SpAttackID.PA_AssaultRifle1Ex :
			case SpAttackID.PA_AssaultRifle2Ex :
			case SpAttackID.PA_AssaultRifle3Ex :
			case SpAttackID.PA_AssaultRifle4Ex :
				weaponType = WeaponType.AssaultRifle;
				break;

			case SpAttackID.PA_WiredLance :
			case SpAttackID.PA_WiredLance2 :
			case SpAttackID.PA_WiredLance3 :

			case SpAttackID.PA_WiredLanceEx :
			case SpAttackID.PA_WiredLance2Ex :
			case SpAttackID.PA_WiredLance3Ex :
				weaponType = WeaponType.WiredLance;
				break;

			case SpAttackID.PA_Partizan :
			case SpAttackID.PA_Partizan2 :
			case SpAttackID.PA_Partizan3 :

			case SpAttackID.PA_PartizanEx :
			case SpAttackID.PA_Partizan2Ex :
			case SpAttackID.PA_Partizan3Ex :
				weaponType = WeaponType.Partizan;
				break;

			case SpAttackID.PA_TwinDagger :
			case SpAttackID.PA_TwinDagger2 :
			case SpAttackID.PA_TwinDagger3 :

			case SpAttackID.PA_TwinDaggerEx :
			case SpAttackID.PA_TwinDagger2Ex :
			case SpAttackID.PA_TwinDagger3Ex :
				weaponType = WeaponType.TwinDagger;
				break;

			case SpAttackID.PA_DoubleSaver :
			case SpAttackID.PA_DoubleSaver2 :
			case SpAttackID.PA_DoubleSaver3 :

			case SpAttackID.PA_DoubleSaverEx :
			case SpAttackID.PA_DoubleSaver2Ex :
			case SpAttackID.PA_DoubleSaver3Ex :
				weaponType = WeaponType.DoubleSaber;
				break;

			case SpAttackID.PA_Knuckle :
			case SpAttackID.PA_Knuckle2 :
			case SpAttackID.PA_Knuckle3 :

			case SpAttackID.PA_KnuckleEx :
			case SpAttackID.PA_Knuckle2Ex :
			case SpAttackID.PA_Knuckle3Ex :
				weaponType = WeaponType.Knuckle;
				break;

			case SpAttackID.PA_GunSlash :
			case SpAttackID.PA_GunSlash2 :
			case SpAttackID.PA_GunSlash3 :

			case SpAttackID.PA_GunSlashEx :
			case SpAttackID.PA_GunSlash2Ex :
			case SpAttackID.PA_GunSlash3Ex :
				weaponType = WeaponType.GunSlash;
				break;

			case SpAttackID.PA_Luncher :
			case SpAttackID.PA_Luncher2 :
			case SpAttackID.PA_Luncher3 :

			case SpAttackID.PA_LuncherEx :
			case SpAttackID.PA_Luncher2Ex :
			case SpAttackID.PA_Luncher3Ex :
				weaponType = WeaponType.Launcher;
				break;

			case SpAttackID.PA_TwinSubMachingun :
			case SpAttackID.PA_TwinSubMachingun2 :
			case SpAttackID.PA_TwinSubMachingun3 :

			case SpAttackID.PA_TwinSubMachingunEx :
			case SpAttackID.PA_TwinSubMachingun2Ex :
			case SpAttackID.PA_TwinSubMachingun3Ex :
				weaponType = WeaponType.TwinMachineGun;
				break;

			case SpAttackID.PA_Katana :
			case SpAttackID.PA_Katana2 :
			case SpAttackID.PA_Katana3 :

			case SpAttackID.PA_KatanaEx :
			case SpAttackID.PA_Katana2Ex :
			case SpAttackID.PA_Katana3Ex :
				weaponType = WeaponType.Katana;
				break;

			case SpAttackID.PA_BulletBow :
			case SpAttackID.PA_BulletBow2 :
			case SpAttackID.PA_BulletBow3 :

			case SpAttackID.PA_BulletBowEx :
			case SpAttackID.PA_BulletBow2Ex :
			case SpAttackID.PA_BulletBow3Ex :
				weaponType = WeaponType.BulletBow;
				break;

			case SpAttackID.PA_JetBoots1 :
			case SpAttackID.PA_JetBoots2 :
			case SpAttackID.PA_JetBoots3 :

			case SpAttackID.PA_JetBoots1Ex :
			case SpAttackID.PA_JetBoots2Ex :
			case SpAttackID.PA_JetBoots3Ex :
				weaponType = WeaponType.JetBoots;
				break;

			case SpAttackID.PA_DualBlade1 :
			case SpAttackID.PA_DualBlade2 :
			case SpAttackID.PA_DualBlade3 :

			case SpAttackID.PA_DualBlade1Ex :
			case SpAttackID.PA_DualBlade2Ex :
			case SpAttackID.PA_DualBlade3Ex :
				weaponType = WeaponType.DualBlade;
				break;
			}

			// None here means no case matched, e.g. a TEC_ ID passed to SetPhotonArtsID. The
			// assertion is reached with a false condition and this message, and if it returns,
			// None is the result.
			if ( weaponType == WeaponType.None ) {
				Typedefine.Macro.Assert( false, "GetWeaponTypeByPhotonArtsID() invalid PhotonArtsID!" );
			}

			return weaponType;
		}
	}

	public class ChipLab
	{
		/// <summary>
		/// Eight entries: the first holds string.Empty and the named keys occupy indices 1 to 7.
		/// Index 0 yields string.Empty, and any index below 0 or above 7 throws
		/// IndexOutOfRangeException.
		/// </summary>
		public static string[] MessageIDs = new string[]{
			string.Empty,
			"labo_guide_01",
			"labo_guide_02",
			"labo_guide_03",
			"labo_guide_04",
			"labo_dialog_b_03",
			"labo_menu_01",
			"labo_menu_02",
		};
	}
}

namespace Definition.RaidDPS
{
	/// <summary>
	/// Page numbering here starts at 1, not 0.
	/// </summary>
	public class Event
	{
		//! １ページ
		public const int MinPage = 1;
	}

	/// <summary>
	/// Only names the bounds 0 and 10; nothing in this class enforces them.
	/// </summary>
	public class List
	{
		//! 最小値
		public const int Min	= 0;
		//! 最大値
		public const int Max	= 10;
	}

	/// <summary>
	/// The two response kinds are told apart by the values 0 and 1.
	/// </summary>
	public class Response
	{
		//! トップページ
		public const int Top	= 0;
		//! レイドランキング
		public const int Ranking   = 1;
	}

	/// <summary>
	/// Ranks run from 1 to 100, unlike List, whose minimum is 0.
	/// </summary>
	public class TopRank
	{
		//! 最小値
		public const int Min	= 1;
		//! 最大値
		public const int Max	= 100;
	}

	/// <summary>
	/// Top is 1 and every later page shares the single value 2, so these constants tell the first
	/// page apart from the rest rather than numbering pages.
	/// </summary>
	public class TopRankPage
	{
		//! トップページ
		public const int Top	= 1;
		//! その他のページ
		public const int Other	= 2;
	}

	public class Equipment
	{
		//! 積載数最大
		public const int ChipMax			= 6;
	}

	/// <summary>
	/// イベント開催状態
	/// </summary>
	public class EventState
	{
		//! イベント開催
		public const int Open				= 0;
		//! イベントクローズ
		public const int Close				= 1;
	}
}
