/*
 * Builds static lookup tables in two families: string arrays holding text keys for each category,
 * sub-category, attribute and sex choice, and dictionaries that turn enum selections into integer
 * codes. The static constructor fills every field before any static member of the class is first
 * read, so callers need no setup call. Each dictionary sends its NotSpecified key to -1 and its
 * other keys to non-negative codes. The arrays and dictionaries are separate tables. A key's array
 * position is not, in general, the code a dictionary gives for the same choice.
 */
namespace Definition.MyShop
{
	using System.Collections.Generic;

	public class MyShopList
	{
		/// <summary>
		/// Main category keys, 19 entries with the unspecified choice at index 0. It includes an
		/// all-weapon entry that MainCategoryMap has no key for, so this array's positions and that
		/// map's codes do not pair up one to one.
		/// </summary>
		public static string[] nameCategory;
		/// <summary>
		/// Weapon sub-category keys in listed order, 19 entries. Index 8 is katana, while
		/// SubCategoryWeaponMap gives Katana the code 13, so a map code cannot be used as an index
		/// here.
		/// </summary>
		public static string[] nameSubCategoryWeapon;
		/// <summary>
		/// Holds the same 19 entries as nameSubCategoryWeapon plus a trailing multiple entry at
		/// index 19, giving 20 entries to match the 20 keys of SubCategoryCamouflageMap, whose
		/// Multiple code is 254 rather than 19.
		/// </summary>
		public static string[] nameSubCategoryCamouflage;
		/// <summary>
		/// Unit keys: unspecified, then rear, arm, leg and sub. Here each position minus one equals
		/// the SubCategoryUnitMap code, so leg at index 3 has code 2, and not_specified at 0 has
		/// -1.
		/// </summary>
		public static string[] nameSubCategoryUnit;
		/// <summary>
		/// Ring keys follow the same position-minus-one rule as the unit keys: l at index 1 has
		/// code 0 and r at index 2 has code 1 in SubCategoryRingMap.
		/// </summary>
		public static string[] nameSubCategoryRing;
		/// <summary>
		/// Costume keys also follow position minus one against SubCategoryCostumeMap: costume 1
		/// maps to 0, body 2 to 1, arm 3 to 2, and leg 4 to 3.
		/// </summary>
		public static string[] nameSubCategoryCostume;
		/// <summary>
		/// Item detail keys, 14 entries, matching the 14 keys of SubCategoryItemMap. Only recovery
		/// and boost keep the position-minus-one rule. Hair sits at index 3, but its map code is
		/// 15.
		/// </summary>
		public static string[] nameSubCategoryItem;
		/// <summary>
		/// Disc keys list the 14 weapon types first and the six elements last, at indexes 15 to 20.
		/// SubCategoryDiscMap gives the elements codes 10 to 15 and places Katana, CompoundBow,
		/// JetBoots and DualBlade after them, at 16 to 19.
		/// </summary>
		public static string[] nameSubCategoryDisc;
		/// <summary>
		/// Five other-goods keys without the tool entry. SubCategoryOtherMap has six keys, so it
		/// lines up with nameSubCategoryOtherEasy instead.
		/// </summary>
		public static string[] nameSubCategoryOther;
		/// <summary>
		/// Holds nameSubCategoryOther's five entries plus tool at index 5. Against
		/// SubCategoryOtherMap, each position minus one is the code, so tool at 5 has code 4.
		/// </summary>
		public static string[] nameSubCategoryOtherEasy;
		/// <summary>
		/// Costume keys split by sex, nine entries: not_specified, then a male and a female key for
		/// each of costume, body, arm and leg, in that order.
		/// </summary>
		public static string[] nameSubCategoryCostumeEasy;
		/// <summary>
		/// Item keys using ticket entries instead of detail entries, 14 entries. After recovery and
		/// boost, the order differs from nameSubCategoryItem: accessory comes third here, while
		/// hair comes third there.
		/// </summary>
		public static string[] nameSubCategoryItemEasy;
		/// <summary>
		/// Pet candy keys. Against SubCategoryCandyMap, each position minus one is the code, so
		/// parfait at 1 has code 0 and gumi at 9 has code 8.
		/// </summary>
		public static string[] nameSubCategoryCandy;
		/// <summary>
		/// Layered-costume keys. Index 0 uses the myshop_subcategory prefix rather than the
		/// myshop_sub_item prefix of the other entries. Outer, base and inner at 1 to 3 have codes
		/// 0 to 2, but hair at 4 has code 15.
		/// </summary>
		public static string[] nameSubCategoryLayered;
		/// <summary>
		/// Gatherer keys. Against SubCategoryGathererMap, each position minus one is the code:
		/// collection 1 maps to 0, fishing 2 to 1, and other 3 to 2.
		/// </summary>
		public static string[] nameSubCategoryGatherer;
		/// <summary>
		/// Attribute keys: unspecified, then six elements in the same order as the element entries
		/// at the end of nameSubCategoryDisc. No dictionary in this class is keyed by attribute.
		/// </summary>
		public static string[] nameAttribute;
		/// <summary>
		/// Each of these five sex arrays holds none, male and female at indexes 0, 1 and 2. Only
		/// for costume do those indexes equal the codes in the matching map (Male 1, Female 2).
		/// Outer, base and inner wear use codes 3/4, 34/35 and 36/37.
		/// </summary>
		public static string[] nameSexCostume;
		public static string[] nameSexParts;
		public static string[] nameSexOuterWear;
		public static string[] nameSexBaseWear;
		public static string[] nameSexInnerWear;

		/// <summary>
		/// The runtime calls this once, before any static member is first used, so callers always
		/// see every field assigned. The map fields are declared after this constructor, which does
		/// not matter: they have no initializers, start as null, and are set here.
		/// </summary>
		static MyShopList()
		{
			nameCategory = new string[]
			{
				"myshop_category_not_specified",
				"myshop_category_weapon",
				"myshop_category_new_weapon",
				"myshop_category_all_weapon",
				"myshop_category_unit",
				"myshop_category_ring",
				"myshop_category_costume",
				"myshop_category_layered",
				"myshop_category_camouflage",
				"myshop_category_item",
				"myshop_category_disc",
				"myshop_category_customizedisc",
				"myshop_category_room_goods",
				"myshop_category_order_item",
				"myshop_category_pet_egg",
				"myshop_category_pet_candy",
				"myshop_category_gatherer",
				"myshop_category_cooking",
				"myshop_category_other",
			};

			nameSubCategoryWeapon = new string[]
			{
				"myshop_sub_weapon_not_specified",
				"myshop_sub_weapon_sword",
				"myshop_sub_weapon_wiredlance",
				"myshop_sub_weapon_partizan",
				"myshop_sub_weapon_twindagger",
				"myshop_sub_weapon_doublesaber",
				"myshop_sub_weapon_knuckle",
				"myshop_sub_weapon_gunslash",
				"myshop_sub_weapon_katana",
				"myshop_sub_weapon_dualblade",
				"myshop_sub_weapon_assaultrifle",
				"myshop_sub_weapon_launcher",
				"myshop_sub_weapon_twinmachinegun",
				"myshop_sub_weapon_compoundbow",
				"myshop_sub_weapon_rod",
				"myshop_sub_weapon_talis",
				"myshop_sub_weapon_wand",
				"myshop_sub_weapon_jetboots",
				"myshop_sub_weapon_tact",
			};

			nameSubCategoryCamouflage = new string[]
			{
				"myshop_sub_weapon_not_specified",
				"myshop_sub_weapon_sword",
				"myshop_sub_weapon_wiredlance",
				"myshop_sub_weapon_partizan",
				"myshop_sub_weapon_twindagger",
				"myshop_sub_weapon_doublesaber",
				"myshop_sub_weapon_knuckle",
				"myshop_sub_weapon_gunslash",
				"myshop_sub_weapon_katana",
				"myshop_sub_weapon_dualblade",
				"myshop_sub_weapon_assaultrifle",
				"myshop_sub_weapon_launcher",
				"myshop_sub_weapon_twinmachinegun",
				"myshop_sub_weapon_compoundbow",
				"myshop_sub_weapon_rod",
				"myshop_sub_weapon_talis",
				"myshop_sub_weapon_wand",
				"myshop_sub_weapon_jetboots",
				"myshop_sub_weapon_tact",
				"myshop_sub_weapon_multiple",
			};

			nameSubCategoryUnit = new string[]
			{
				"myshop_sub_unit_not_specified",
				"myshop_sub_unit_rear",
				"myshop_sub_unit_arm",
				"myshop_sub_unit_leg",
				"myshop_sub_unit_sub",
			};

			nameSubCategoryRing = new string[]
			{
				"myshop_sub_ring_not_specified",
				"myshop_sub_ring_l",
				"myshop_sub_ring_r",
			};

			nameSubCategoryCostume = new string[]
			{
				"myshop_sub_costume_not_specified",
				"myshop_sub_costume_costume",
				"myshop_sub_costume_body",
				"myshop_sub_costume_arm",
				"myshop_sub_costume_leg",
			};

			nameSubCategoryItem = new string[]
			{
				"myshop_sub_item_not_specified",
				"myshop_sub_item_recovery",
				"myshop_sub_item_boost",
				"myshop_sub_item_hair_detail",
				"myshop_sub_item_headparts_detail",
				"myshop_sub_item_accessory_detail",
				"myshop_sub_item_eye_detail",
				"myshop_sub_item_eyebrow_detail",
				"myshop_sub_item_eyelash_detail",
				"myshop_sub_item_facepaint_detail",
				"myshop_sub_item_bodypaint_detail",
				"myshop_sub_item_sticker_detail",
				"myshop_sub_item_voice_detail",
				"myshop_sub_item_lobbyaction_detail",
			};

			nameSubCategoryDisc = new string[]
			{
				"myshop_sub_disc_not_specified",
				"myshop_sub_disc_sword",
				"myshop_sub_disc_wiredlance",
				"myshop_sub_disc_partizan",
				"myshop_sub_disc_twindagger",
				"myshop_sub_disc_doublesaber",
				"myshop_sub_disc_knuckle",
				"myshop_sub_disc_gunslash",
				"myshop_sub_disc_katana",
				"myshop_sub_disc_dualblade",
				"myshop_sub_disc_assaultrifle",
				"myshop_sub_disc_launcher",
				"myshop_sub_disc_twinmachinegun",
				"myshop_sub_disc_compoundbow",
				"myshop_sub_disc_jetboots",
				"myshop_sub_disc_fire",
				"myshop_sub_disc_ice",
				"myshop_sub_disc_thunder",
				"myshop_sub_disc_wind",
				"myshop_sub_disc_light",
				"myshop_sub_disc_dark",
			};

			nameSubCategoryOther = new string[]
			{
				"myshop_sub_other_not_specified",
				"myshop_sub_other_pass",
				"myshop_sub_other_magdevice",
				"myshop_sub_other_reformgoods",
				"myshop_sub_other_musicdisk",
			};

			nameSubCategoryOtherEasy = new string[]
			{
				"myshop_sub_other_not_specified",
				"myshop_sub_other_pass",
				"myshop_sub_other_magdevice",
				"myshop_sub_other_reformgoods",
				"myshop_sub_other_musicdisk",
				"myshop_sub_other_tool",
			};

			nameSubCategoryCostumeEasy = new string[]
			{
				"myshop_sub_costume_not_specified",
				"myshop_sub_costume_male_costume",
				"myshop_sub_costume_female_costume",
				"myshop_sub_costume_male_body",
				"myshop_sub_costume_female_body",
				"myshop_sub_costume_male_arm",
				"myshop_sub_costume_female_arm",
				"myshop_sub_costume_male_leg",
				"myshop_sub_costume_female_leg",
			};

			nameSubCategoryItemEasy = new string[]
			{
				"myshop_sub_item_not_specified",
				"myshop_sub_item_recovery",
				"myshop_sub_item_boost",
				"myshop_sub_item_accessory_ticket",
				"myshop_sub_item_hair_ticket",
				"myshop_sub_item_head_ticket",
				"myshop_sub_item_lobbyaction_ticket",
				"myshop_sub_item_voice_ticket",
				"myshop_sub_item_eye_ticket",
				"myshop_sub_item_eyebrow_ticket",
				"myshop_sub_item_eyelash_ticket",
				"myshop_sub_item_make_ticket",
				"myshop_sub_item_bodypaint_ticket",
				"myshop_sub_item_sticker_ticket",
			};

			nameSubCategoryCandy = new string[]
			{
				"myshop_sub_item_not_specified",
				"myshop_sub_item_parfait",
				"myshop_sub_item_roll",
				"myshop_sub_item_cookie",
				"myshop_sub_item_pancake",
				"myshop_sub_item_ramune",
				"myshop_sub_item_crepe",
				"myshop_sub_item_stick",
				"myshop_sub_item_sand",
				"myshop_sub_item_gumi",
			};

			nameSubCategoryLayered = new string[]
			{
				"myshop_subcategory_not_specified",
				"myshop_sub_item_outer_wear_detail",
				"myshop_sub_item_base_wear_detail",
				"myshop_sub_item_inner_wear_detail",
				"myshop_sub_item_hair_detail",
				"myshop_sub_item_headparts_detail",
				"myshop_sub_item_accessory_detail",
				"myshop_sub_item_bodypaint_detail",
			};

			nameSubCategoryGatherer = new string[]
			{
				"myshop_sub_item_not_specified",
				"myshop_sub_item_gat_collection",
				"myshop_sub_item_gat_fishing",
				"myshop_sub_item_gat_other",
			};

			nameAttribute = new string[]
			{
				"myshop_attribute_not_specified",
				"myshop_attribute_fire",
				"myshop_attribute_ice",
				"myshop_attribute_thunder",
				"myshop_attribute_wind",
				"myshop_attribute_light",
				"myshop_attribute_dark",
			};

			nameSexCostume = new string[] { "myshop_sex_costume_none", "myshop_sex_costume_male", "myshop_sex_costume_female" };

			nameSexParts = new string[] { "myshop_sex_parts_none", "myshop_sex_parts_male", "myshop_sex_parts_female" };

			nameSexOuterWear = new string[] { "myshop_sex_outer_none", "myshop_sex_outer_male", "myshop_sex_outer_female" };

			nameSexBaseWear = new string[] { "myshop_sex_base_none", "myshop_sex_base_male", "myshop_sex_base_female" };

			nameSexInnerWear = new string[] { "myshop_sex_inner_none", "myshop_sex_inner_male", "myshop_sex_inner_female" };

			// Codes differ from nameCategory positions. For example, Weapon is 0 while the weapon
			// key sits at index 1, and Ring is 12 while the ring key sits at index 5. Apart from
			// NotSpecified at -1, the values 0 through 16 each appear exactly once.
			MainCategoryMap = new Dictionary<SelectCategoryType, int>
			{
				{ SelectCategoryType.NotSpecified ,       -1 },
				{ SelectCategoryType.Weapon,              0 },//        武器
				{ SelectCategoryType.NewWeapon,           14 },//       武器(New Weapon)
				{ SelectCategoryType.Unit ,               1 },//        ユニット
				{ SelectCategoryType.Ring ,               12 },//       リング
				{ SelectCategoryType.CostumeParts,        2 },//        コスチュームパーツ
				{ SelectCategoryType.Item ,               3 },//        アイテム
				{ SelectCategoryType.Disc ,               4 },//        ディスク
				{ SelectCategoryType.CustomizeDisc ,      16 },//       カスタマイズディスク
				{ SelectCategoryType.RoomGoods ,          5 },//        部屋用商品
				{ SelectCategoryType.OrderItem ,          6 },//        オーダー商品
				{ SelectCategoryType.Other ,              7 },//        その他
				{ SelectCategoryType.Camouflage,          8 },//        迷彩
				{ SelectCategoryType.LayeredCostume,      9 },//        重ね着
				{ SelectCategoryType.PetEgg ,             10 },//       ペットタマゴ
				{ SelectCategoryType.PetCandy ,           11 },//       ペットキャンディ
				{ SelectCategoryType.Gatherer ,           13 },//       採取
				{ SelectCategoryType.Cooking ,            15 },//       料理
			};
			// Codes 0 to 17 each appear once. Sword through TwinMachineGun take 0 to 9, Rod, Talis
			// and Wand take 10 to 12, then Katana, CompoundBow, JetBoots, DualBlade and Tact take
			// 13 to 17. This order differs from the array's order.
			SubCategoryWeaponMap = new Dictionary<SubCategoryWeapon, int>
			{
				{ SubCategoryWeapon.NotSpecified,       -1 },
				{ SubCategoryWeapon.Sword,              0 },
				{ SubCategoryWeapon.WiredLance,         1 },
				{ SubCategoryWeapon.Partizan,           2 },
				{ SubCategoryWeapon.TwinDagger,         3 },
				{ SubCategoryWeapon.DoubleSaber,        4 },
				{ SubCategoryWeapon.Knuckle,            5 },
				{ SubCategoryWeapon.GunSlash,           6 },
				{ SubCategoryWeapon.AssaultRifle,       7 },
				{ SubCategoryWeapon.Launcher,           8 },
				{ SubCategoryWeapon.TwinMachineGun,     9 },
				{ SubCategoryWeapon.Rod,                10 },
				{ SubCategoryWeapon.Talis,              11 },
				{ SubCategoryWeapon.Wand,               12 },
				{ SubCategoryWeapon.Katana,             13 },
				{ SubCategoryWeapon.CompoundBow,        14 },
				{ SubCategoryWeapon.JetBoots,           15 },
				{ SubCategoryWeapon.DualBlade,          16 },
				{ SubCategoryWeapon.Tact,               17 },
			};
			// Repeats every weapon code unchanged, so Katana is 13 in both maps. It adds Multiple
			// at 254, well outside the 0 to 17 range of the other keys.
			SubCategoryCamouflageMap = new Dictionary<SubCategoryCamouflage, int>
			{
				{ SubCategoryCamouflage.NotSpecified,     -1 },
				{ SubCategoryCamouflage.Sword,            0 },
				{ SubCategoryCamouflage.WiredLance,       1 },
				{ SubCategoryCamouflage.Partizan,         2 },
				{ SubCategoryCamouflage.TwinDagger,       3 },
				{ SubCategoryCamouflage.DoubleSaber,      4 },
				{ SubCategoryCamouflage.Knuckle,          5 },
				{ SubCategoryCamouflage.GunSlash,         6 },
				{ SubCategoryCamouflage.AssaultRifle,     7 },
				{ SubCategoryCamouflage.Launcher,         8 },
				{ SubCategoryCamouflage.TwinMachineGun,   9 },
				{ SubCategoryCamouflage.Rod,              10 },
				{ SubCategoryCamouflage.Talis,            11 },
				{ SubCategoryCamouflage.Wand,             12 },
				{ SubCategoryCamouflage.Katana,           13 },
				{ SubCategoryCamouflage.CompoundBow,      14 },
				{ SubCategoryCamouflage.JetBoots,         15 },
				{ SubCategoryCamouflage.DualBlade,        16 },
				{ SubCategoryCamouflage.Tact,             17 },
				{ SubCategoryCamouflage.Multiple,         254 },
			};
			// Contiguous codes: Rear 0, Arm 1, Leg 2, Sub 3.
			SubCategoryUnitMap = new Dictionary<SubCategoryUnit, int>
			{
				{ SubCategoryUnit.NotSpecified,         -1 },
				{ SubCategoryUnit.Rear,                 0 },
				{ SubCategoryUnit.Arm,                  1 },
				{ SubCategoryUnit.Leg,                  2 },
				{ SubCategoryUnit.Sub,					3 },
			};
			// LRing is 0 and RRing is 1, matching the l and r array positions minus one.
			SubCategoryRingMap = new Dictionary<SubCategoryRing, int>
			{
				{ SubCategoryRing.NotSpecified,         -1 },
				{ SubCategoryRing.LRing,                0 },
				{ SubCategoryRing.RRing,                1 },
			};
			// Contiguous codes 0 to 3 in the same order as nameSubCategoryCostume.
			SubCategoryCostumeMap = new Dictionary<SubCategoryCostume, int>
			{
				{ SubCategoryCostume.NotSpecified,      -1 },
				{ SubCategoryCostume.Costume,           0 },
				{ SubCategoryCostume.Body,              1 },
				{ SubCategoryCostume.Arm,               2 },
				{ SubCategoryCostume.Leg,               3 },
			};
			// Sparse codes. Recovery 0 and Boost 1 are followed by Accessory 8, Hair 15, HeadParts
			// 16, Sticker 17, Voice 18, LobbyAction 23 and FacePaint 25 to BodyPaint 29. Values
			// such as 2 to 7 and 19 to 22 have no key here.
			SubCategoryItemMap = new Dictionary<SubCategoryItem, int>
			{
				{ SubCategoryItem.NotSpecified,         -1 },
				{ SubCategoryItem.Recovery,             0 },
				{ SubCategoryItem.Boost,                1 },
				{ SubCategoryItem.Hair,					15 },
				{ SubCategoryItem.HeadParts,			16 },
				{ SubCategoryItem.Accessory,            8 },
				{ SubCategoryItem.Eye,                  26 },
				{ SubCategoryItem.Eyebrow,              27 },
				{ SubCategoryItem.Eyelash,              28 },
				{ SubCategoryItem.FacePaint,            25 },
				{ SubCategoryItem.BodyPaint,            29 },
				{ SubCategoryItem.Sticker,              17 },
				{ SubCategoryItem.Voice,                18 },
				{ SubCategoryItem.LobbyAction,          23 },
			};
			// Weapon-type discs take 0 to 9 and elements take 10 to 15 (Fire 10 through Dark 15).
			// The remaining weapon types follow at 16 to 19, so Katana's disc code 16 differs from
			// its weapon code 13.
			SubCategoryDiscMap = new Dictionary<SubCategoryDisc, int>
			{
				{ SubCategoryDisc.NotSpecified,       	-1 },
				{ SubCategoryDisc.Sword,              	0 },
				{ SubCategoryDisc.WiredLance,         	1 },
				{ SubCategoryDisc.Partizan,           	2 },
				{ SubCategoryDisc.TwinDagger,         	3 },
				{ SubCategoryDisc.DoubleSaber,        	4 },
				{ SubCategoryDisc.Knuckle,            	5 },
				{ SubCategoryDisc.GunSlash,           	6 },
				{ SubCategoryDisc.AssaultRifle,       	7 },
				{ SubCategoryDisc.Launcher,           	8 },
				{ SubCategoryDisc.TwinMachineGun,     	9 },
				{ SubCategoryDisc.Fire,               	10 },
				{ SubCategoryDisc.Ice,                	11 },
				{ SubCategoryDisc.Thunder,            	12 },
				{ SubCategoryDisc.Wind,               	13 },
				{ SubCategoryDisc.Light,              	14 },
				{ SubCategoryDisc.Dark,               	15 },
				{ SubCategoryDisc.Katana,				16 },
				{ SubCategoryDisc.CompoundBow,        	17 },
				{ SubCategoryDisc.JetBoots,        		18 },
				{ SubCategoryDisc.DualBlade,			19 },
			};
			// Contiguous codes 0 to 8, from Parfait to Gumi, in array order.
			SubCategoryCandyMap = new Dictionary<SubCategoryCandy, int>
			{
				{ SubCategoryCandy.NotSpecified,	-1 },
				{ SubCategoryCandy.Parfait,			0 },
				{ SubCategoryCandy.Roll,			1 },
				{ SubCategoryCandy.Cookie,			2 },
				{ SubCategoryCandy.Pancake,			3 },
				{ SubCategoryCandy.Ramune,			4 },
				{ SubCategoryCandy.Crepe,			5 },
				{ SubCategoryCandy.Stick,			6 },
				{ SubCategoryCandy.Sand,			7 },
				{ SubCategoryCandy.Gumi,            8 }
			};
			// Collection 0, Fishing 1, Other 2.
			SubCategoryGathererMap = new Dictionary<SubCategoryGatherer, int>
			{
				{ SubCategoryGatherer.NotSpecified,		-1 },
				{ SubCategoryGatherer.Collection,		0 },
				{ SubCategoryGatherer.Fishing,			1 },
				{ SubCategoryGatherer.Other,			2 },
			};
			// Hair 15, HeadParts 16, Accessory 8 and BodyPaint 29 repeat SubCategoryItemMap's
			// codes. OuterWear, BaseWear and InnerWear reuse 0 to 2, which that map gives to
			// Recovery and Boost, so codes are distinct only within one map.
			SubCategoryLayeredMap = new Dictionary<SubCategoryLayered, int>
			{
				{ SubCategoryLayered.NotSpecified,		-1 },
				{ SubCategoryLayered.OuterWear,			0 },
				{ SubCategoryLayered.BaseWear,			1 },
				{ SubCategoryLayered.InnerWear,			2 },
				{ SubCategoryLayered.Hair,				15 },
				{ SubCategoryLayered.HeadParts,			16 },
				{ SubCategoryLayered.Accessory,			8 },
				{ SubCategoryLayered.BodyPaint,			29 },
			};
			// Includes Tool at 4, a key that exists only in nameSubCategoryOtherEasy among the
			// arrays.
			SubCategoryOtherMap = new Dictionary<SubCategoryOther, int>
			{
				{ SubCategoryOther.NotSpecified,        -1 },
				{ SubCategoryOther.Pass,                0 },
				{ SubCategoryOther.MagDevice,           1 },
				{ SubCategoryOther.ReformGoods,         2 },
				{ SubCategoryOther.MusicDisk,           3 },
				{ SubCategoryOther.Tool,                4 },
			};
			// SexCostumeMap and SexBodyPartsMap hold identical pairs: Male 1, Female 2.
			SexCostumeMap = new Dictionary<SelectSexType, int>
			{
				{ SelectSexType.NotSpecified,    -1 },
				{ SelectSexType.Male,            1 },
				{ SelectSexType.Female,          2 },
			};
			SexBodyPartsMap = new Dictionary<SelectSexType, int>
			{
				{ SelectSexType.NotSpecified,    -1 },
				{ SelectSexType.Male,            1 },
				{ SelectSexType.Female,          2 },
			};
			// Arm parts use Male 3 and Female 4, the same pair as SexOuterWearMap.
			SexArmPartsMap = new Dictionary<SelectSexType, int>
			{
				{ SelectSexType.NotSpecified,    -1 },
				{ SelectSexType.Male,            3 },
				{ SelectSexType.Female,          4 },
			};
			// Leg parts use Male 5 and Female 6.
			SexLegPartsMap = new Dictionary<SelectSexType, int>
			{
				{ SelectSexType.NotSpecified,    -1 },
				{ SelectSexType.Male,            5 },
				{ SelectSexType.Female,          6 },
			};
			SexOuterWearMap = new Dictionary<SelectSexType, int>
			{
				{ SelectSexType.NotSpecified,    -1 },
				{ SelectSexType.Male,            3 },
				{ SelectSexType.Female,          4 },
			};
			// Base wear uses Male 34 and Female 35, and inner wear uses 36 and 37.
			SexBaseWearMap = new Dictionary<SelectSexType, int>
			{
				{ SelectSexType.NotSpecified,    -1 },
				{ SelectSexType.Male,            34 },
				{ SelectSexType.Female,          35 },
			};
			SexInnerWearMap = new Dictionary<SelectSexType, int>
			{
				{ SelectSexType.NotSpecified,    -1 },
				{ SelectSexType.Male,			36 },
				{ SelectSexType.Female,			37 },
			};
		}

        // メインカテゴリ
        public static Dictionary<SelectCategoryType, int> MainCategoryMap;

        // 武器サブカテゴリ
        public static Dictionary<SubCategoryWeapon, int> SubCategoryWeaponMap;

        // 迷彩サブカテゴリ
        public static Dictionary<SubCategoryCamouflage, int> SubCategoryCamouflageMap;

        // ユニットサブカテゴリ
        public static Dictionary<SubCategoryUnit, int> SubCategoryUnitMap;

        // リングサブカテゴリ
        public static Dictionary<SubCategoryRing, int> SubCategoryRingMap;

        // コスチュームサブカテゴリ
        public static Dictionary<SubCategoryCostume, int> SubCategoryCostumeMap;

        // アイテムサブカテゴリ
        public static Dictionary<SubCategoryItem, int> SubCategoryItemMap;

        // ディスクサブカテゴリ
        public static Dictionary<SubCategoryDisc, int> SubCategoryDiscMap;

        // 採取
        public static Dictionary<SubCategoryGatherer, int> SubCategoryGathererMap;

        // 料理
        public static Dictionary<SubCategoryCandy, int> SubCategoryCandyMap;

        // 重ね着
        public static Dictionary<SubCategoryLayered, int> SubCategoryLayeredMap;

        // その他サブカテゴリ
        public static Dictionary<SubCategoryOther, int> SubCategoryOtherMap;

        /// <summary>
        /// Each of these seven maps sends NotSpecified to -1, but the code for a sex depends on
        /// which map is read. For example, Male is 1 in SexCostumeMap, 3 in SexArmPartsMap, and 34
        /// in SexBaseWearMap.
        /// </summary>
        public static Dictionary<SelectSexType, int> SexCostumeMap;
        public static Dictionary<SelectSexType, int> SexBodyPartsMap;
        public static Dictionary<SelectSexType, int> SexArmPartsMap;
        public static Dictionary<SelectSexType, int> SexLegPartsMap;
        public static Dictionary<SelectSexType, int> SexOuterWearMap;
        public static Dictionary<SelectSexType, int> SexBaseWearMap;
        public static Dictionary<SelectSexType, int> SexInnerWearMap;
    }
}
