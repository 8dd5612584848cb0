/*
 * Builds the thumbnail lists for a character-creation parts picker and resolves their display
 * text. ThumbInfoTbl is one flat static table grouped by part. GetThumbInfo picks a start index
 * and a count from the part, gender and race, copies that slice, and for Cast it moves the
 * Cast-only entries to the front. GetUICharmakeText turns an entry's assignID and nameTextType
 * into text from the Contents.Text database, and ConvertFaceIDToCharacterType maps a face atlasID
 * to a CharacterType. The hard-coded start indices depend on the table's order, which the ID enum
 * mirrors, so the table, the enum and GetThumbInfo must change together.
 */
using System.Collections.Generic;
using Contents;

/// <summary>
/// Every member is static and there is no instance state; the only shared data are the static
/// lookup tables, which the code only reads.
/// </summary>
public class CharacterCreateThumbnail
{
	/// <summary>
	/// Selects which text group GetUICharmakeText searches. Each ThumbInfo carries one value, and
	/// each value maps to one TextID in that method.
	/// </summary>
	public enum NameTextType
	{
		/// <summary>
		/// None has no case in GetUICharmakeText, so an entry tagged None leaves the TextID
		/// sentinel in place and the lookup returns false.
		/// </summary>
		None = -1,
		ArmParts,
		BodyParts,
		Costume,
		Decoy,
		FaceType,
		FaceVariation,
		HairStyle,
		LegParts,
	}

	/// <summary>
	/// The part categories GetThumbInfo can list. Face, Hair, Costume and Accessory depend on
	/// gender and race. Body, Arm and Leg depend on gender only.
	/// </summary>
	public enum PartsType
	{
		Face,
		Hair,
		Costume,
		Body,
		Arm,
		Leg,
		Accessory,
		/// <summary>
		/// Max has no case in GetThumbInfo's switch, so asking for it leaves the range at 0..0 and
		/// returns an empty array.
		/// </summary>
		Max,
	}

	/// <summary>
	/// Sizes of the table's groups. They equal the literal counts written in GetThumbInfo: 21 male
	/// hair styles at 95..115, 38 female ones at 116..153, 9 Cast male faces at 77..85, and 11
	/// common accessories at 45..55. Adding the 6 Cast head entries gives the Cast female hair
	/// count of 44, and adding the 3 ear entries gives the Cast accessory count of 14.
	/// </summary>
	private const int CAST_MALE_ARM_PARTS_COUNT = 6;
	private const int CAST_FEMALE_ARM_PARTS_COUNT = 6;
	private const int CAST_MALE_BODY_PARTS_COUNT = 6;
	private const int CAST_FEMALE_BODY_PARTS_COUNT = 6;
	private const int CAST_MALE_LEG_PARTS_COUNT = 6;
	private const int CAST_FEMALE_LEG_PARTS_COUNT = 6;
	private const int HUMAN_MALE_COSTUME_COUNT = 10;
	private const int HUMAN_FEMALE_COSTUME_COUNT = 10;
	private const int HUMAN_MALE_FACEVARIATION_COUNT = 3;
	private const int HUMAN_FEMALE_FACEVARIATION_COUNT = 3;
	private const int CAST_MALE_FACEVARIATION_COUNT = 9;
	private const int CAST_FEMALE_FACEVARIATION_COUNT = 3;
	private const int MALE_HAIRSTYLE_COUNT = 21;
	private const int FEMALE_HAIRSTYLE_COUNT = 38;
	private const int CAST_FEMALE_HEAD_PARTS_COUNT = 6;
	private const int MALE_COMMON_ACCESSORY_COUNT = 11;
	private const int FEMALE_COMMON_ACCESSORY_COUNT = 11;
	private const int CAST_EAR_PARTS_COUNT = 3;
	/// <summary>
	/// Each value equals the position of the matching entry in ThumbInfoTbl, so ID.X is the index
	/// of the entry whose atlasID is "X". Max equals the table length of 172. Inserting an entry
	/// anywhere shifts every later index and breaks the start numbers in GetThumbInfo.
	/// </summary>
	public enum ID : int
	{
		/// <summary>
		/// Index 0 is the only entry whose name and assignID are both empty.
		/// </summary>
		ui_making_blank = 0,
		ui_making_costume02_arm_40001 = 1,
		ui_making_costume02_arm_40002 = 2,
		ui_making_costume02_arm_40003 = 3,
		ui_making_costume02_arm_40023 = 4,
		ui_making_costume02_arm_40035 = 5,
		ui_making_costume02_arm_40043 = 6,
		ui_making_costume02_arm_50002 = 7,
		ui_making_costume02_arm_50003 = 8,
		ui_making_costume02_arm_50004 = 9,
		ui_making_costume02_arm_50033 = 10,
		ui_making_costume02_arm_50045 = 11,
		ui_making_costume02_arm_50051 = 12,
		ui_making_costume02_40001 = 13,
		ui_making_costume02_40002 = 14,
		ui_making_costume02_40003 = 15,
		ui_making_costume02_40023 = 16,
		ui_making_costume02_40035 = 17,
		ui_making_costume02_40043 = 18,
		ui_making_costume02_50002 = 19,
		ui_making_costume02_50003 = 20,
		ui_making_costume02_50004 = 21,
		ui_making_costume02_50033 = 22,
		ui_making_costume02_50045 = 23,
		ui_making_costume02_50051 = 24,
		ui_making_costume01_00009 = 25,
		ui_making_costume01_00010 = 26,
		ui_making_costume01_00013 = 27,
		ui_making_costume01_00015 = 28,
		ui_making_costume01_00016 = 29,
		ui_making_costume01_00028 = 30,
		ui_making_costume01_00044 = 31,
		ui_making_costume01_00084 = 32,
		ui_making_costume01_00530 = 33,
		ui_making_costume01_00535 = 34,
		ui_making_costume01_10009 = 35,
		ui_making_costume01_10013 = 36,
		ui_making_costume01_10014 = 37,
		ui_making_costume01_10015 = 38,
		ui_making_costume01_10018 = 39,
		ui_making_costume01_10032 = 40,
		ui_making_costume01_10044 = 41,
		ui_making_costume01_10074 = 42,
		ui_making_costume01_10770 = 43,
		ui_making_costume01_10775 = 44,
		/// <summary>
		/// At this index the table entry's atlasID is "ui_making_blank", not this enum name. It is
		/// the first slot of every accessory list, and the Cast reorder keeps it there.
		/// </summary>
		ui_making_blank_Accessory = 45,
		/// <summary>
		/// Indices 46..55 are the ten hats that every race gets. Indices 56..58 are the three ear
		/// entries, which only the Cast accessory count of 14 reaches.
		/// </summary>
		ui_making_decoy01_00020 = 46,
		ui_making_decoy01_00028 = 47,
		ui_making_decoy01_00030 = 48,
		ui_making_decoy01_00060 = 49,
		ui_making_decoy01_00032 = 50,
		ui_making_decoy01_00016 = 51,
		ui_making_decoy01_00001 = 52,
		ui_making_decoy01_00031 = 53,
		ui_making_decoy01_00035 = 54,
		ui_making_decoy01_00040 = 55,
		ui_making_decoy01_04000 = 56,
		ui_making_decoy01_04001 = 57,
		ui_making_decoy01_04002 = 58,
		/// <summary>
		/// Faces come in groups by race and gender, and GetThumbInfo's Face case points at the
		/// first entry of one group. For example, female Newman starts at 71 and covers 71..73.
		/// </summary>
		ui_making_face01_00010 = 59,
		ui_making_face01_00000 = 60,
		ui_making_face01_00001 = 61,
		ui_making_face01_10010 = 62,
		ui_making_face01_10000 = 63,
		ui_making_face01_10001 = 64,
		ui_making_face01_20010 = 65,
		ui_making_face01_20000 = 66,
		ui_making_face01_20001 = 67,
		ui_making_face01_20110 = 68,
		ui_making_face01_20100 = 69,
		ui_making_face01_20101 = 70,
		ui_making_face01_30010 = 71,
		ui_making_face01_30000 = 72,
		ui_making_face01_30001 = 73,
		ui_making_face01_30110 = 74,
		ui_making_face01_30100 = 75,
		ui_making_face01_30101 = 76,
		ui_making_face01_40001 = 77,
		ui_making_face01_40002 = 78,
		ui_making_face01_40003 = 79,
		ui_making_face01_40023 = 80,
		ui_making_face01_40035 = 81,
		ui_making_face01_40043 = 82,
		ui_making_face01_45010 = 83,
		ui_making_face01_45000 = 84,
		ui_making_face01_45001 = 85,
		ui_making_face01_55010 = 86,
		ui_making_face01_55000 = 87,
		ui_making_face01_55001 = 88,
		ui_making_face01_60010 = 89,
		ui_making_face01_60000 = 90,
		ui_making_face01_60001 = 91,
		ui_making_face01_70010 = 92,
		ui_making_face01_70000 = 93,
		ui_making_face01_70001 = 94,
		ui_making_hair01_man_00000 = 95,
		ui_making_hair01_man_00001 = 96,
		ui_making_hair01_man_00002 = 97,
		ui_making_hair01_man_00003 = 98,
		ui_making_hair01_man_00005 = 99,
		ui_making_hair01_man_00006 = 100,
		ui_making_hair01_man_00007 = 101,
		/// <summary>
		/// These six entries follow the female hair block, so only the Cast female hair count of
		/// 44, which starts at 116, reaches them.
		/// </summary>
		ui_making_hair01_man_00008 = 102,
		ui_making_hair01_man_00009 = 103,
		ui_making_hair01_man_00012 = 104,
		ui_making_hair01_man_00013 = 105,
		ui_making_hair01_man_00140 = 106,
		ui_making_hair01_man_00150 = 107,
		ui_making_hair01_man_00160 = 108,
		ui_making_hair01_man_00190 = 109,
		ui_making_hair01_man_10004 = 110,
		ui_making_hair01_man_10005 = 111,
		ui_making_hair01_man_10006 = 112,
		ui_making_hair01_man_10007 = 113,
		ui_making_hair01_man_10100 = 114,
		ui_making_hair01_man_00350 = 115,
		ui_making_hair01_woman_00000 = 116,
		ui_making_hair01_woman_00001 = 117,
		ui_making_hair01_woman_00002 = 118,
		ui_making_hair01_woman_00003 = 119,
		ui_making_hair01_woman_00005 = 120,
		ui_making_hair01_woman_00006 = 121,
		ui_making_hair01_woman_00007 = 122,
		ui_making_hair01_woman_00008 = 123,
		ui_making_hair01_woman_00009 = 124,
		ui_making_hair01_woman_00012 = 125,
		ui_making_hair01_woman_00013 = 126,
		ui_making_hair01_woman_00140 = 127,
		ui_making_hair01_woman_00150 = 128,
		ui_making_hair01_woman_00160 = 129,
		ui_making_hair01_woman_00190 = 130,
		ui_making_hair01_woman_10001 = 131,
		ui_making_hair01_woman_11030 = 132,
		ui_making_hair01_woman_10002 = 133,
		ui_making_hair01_woman_10003 = 134,
		ui_making_hair01_woman_10004 = 135,
		ui_making_hair01_woman_10005 = 136,
		ui_making_hair01_woman_10006 = 137,
		ui_making_hair01_woman_10007 = 138,
		ui_making_hair01_woman_10008 = 139,
		ui_making_hair01_woman_10010 = 140,
		ui_making_hair01_woman_10011 = 141,
		ui_making_hair01_woman_10020 = 142,
		ui_making_hair01_woman_10021 = 143,
		ui_making_hair01_woman_10022 = 144,
		ui_making_hair01_woman_10090 = 145,
		ui_making_hair01_woman_10091 = 146,
		ui_making_hair01_woman_10092 = 147,
		ui_making_hair01_woman_10100 = 148,
		ui_making_hair01_woman_10140 = 149,
		ui_making_hair01_woman_10145 = 150,
		ui_making_hair01_woman_10150 = 151,
		ui_making_hair01_woman_00350 = 152,
		ui_making_hair01_woman_11260 = 153,
		ui_making_hair01_cast_50030 = 154,
		ui_making_hair01_cast_50033 = 155,
		ui_making_hair01_cast_50040 = 156,
		ui_making_hair01_cast_50045 = 157,
		ui_making_hair01_cast_50050 = 158,
		ui_making_hair01_cast_50051 = 159,
		ui_making_costume02_leg_40001 = 160,
		ui_making_costume02_leg_40002 = 161,
		ui_making_costume02_leg_40003 = 162,
		ui_making_costume02_leg_40023 = 163,
		ui_making_costume02_leg_40035 = 164,
		ui_making_costume02_leg_40043 = 165,
		ui_making_costume02_leg_50002 = 166,
		ui_making_costume02_leg_50003 = 167,
		ui_making_costume02_leg_50004 = 168,
		ui_making_costume02_leg_50033 = 169,
		ui_making_costume02_leg_50045 = 170,
		ui_making_costume02_leg_50051 = 171,
		/// <summary>
		/// Equal to ThumbInfoTbl.Length, which is also the bound that GetThumbInfo's loop checks.
		/// </summary>
		Max = 172,
	}

	/// <summary>
	/// One picker entry. The class is a reference type, so GetThumbInfo returns the same instances
	/// that live in the static table, and changing a returned entry changes it for every later
	/// call.
	/// </summary>
	public class ThumbInfo
	{
		/// <summary>
		/// Matches the ID enum name at the same table position, except at index 45. Some groups
		/// share an atlasID, so it is not unique across the table.
		/// </summary>
		public string atlasID;
		/// <summary>
		/// Literal text stored with the entry. It is empty for several entries, and
		/// GetUICharmakeText never reads it.
		/// </summary>
		public string name;
		/// <summary>
		/// Key that GetUICharmakeText passes to the text database. It is empty for the costumes at
		/// 35..44 and the Cast heads at 154..159, which makes that lookup return false. Values
		/// repeat across groups, such as "No40001" for arm, body and leg, so the key is only
		/// meaningful together with nameTextType.
		/// </summary>
		public string assignID;
		/// <summary>
		/// Chooses the TextID group that assignID is looked up in.
		/// </summary>
		public NameTextType nameTextType;
	}

	/// <summary>
	/// Maps face atlasIDs to a CharacterType. Each listed face group has three entries, mapped in
	/// table order to Min, Type2 and Type3. For example, 00010, 00000 and 00001 become Min, Type2
	/// and Type3. Faces not listed, such as the 20110 and 30110 groups and the Cast male 40023 to
	/// 45001 entries, fall through to None in ConvertFaceIDToCharacterType.
	/// </summary>
	private static Dictionary<string, CharacterCreateInformation.CharacterType> CharacterTypeAssignTable = new Dictionary<string, CharacterCreateInformation.CharacterType>
	{
		{ "ui_making_face01_00010", CharacterCreateInformation.CharacterType.Min },
		{ "ui_making_face01_00000", CharacterCreateInformation.CharacterType.Type2 },
		{ "ui_making_face01_00001", CharacterCreateInformation.CharacterType.Type3 },
		{ "ui_making_face01_10010", CharacterCreateInformation.CharacterType.Min },
		{ "ui_making_face01_10000", CharacterCreateInformation.CharacterType.Type2 },
		{ "ui_making_face01_10001", CharacterCreateInformation.CharacterType.Type3 },
		{ "ui_making_face01_20010", CharacterCreateInformation.CharacterType.Min },
		{ "ui_making_face01_20000", CharacterCreateInformation.CharacterType.Type2 },
		{ "ui_making_face01_20001", CharacterCreateInformation.CharacterType.Type3 },
		{ "ui_making_face01_30010", CharacterCreateInformation.CharacterType.Min },
		{ "ui_making_face01_30000", CharacterCreateInformation.CharacterType.Type2 },
		{ "ui_making_face01_30001", CharacterCreateInformation.CharacterType.Type3 },
		{ "ui_making_face01_40001", CharacterCreateInformation.CharacterType.Min },
		{ "ui_making_face01_40002", CharacterCreateInformation.CharacterType.Type2 },
		{ "ui_making_face01_40003", CharacterCreateInformation.CharacterType.Type3 },
		{ "ui_making_face01_55010", CharacterCreateInformation.CharacterType.Min },
		{ "ui_making_face01_55000", CharacterCreateInformation.CharacterType.Type2 },
		{ "ui_making_face01_55001", CharacterCreateInformation.CharacterType.Type3 },
		{ "ui_making_face01_60010", CharacterCreateInformation.CharacterType.Min },
		{ "ui_making_face01_60000", CharacterCreateInformation.CharacterType.Type2 },
		{ "ui_making_face01_60001", CharacterCreateInformation.CharacterType.Type3 },
		{ "ui_making_face01_70010", CharacterCreateInformation.CharacterType.Min },
		{ "ui_making_face01_70000", CharacterCreateInformation.CharacterType.Type2 },
		{ "ui_making_face01_70001", CharacterCreateInformation.CharacterType.Type3 },
	};

	/// <summary>
	/// Looks up a face atlasID in CharacterTypeAssignTable and returns None when it is not there.
	/// Dictionary.TryGetValue throws on a null key, so _FaceID must not be null.
	/// </summary>
	public static CharacterCreateInformation.CharacterType ConvertFaceIDToCharacterType(string _FaceID)
	{
		CharacterCreateInformation.CharacterType result = CharacterCreateInformation.CharacterType.None;
		// On a miss, TryGetValue writes default(CharacterType) into result, overwriting the None
		// set above. The explicit return on this branch is what guarantees that a miss yields
		// None.
		if (!CharacterTypeAssignTable.TryGetValue(_FaceID, out result))
		{
			return CharacterCreateInformation.CharacterType.None;
		}
		return result;
	}

	/// <summary>
	/// Returns a new array holding a contiguous slice of ThumbInfoTbl, chosen by part, gender and
	/// race, and reordered for two Cast cases. A gender other than Male or Female, a race outside
	/// the four cases, or a part with no case leaves the count at 0 and returns an empty array.
	/// </summary>
	public static ThumbInfo[] GetThumbInfo(PartsType _partsType, Definition.Gender _gender, Definition.Race _race)
	{
		List<ThumbInfo> result = new List<ThumbInfo>();
		// Start index into ThumbInfoTbl. Zero doubles as "nothing selected", because num2 stays 0
		// with it.
		int num = 0;
		// Number of consecutive table entries to take from num.
		int num2 = 0;
		switch (_partsType)
		{
		// Each race and gender has its own face group. For example, male Min gives 59..61 and male
		// Cast gives 77 with 9 entries, covering 77..85: six Cast heads followed by three faces.
		// Female Cast takes only 86..88.
		case PartsType.Face:
			if (_gender == Definition.Gender.Male)
			{
				switch (_race)
				{
				case Definition.Race.Min:
					num = 59;
					num2 = 3;
					break;
				case Definition.Race.Newman:
					num = 65;
					num2 = 3;
					break;
				case Definition.Race.Dewman:
					num = 89;
					num2 = 3;
					break;
				case Definition.Race.Cast:
					num = 77;
					num2 = 9;
					break;
				}
			}
			else if (_gender == Definition.Gender.Female)
			{
				switch (_race)
				{
				case Definition.Race.Min:
					num = 62;
					num2 = 3;
					break;
				case Definition.Race.Newman:
					num = 71;
					num2 = 3;
					break;
				case Definition.Race.Dewman:
					num = 92;
					num2 = 3;
					break;
				case Definition.Race.Cast:
					num = 86;
					num2 = 3;
					break;
				}
			}
			break;
		// Hair ignores race except for Cast female: every male gets 95..115, and other females get
		// 116..153.
		case PartsType.Hair:
			if (_gender == Definition.Gender.Male)
			{
				switch (_race)
				{
				case Definition.Race.Min:
					num = 95;
					num2 = 21;
					break;
				case Definition.Race.Newman:
					num = 95;
					num2 = 21;
					break;
				case Definition.Race.Dewman:
					num = 95;
					num2 = 21;
					break;
				case Definition.Race.Cast:
					num = 95;
					num2 = 21;
					break;
				}
			}
			else if (_gender == Definition.Gender.Female)
			{
				switch (_race)
				{
				case Definition.Race.Min:
					num = 116;
					num2 = 38;
					break;
				case Definition.Race.Newman:
					num = 116;
					num2 = 38;
					break;
				case Definition.Race.Dewman:
					num = 116;
					num2 = 38;
					break;
				// 44 = 38 female styles plus the 6 Cast head entries at 154..159. The block near
				// the end moves those six to the front.
				case Definition.Race.Cast:
					num = 116;
					num2 = 44;
					break;
				}
			}
			break;
		// Costume ignores race: male 25..34 and female 35..44.
		case PartsType.Costume:
			if (_gender == Definition.Gender.Male)
			{
				switch (_race)
				{
				case Definition.Race.Min:
					num = 25;
					num2 = 10;
					break;
				case Definition.Race.Newman:
					num = 25;
					num2 = 10;
					break;
				case Definition.Race.Dewman:
					num = 25;
					num2 = 10;
					break;
				case Definition.Race.Cast:
					num = 25;
					num2 = 10;
					break;
				}
			}
			else if (_gender == Definition.Gender.Female)
			{
				switch (_race)
				{
				case Definition.Race.Min:
					num = 35;
					num2 = 10;
					break;
				case Definition.Race.Newman:
					num = 35;
					num2 = 10;
					break;
				case Definition.Race.Dewman:
					num = 35;
					num2 = 10;
					break;
				case Definition.Race.Cast:
					num = 35;
					num2 = 10;
					break;
				}
			}
			break;
		// Body, Arm and Leg ignore race entirely, and each gender gets 6 entries. Body is 13..18
		// or 19..24, Arm 1..6 or 7..12, and Leg 160..165 or 166..171.
		case PartsType.Body:
			if (_gender == Definition.Gender.Male)
			{
				num = 13;
				num2 = 6;
			}
			else if (_gender == Definition.Gender.Female)
			{
				num = 19;
				num2 = 6;
			}
			break;
		case PartsType.Arm:
			if (_gender == Definition.Gender.Male)
			{
				num = 1;
				num2 = 6;
			}
			else if (_gender == Definition.Gender.Female)
			{
				num = 7;
				num2 = 6;
			}
			break;
		case PartsType.Leg:
			if (_gender == Definition.Gender.Male)
			{
				num = 160;
				num2 = 6;
			}
			else if (_gender == Definition.Gender.Female)
			{
				num = 166;
				num2 = 6;
			}
			break;
		// Every accessory list starts at 45, the blank "none" entry. Most races take 11 entries
		// (45..55). Cast takes 14, which adds the three ear entries at 56..58.
		case PartsType.Accessory:
			if (_gender == Definition.Gender.Male)
			{
				switch (_race)
				{
				case Definition.Race.Min:
					num = 45;
					num2 = 11;
					break;
				case Definition.Race.Newman:
					num = 45;
					num2 = 11;
					break;
				case Definition.Race.Dewman:
					num = 45;
					num2 = 11;
					break;
				case Definition.Race.Cast:
					num = 45;
					num2 = 14;
					break;
				}
			}
			else if (_gender == Definition.Gender.Female)
			{
				switch (_race)
				{
				case Definition.Race.Min:
					num = 45;
					num2 = 11;
					break;
				case Definition.Race.Newman:
					num = 45;
					num2 = 11;
					break;
				case Definition.Race.Dewman:
					num = 45;
					num2 = 11;
					break;
				case Definition.Race.Cast:
					num = 45;
					num2 = 14;
					break;
				}
			}
			break;
		}
		// Copies the entries one by one, so the result keeps table order until the Cast reorders
		// below.
		for (int i = num; i < num + num2; i++)
		{
			// Caps the range at the end of the table, so a count that runs past index 171 returns
			// a shortened list instead of throwing.
			if (i >= ThumbInfoTbl.Length)
			{
				break;
			}
			result.Add(ThumbInfoTbl[i]);
		}
		// Only the Accessory case sets num to 45, so this test means "Cast accessories". It needs
		// at least 3 items in result; the Cast count of 14 supplies them.
		if (_race == Definition.Race.Cast && num == 45)
		{
			List<ThumbInfo> list = new List<ThumbInfo>();
			// num3 counts down 3, 2, 1, so the last three items are collected in their original
			// order. With 14 items these are result[11], [12] and [13], the table entries 56, 57
			// and 58.
			for (int num3 = 3; num3 > 0; num3--)
			{
				list.Add(result[result.Count - num3]);
			}
			// Removing before inserting keeps the tail indices valid. The list then goes from [45,
			// 46..55, 56..58] to [45, 56..58, 46..55], which keeps the blank entry first and puts
			// the ears right after it.
			result.RemoveRange(result.Count - 3, 3);
			result.InsertRange(1, list);
		}
		// Only the Cast female hair case has 44 items starting at 116, and this block needs at
		// least 6 of them. Gender is checked as well because the Cast male hair list also starts
		// at 116's neighbour range but holds no Cast head entries.
		if (_race == Definition.Race.Cast && _gender == Definition.Gender.Female && num == 116)
		{
			List<ThumbInfo> list2 = new List<ThumbInfo>();
			// Collects the last six items in order. With 44 items these are result[38..43], the
			// table entries 154..159.
			for (int num4 = 6; num4 > 0; num4--)
			{
				list2.Add(result[result.Count - num4]);
			}
			result.RemoveRange(result.Count - 6, 6);
			// Moves those six to index 0, giving [154..159, 116..153], so the Cast heads come
			// before the ordinary female styles.
			result.InsertRange(0, list2);
		}
		// Returns a new array, but its elements are still the shared table objects.
		return result.ToArray();
	}

	/// <summary>
	/// The master entry list, indexed by the ID enum. GetThumbInfo slices it by index, so the order
	/// of entries is part of the contract.
	/// </summary>
	public static readonly ThumbInfo[] ThumbInfoTbl = new ThumbInfo[]
	{
		new ThumbInfo
		{
			// GetUICharmakeText returns false for this entry, and its literal name is also empty.
			atlasID = "ui_making_blank",
			name = string.Empty,
			assignID = string.Empty,
			nameTextType = NameTextType.ArmParts
		},
		new ThumbInfo
		{
			atlasID = "ui_making_costume02_arm_40001",
			name = "ディスタ・アーム",
			assignID = "No40001",
			nameTextType = NameTextType.ArmParts
		},
		new ThumbInfo
		{
			atlasID = "ui_making_costume02_arm_40002",
			name = "ロニア・アーム",
			assignID = "No40002",
			nameTextType = NameTextType.ArmParts
		},
		new ThumbInfo
		{
			atlasID = "ui_making_costume02_arm_40003",
			name = "ファウマ・アーム",
			assignID = "No40003",
			nameTextType = NameTextType.ArmParts
		},
		new ThumbInfo
		{
			atlasID = "ui_making_costume02_arm_40023",
			name = string.Empty,
			assignID = "No40023",
			nameTextType = NameTextType.ArmParts
		},
		new ThumbInfo
		{
			atlasID = "ui_making_costume02_arm_40035",
			name = string.Empty,
			assignID = "No40035",
			nameTextType = NameTextType.ArmParts
		},
		new ThumbInfo
		{
			atlasID = "ui_making_costume02_arm_40043",
			name = string.Empty,
			assignID = "No40043",
			nameTextType = NameTextType.ArmParts
		},
		new ThumbInfo
		{
			atlasID = "ui_making_costume02_arm_50002",
			name = "ディール・アーム",
			assignID = "No50002",
			nameTextType = NameTextType.ArmParts
		},
		new ThumbInfo
		{
			atlasID = "ui_making_costume02_arm_50003",
			name = "ローズ・アーム",
			assignID = "No50003",
			nameTextType = NameTextType.ArmParts
		},
		new ThumbInfo
		{
			atlasID = "ui_making_costume02_arm_50004",
			name = "ファーネン・アーム",
			assignID = "No50004",
			nameTextType = NameTextType.ArmParts
		},
		new ThumbInfo
		{
			atlasID = "ui_making_costume02_arm_50033",
			name = string.Empty,
			assignID = "No50033",
			nameTextType = NameTextType.ArmParts
		},
		new ThumbInfo
		{
			atlasID = "ui_making_costume02_arm_50045",
			name = string.Empty,
			assignID = "No50045",
			nameTextType = NameTextType.ArmParts
		},
		new ThumbInfo
		{
			atlasID = "ui_making_costume02_arm_50051",
			name = string.Empty,
			assignID = "No50051",
			nameTextType = NameTextType.ArmParts
		},
		new ThumbInfo
		{
			atlasID = "ui_making_costume02_40001",
			name = "ディスタ・ボディ",
			assignID = "No40001",
			nameTextType = NameTextType.BodyParts
		},
		new ThumbInfo
		{
			atlasID = "ui_making_costume02_40002",
			name = "ロニア・ボディ",
			assignID = "No40002",
			nameTextType = NameTextType.BodyParts
		},
		new ThumbInfo
		{
			atlasID = "ui_making_costume02_40003",
			name = "ファウマ・ボディ",
			assignID = "No40003",
			nameTextType = NameTextType.BodyParts
		},
		new ThumbInfo
		{
			atlasID = "ui_making_costume02_40023",
			name = string.Empty,
			assignID = "No40023",
			nameTextType = NameTextType.BodyParts
		},
		new ThumbInfo
		{
			atlasID = "ui_making_costume02_40035",
			name = string.Empty,
			assignID = "No40035",
			nameTextType = NameTextType.BodyParts
		},
		new ThumbInfo
		{
			atlasID = "ui_making_costume02_40043",
			name = string.Empty,
			assignID = "No40043",
			nameTextType = NameTextType.BodyParts
		},
		new ThumbInfo
		{
			atlasID = "ui_making_costume02_50002",
			name = "ディール・ボディ",
			assignID = "No50002",
			nameTextType = NameTextType.BodyParts
		},
		new ThumbInfo
		{
			atlasID = "ui_making_costume02_50003",
			name = "ローズ・ボディ",
			assignID = "No50003",
			nameTextType = NameTextType.BodyParts
		},
		new ThumbInfo
		{
			atlasID = "ui_making_costume02_50004",
			name = "ファーネン・ボディ",
			assignID = "No50004",
			nameTextType = NameTextType.BodyParts
		},
		new ThumbInfo
		{
			atlasID = "ui_making_costume02_50033",
			name = string.Empty,
			assignID = "No50033",
			nameTextType = NameTextType.BodyParts
		},
		new ThumbInfo
		{
			atlasID = "ui_making_costume02_50045",
			name = string.Empty,
			assignID = "No50045",
			nameTextType = NameTextType.BodyParts
		},
		new ThumbInfo
		{
			atlasID = "ui_making_costume02_50051",
			name = string.Empty,
			assignID = "No50051",
			nameTextType = NameTextType.BodyParts
		},
		new ThumbInfo
		{
			atlasID = "ui_making_costume01_00009",
			name = "クローズクォーター",
			assignID = "No00009",
			nameTextType = NameTextType.Costume
		},
		new ThumbInfo
		{
			atlasID = "ui_making_costume01_00010",
			name = "シャープオーダー",
			assignID = "No00010",
			nameTextType = NameTextType.Costume
		},
		new ThumbInfo
		{
			atlasID = "ui_making_costume01_00013",
			name = "センシアスコート",
			assignID = "No00013",
			nameTextType = NameTextType.Costume
		},
		new ThumbInfo
		{
			atlasID = "ui_making_costume01_00015",
			name = "レーベンシルト",
			assignID = "No00015",
			nameTextType = NameTextType.Costume
		},
		new ThumbInfo
		{
			atlasID = "ui_making_costume01_00016",
			name = "ヴァイゼクルーン",
			assignID = "No00016",
			nameTextType = NameTextType.Costume
		},
		new ThumbInfo
		{
			atlasID = "ui_making_costume01_00028",
			name = "シークイェーガー",
			assignID = "No00028",
			nameTextType = NameTextType.Costume
		},
		new ThumbInfo
		{
			atlasID = "ui_making_costume01_00044",
			name = string.Empty,
			assignID = "No00044",
			nameTextType = NameTextType.Costume
		},
		new ThumbInfo
		{
			atlasID = "ui_making_costume01_00084",
			name = string.Empty,
			assignID = "No00084",
			nameTextType = NameTextType.Costume
		},
		new ThumbInfo
		{
			atlasID = "ui_making_costume01_00530",
			name = "カイゼルハウト",
			assignID = "No00530",
			nameTextType = NameTextType.Costume
		},
		new ThumbInfo
		{
			atlasID = "ui_making_costume01_00535",
			name = string.Empty,
			assignID = "No00535",
			nameTextType = NameTextType.Costume
		},
		new ThumbInfo
		{
			atlasID = "ui_making_costume01_10009",
			name = "エクエスティオー",
			assignID = string.Empty,
			nameTextType = NameTextType.Costume
		},
		new ThumbInfo
		{
			atlasID = "ui_making_costume01_10013",
			name = "フィーリングローブ",
			assignID = string.Empty,
			nameTextType = NameTextType.Costume
		},
		new ThumbInfo
		{
			atlasID = "ui_making_costume01_10014",
			name = "ネイバークォーツ",
			assignID = string.Empty,
			nameTextType = NameTextType.Costume
		},
		new ThumbInfo
		{
			atlasID = "ui_making_costume01_10015",
			name = "ガードウイング",
			assignID = string.Empty,
			nameTextType = NameTextType.Costume
		},
		new ThumbInfo
		{
			atlasID = "ui_making_costume01_10018",
			name = "ウィオラマギカ",
			assignID = string.Empty,
			nameTextType = NameTextType.Costume
		},
		new ThumbInfo
		{
			atlasID = "ui_making_costume01_10032",
			name = "サウザンドリム",
			assignID = string.Empty,
			nameTextType = NameTextType.Costume
		},
		new ThumbInfo
		{
			atlasID = "ui_making_costume01_10044",
			name = "エクエスティオー雅G",
			assignID = string.Empty,
			nameTextType = NameTextType.Costume
		},
		new ThumbInfo
		{
			atlasID = "ui_making_costume01_10074",
			name = "ネイバークォーツ夜G",
			assignID = string.Empty,
			nameTextType = NameTextType.Costume
		},
		new ThumbInfo
		{
			atlasID = "ui_making_costume01_10770",
			name = "エーデルゼリン",
			assignID = string.Empty,
			nameTextType = NameTextType.Costume
		},
		new ThumbInfo
		{
			atlasID = "ui_making_costume01_10775",
			name = "エーデルゼリン影G",
			assignID = string.Empty,
			nameTextType = NameTextType.Costume
		},
		new ThumbInfo
		{
			atlasID = "ui_making_blank",
			name = "なし",
			assignID = "No00000",
			nameTextType = NameTextType.Decoy
		},
		new ThumbInfo
		{
			atlasID = "ui_making_decoy01_00020",
			name = "略帽",
			assignID = "No00020",
			nameTextType = NameTextType.Decoy
		},
		new ThumbInfo
		{
			atlasID = "ui_making_decoy01_00028",
			name = "レッドベレー帽",
			assignID = "No00028",
			nameTextType = NameTextType.Decoy
		},
		new ThumbInfo
		{
			atlasID = "ui_making_decoy01_00030",
			name = "ブルーヘッドギア",
			assignID = "No00030",
			nameTextType = NameTextType.Decoy
		},
		new ThumbInfo
		{
			atlasID = "ui_making_decoy01_00060",
			name = "アイハット",
			assignID = "No00060",
			nameTextType = NameTextType.Decoy
		},
		new ThumbInfo
		{
			atlasID = "ui_making_decoy01_00032",
			name = "背高帽",
			assignID = "No00032",
			nameTextType = NameTextType.Decoy
		},
		new ThumbInfo
		{
			atlasID = "ui_making_decoy01_00016",
			name = "クルーンハット",
			assignID = "No00016",
			nameTextType = NameTextType.Decoy
		},
		new ThumbInfo
		{
			atlasID = "ui_making_decoy01_00001",
			name = "ウィオラキャップ",
			assignID = "No00001",
			nameTextType = NameTextType.Decoy
		},
		new ThumbInfo
		{
			atlasID = "ui_making_decoy01_00031",
			name = "トーク帽",
			assignID = "No00031",
			nameTextType = NameTextType.Decoy
		},
		new ThumbInfo
		{
			atlasID = "ui_making_decoy01_00035",
			name = "ヘッドアクセサリー",
			assignID = "No00035",
			nameTextType = NameTextType.Decoy
		},
		new ThumbInfo
		{
			atlasID = "ui_making_decoy01_00040",
			name = "ネコ耳",
			assignID = "No00040",
			nameTextType = NameTextType.Decoy
		},
		new ThumbInfo
		{
			atlasID = "ui_making_decoy01_04000",
			name = "イヤータイプＡ",
			assignID = "No04000",
			nameTextType = NameTextType.Decoy
		},
		new ThumbInfo
		{
			atlasID = "ui_making_decoy01_04001",
			name = "イヤータイプＢ",
			assignID = "No04001",
			nameTextType = NameTextType.Decoy
		},
		new ThumbInfo
		{
			atlasID = "ui_making_decoy01_04002",
			name = "イヤータイプＣ",
			assignID = "No04002",
			nameTextType = NameTextType.Decoy
		},
		new ThumbInfo
		{
			atlasID = "ui_making_face01_00010",
			name = "少年",
			assignID = "human_male_3",
			nameTextType = NameTextType.FaceVariation
		},
		new ThumbInfo
		{
			atlasID = "ui_making_face01_00000",
			name = "青年",
			assignID = "human_male_0",
			nameTextType = NameTextType.FaceVariation
		},
		new ThumbInfo
		{
			atlasID = "ui_making_face01_00001",
			name = "壮年",
			assignID = "human_male_2",
			nameTextType = NameTextType.FaceVariation
		},
		new ThumbInfo
		{
			atlasID = "ui_making_face01_10010",
			name = "幼顔",
			assignID = "human_female_2",
			nameTextType = NameTextType.FaceVariation
		},
		new ThumbInfo
		{
			atlasID = "ui_making_face01_10000",
			name = "若年",
			assignID = "human_female_0",
			nameTextType = NameTextType.FaceVariation
		},
		new ThumbInfo
		{
			atlasID = "ui_making_face01_10001",
			name = "壮年",
			assignID = "human_female_1",
			nameTextType = NameTextType.FaceVariation
		},
		new ThumbInfo
		{
			atlasID = "ui_making_face01_20010",
			name = "少年",
			assignID = "newman_male_3",
			nameTextType = NameTextType.FaceVariation
		},
		new ThumbInfo
		{
			atlasID = "ui_making_face01_20000",
			name = "青年",
			assignID = "newman_male_0",
			nameTextType = NameTextType.FaceVariation
		},
		new ThumbInfo
		{
			atlasID = "ui_making_face01_20001",
			name = "壮年",
			assignID = "newman_male_1",
			nameTextType = NameTextType.FaceVariation
		},
		new ThumbInfo
		{
			atlasID = "ui_making_face01_20110",
			name = "少年",
			assignID = "newman_male_5",
			nameTextType = NameTextType.FaceVariation
		},
		new ThumbInfo
		{
			atlasID = "ui_making_face01_20100",
			name = "青年",
			assignID = "newman_male_6",
			nameTextType = NameTextType.FaceVariation
		},
		new ThumbInfo
		{
			atlasID = "ui_making_face01_20101",
			name = "壮年",
			assignID = "newman_male_8",
			nameTextType = NameTextType.FaceVariation
		},
		new ThumbInfo
		{
			atlasID = "ui_making_face01_30010",
			name = "幼顔",
			assignID = "newman_female_2",
			nameTextType = NameTextType.FaceVariation
		},
		new ThumbInfo
		{
			atlasID = "ui_making_face01_30000",
			name = "若年",
			assignID = "newman_female_0",
			nameTextType = NameTextType.FaceVariation
		},
		new ThumbInfo
		{
			atlasID = "ui_making_face01_30001",
			name = "壮年",
			assignID = "newman_female_1",
			nameTextType = NameTextType.FaceVariation
		},
		new ThumbInfo
		{
			atlasID = "ui_making_face01_30110",
			name = "幼顔",
			assignID = "newman_female_3",
			nameTextType = NameTextType.FaceVariation
		},
		new ThumbInfo
		{
			atlasID = "ui_making_face01_30100",
			name = "若年",
			assignID = "newman_female_4",
			nameTextType = NameTextType.FaceVariation
		},
		new ThumbInfo
		{
			atlasID = "ui_making_face01_30101",
			name = "壮年",
			assignID = "newman_female_5",
			nameTextType = NameTextType.FaceVariation
		},
		new ThumbInfo
		{
			atlasID = "ui_making_face01_40001",
			name = "ディスタ・ヘッド",
			assignID = "cast_male_0",
			nameTextType = NameTextType.FaceVariation
		},
		new ThumbInfo
		{
			atlasID = "ui_making_face01_40002",
			name = "ロニア・ヘッド",
			assignID = "cast_male_1",
			nameTextType = NameTextType.FaceVariation
		},
		new ThumbInfo
		{
			atlasID = "ui_making_face01_40003",
			name = "ファウマ・ヘッド",
			assignID = "cast_male_2",
			nameTextType = NameTextType.FaceVariation
		},
		new ThumbInfo
		{
			atlasID = "ui_making_face01_40023",
			name = string.Empty,
			assignID = "cast_male_64",
			nameTextType = NameTextType.FaceVariation
		},
		new ThumbInfo
		{
			atlasID = "ui_making_face01_40035",
			name = string.Empty,
			assignID = "cast_male_65",
			nameTextType = NameTextType.FaceVariation
		},
		new ThumbInfo
		{
			atlasID = "ui_making_face01_40043",
			name = string.Empty,
			assignID = "cast_male_66",
			nameTextType = NameTextType.FaceVariation
		},
		new ThumbInfo
		{
			atlasID = "ui_making_face01_45010",
			name = "少年",
			assignID = "cast_male_8",
			nameTextType = NameTextType.FaceVariation
		},
		new ThumbInfo
		{
			atlasID = "ui_making_face01_45000",
			name = "青年",
			assignID = "cast_male_5",
			nameTextType = NameTextType.FaceVariation
		},
		new ThumbInfo
		{
			atlasID = "ui_making_face01_45001",
			name = "壮年",
			assignID = "cast_male_6",
			nameTextType = NameTextType.FaceVariation
		},
		new ThumbInfo
		{
			atlasID = "ui_making_face01_55010",
			name = "幼顔",
			assignID = "cast_female_2",
			nameTextType = NameTextType.FaceVariation
		},
		new ThumbInfo
		{
			atlasID = "ui_making_face01_55000",
			name = "ノーマルタイプ",
			assignID = "cast_female_0",
			nameTextType = NameTextType.FaceVariation
		},
		new ThumbInfo
		{
			atlasID = "ui_making_face01_55001",
			name = "マスクタイプ",
			assignID = "cast_female_1",
			nameTextType = NameTextType.FaceVariation
		},
		new ThumbInfo
		{
			atlasID = "ui_making_face01_60010",
			name = "少年",
			assignID = "dewman_male_3",
			nameTextType = NameTextType.FaceVariation
		},
		new ThumbInfo
		{
			atlasID = "ui_making_face01_60000",
			name = "青年",
			assignID = "dewman_male_0",
			nameTextType = NameTextType.FaceVariation
		},
		new ThumbInfo
		{
			atlasID = "ui_making_face01_60001",
			name = "壮年",
			assignID = "dewman_male_1",
			nameTextType = NameTextType.FaceVariation
		},
		new ThumbInfo
		{
			atlasID = "ui_making_face01_70010",
			name = "幼顔",
			assignID = "dewman_female_2",
			nameTextType = NameTextType.FaceVariation
		},
		new ThumbInfo
		{
			atlasID = "ui_making_face01_70000",
			name = "若年",
			assignID = "dewman_female_0",
			nameTextType = NameTextType.FaceVariation
		},
		new ThumbInfo
		{
			atlasID = "ui_making_face01_70001",
			name = "壮年",
			assignID = "dewman_female_1",
			nameTextType = NameTextType.FaceVariation
		},
		new ThumbInfo
		{
			atlasID = "ui_making_hair01_man_00000",
			name = "ベリーショート",
			assignID = "No00000",
			nameTextType = NameTextType.HairStyle
		},
		new ThumbInfo
		{
			atlasID = "ui_making_hair01_man_00001",
			name = "ショートマッシュ",
			assignID = "No00001",
			nameTextType = NameTextType.HairStyle
		},
		new ThumbInfo
		{
			atlasID = "ui_making_hair01_man_00002",
			name = "スパイキーウルフ",
			assignID = "No00002",
			nameTextType = NameTextType.HairStyle
		},
		new ThumbInfo
		{
			atlasID = "ui_making_hair01_man_00003",
			name = "カジュアル",
			assignID = "No00003",
			nameTextType = NameTextType.HairStyle
		},
		new ThumbInfo
		{
			atlasID = "ui_making_hair01_man_00005",
			name = "ショートウルフ",
			assignID = "No00005",
			nameTextType = NameTextType.HairStyle
		},
		new ThumbInfo
		{
			atlasID = "ui_making_hair01_man_00006",
			name = "ミディアムレイヤー",
			assignID = "No00006",
			nameTextType = NameTextType.HairStyle
		},
		new ThumbInfo
		{
			atlasID = "ui_making_hair01_man_00007",
			name = "ブレイズ",
			assignID = "No00007",
			nameTextType = NameTextType.HairStyle
		},
		new ThumbInfo
		{
			atlasID = "ui_making_hair01_man_00008",
			name = "クラシックショート",
			assignID = "No00008",
			nameTextType = NameTextType.HairStyle
		},
		new ThumbInfo
		{
			atlasID = "ui_making_hair01_man_00009",
			name = "スパイク",
			assignID = "No00009",
			nameTextType = NameTextType.HairStyle
		},
		new ThumbInfo
		{
			atlasID = "ui_making_hair01_man_00012",
			name = "サムライポニー",
			assignID = "No00012",
			nameTextType = NameTextType.HairStyle
		},
		new ThumbInfo
		{
			atlasID = "ui_making_hair01_man_00013",
			name = "シャープストレート",
			assignID = "No00013",
			nameTextType = NameTextType.HairStyle
		},
		new ThumbInfo
		{
			atlasID = "ui_making_hair01_man_00140",
			name = "ビグテール",
			assignID = "No00140",
			nameTextType = NameTextType.HairStyle
		},
		new ThumbInfo
		{
			atlasID = "ui_making_hair01_man_00150",
			name = "ウェーブ",
			assignID = "No00150",
			nameTextType = NameTextType.HairStyle
		},
		new ThumbInfo
		{
			atlasID = "ui_making_hair01_man_00160",
			name = "リーゼント",
			assignID = "No00160",
			nameTextType = NameTextType.HairStyle
		},
		new ThumbInfo
		{
			atlasID = "ui_making_hair01_man_00190",
			name = "ショートストレート",
			assignID = "No00190",
			nameTextType = NameTextType.HairStyle
		},
		new ThumbInfo
		{
			atlasID = "ui_making_hair01_man_10004",
			name = "カジュアルレイヤー",
			assignID = "No10004",
			nameTextType = NameTextType.HairStyle
		},
		new ThumbInfo
		{
			atlasID = "ui_making_hair01_man_10005",
			name = "ストレートロング",
			assignID = "No10005",
			nameTextType = NameTextType.HairStyle
		},
		new ThumbInfo
		{
			atlasID = "ui_making_hair01_man_10006",
			name = "ミディアムマッシュ",
			assignID = "No10006",
			nameTextType = NameTextType.HairStyle
		},
		new ThumbInfo
		{
			atlasID = "ui_making_hair01_man_10007",
			name = "ショートボブ",
			assignID = "No10007",
			nameTextType = NameTextType.HairStyle
		},
		new ThumbInfo
		{
			atlasID = "ui_making_hair01_man_10100",
			name = "レトロガーリー",
			assignID = "No10100",
			nameTextType = NameTextType.HairStyle
		},
		new ThumbInfo
		{
			atlasID = "ui_making_hair01_man_00350",
			name = "アナザースパイク",
			assignID = "No00350",
			nameTextType = NameTextType.HairStyle
		},
		new ThumbInfo
		{
			atlasID = "ui_making_hair01_woman_00000",
			name = "ベリーショート",
			assignID = "No00000",
			nameTextType = NameTextType.HairStyle
		},
		new ThumbInfo
		{
			atlasID = "ui_making_hair01_woman_00001",
			name = "ショートマッシュ",
			assignID = "No00001",
			nameTextType = NameTextType.HairStyle
		},
		new ThumbInfo
		{
			atlasID = "ui_making_hair01_woman_00002",
			name = "スパイキーウルフ",
			assignID = "No00002",
			nameTextType = NameTextType.HairStyle
		},
		new ThumbInfo
		{
			atlasID = "ui_making_hair01_woman_00003",
			name = "カジュアル",
			assignID = "No00003",
			nameTextType = NameTextType.HairStyle
		},
		new ThumbInfo
		{
			atlasID = "ui_making_hair01_woman_00005",
			name = "ショートウルフ",
			assignID = "No00005",
			nameTextType = NameTextType.HairStyle
		},
		new ThumbInfo
		{
			atlasID = "ui_making_hair01_woman_00006",
			name = "ミディアムレイヤー",
			assignID = "No00006",
			nameTextType = NameTextType.HairStyle
		},
		new ThumbInfo
		{
			atlasID = "ui_making_hair01_woman_00007",
			name = "ブレイズ",
			assignID = "No00007",
			nameTextType = NameTextType.HairStyle
		},
		new ThumbInfo
		{
			atlasID = "ui_making_hair01_woman_00008",
			name = "クラシックショート",
			assignID = "No00008",
			nameTextType = NameTextType.HairStyle
		},
		new ThumbInfo
		{
			atlasID = "ui_making_hair01_woman_00009",
			name = "スパイク",
			assignID = "No00009",
			nameTextType = NameTextType.HairStyle
		},
		new ThumbInfo
		{
			atlasID = "ui_making_hair01_woman_00012",
			name = "サムライポニー",
			assignID = "No00012",
			nameTextType = NameTextType.HairStyle
		},
		new ThumbInfo
		{
			atlasID = "ui_making_hair01_woman_00013",
			name = "シャープストレート",
			assignID = "No00013",
			nameTextType = NameTextType.HairStyle
		},
		new ThumbInfo
		{
			atlasID = "ui_making_hair01_woman_00140",
			name = "ビグテール",
			assignID = "No00140",
			nameTextType = NameTextType.HairStyle
		},
		new ThumbInfo
		{
			atlasID = "ui_making_hair01_woman_00150",
			name = "ウェーブ",
			assignID = "No00150",
			nameTextType = NameTextType.HairStyle
		},
		new ThumbInfo
		{
			atlasID = "ui_making_hair01_woman_00160",
			name = "リーゼント",
			assignID = "No00160",
			nameTextType = NameTextType.HairStyle
		},
		new ThumbInfo
		{
			atlasID = "ui_making_hair01_woman_00190",
			name = "ショートストレート",
			assignID = "No00190",
			nameTextType = NameTextType.HairStyle
		},
		new ThumbInfo
		{
			atlasID = "ui_making_hair01_woman_10001",
			name = "ツインテール",
			assignID = "No10001",
			nameTextType = NameTextType.HairStyle
		},
		new ThumbInfo
		{
			atlasID = "ui_making_hair01_woman_11030",
			name = "たれツインテール",
			assignID = "No11030",
			nameTextType = NameTextType.HairStyle
		},
		new ThumbInfo
		{
			atlasID = "ui_making_hair01_woman_10002",
			name = "ナチュラルロング",
			assignID = "No10002",
			nameTextType = NameTextType.HairStyle
		},
		new ThumbInfo
		{
			atlasID = "ui_making_hair01_woman_10003",
			name = "アップスタイル",
			assignID = "No10003",
			nameTextType = NameTextType.HairStyle
		},
		new ThumbInfo
		{
			atlasID = "ui_making_hair01_woman_10004",
			name = "カジュアルレイヤー",
			assignID = "No10004",
			nameTextType = NameTextType.HairStyle
		},
		new ThumbInfo
		{
			atlasID = "ui_making_hair01_woman_10005",
			name = "ストレートロング",
			assignID = "No10005",
			nameTextType = NameTextType.HairStyle
		},
		new ThumbInfo
		{
			atlasID = "ui_making_hair01_woman_10006",
			name = "ミディアムマッシュ",
			assignID = "No10006",
			nameTextType = NameTextType.HairStyle
		},
		new ThumbInfo
		{
			atlasID = "ui_making_hair01_woman_10007",
			name = "ショートボブ",
			assignID = "No10007",
			nameTextType = NameTextType.HairStyle
		},
		new ThumbInfo
		{
			atlasID = "ui_making_hair01_woman_10008",
			name = "サイドアップ",
			assignID = "No10008",
			nameTextType = NameTextType.HairStyle
		},
		new ThumbInfo
		{
			atlasID = "ui_making_hair01_woman_10010",
			name = "ミディアムツインテール１",
			assignID = "No10010",
			nameTextType = NameTextType.HairStyle
		},
		new ThumbInfo
		{
			atlasID = "ui_making_hair01_woman_10011",
			name = "ミディアムツインテール２",
			assignID = "No10011",
			nameTextType = NameTextType.HairStyle
		},
		new ThumbInfo
		{
			atlasID = "ui_making_hair01_woman_10020",
			name = "ポニーテール１",
			assignID = "No10020",
			nameTextType = NameTextType.HairStyle
		},
		new ThumbInfo
		{
			atlasID = "ui_making_hair01_woman_10021",
			name = "ポニーテール２",
			assignID = "No10021",
			nameTextType = NameTextType.HairStyle
		},
		new ThumbInfo
		{
			atlasID = "ui_making_hair01_woman_10022",
			name = "ポニーテール３",
			assignID = "No10022",
			nameTextType = NameTextType.HairStyle
		},
		new ThumbInfo
		{
			atlasID = "ui_making_hair01_woman_10090",
			name = "ミディアムストレート１",
			assignID = "No10090",
			nameTextType = NameTextType.HairStyle
		},
		new ThumbInfo
		{
			atlasID = "ui_making_hair01_woman_10091",
			name = "ミディアムストレート２",
			assignID = "No10091",
			nameTextType = NameTextType.HairStyle
		},
		new ThumbInfo
		{
			atlasID = "ui_making_hair01_woman_10092",
			name = "ミディアムストレート３",
			assignID = "No10092",
			nameTextType = NameTextType.HairStyle
		},
		new ThumbInfo
		{
			atlasID = "ui_making_hair01_woman_10100",
			name = "レトロガーリー",
			assignID = "No10100",
			nameTextType = NameTextType.HairStyle
		},
		new ThumbInfo
		{
			atlasID = "ui_making_hair01_woman_10140",
			name = "ゆる三つ編み",
			assignID = "No10140",
			nameTextType = NameTextType.HairStyle
		},
		new ThumbInfo
		{
			atlasID = "ui_making_hair01_woman_10145",
			name = "ゆる三つ編み\u3000前",
			assignID = "No10145",
			nameTextType = NameTextType.HairStyle
		},
		new ThumbInfo
		{
			atlasID = "ui_making_hair01_woman_10150",
			name = "ツインアップ",
			assignID = "No10150",
			nameTextType = NameTextType.HairStyle
		},
		new ThumbInfo
		{
			atlasID = "ui_making_hair01_woman_00350",
			name = "アナザースパイク",
			assignID = "No00350",
			nameTextType = NameTextType.HairStyle
		},
		new ThumbInfo
		{
			atlasID = "ui_making_hair01_woman_11260",
			name = "アナザーストレートロング",
			assignID = "No11260",
			nameTextType = NameTextType.HairStyle
		},
		new ThumbInfo
		{
			atlasID = "ui_making_hair01_cast_50030",
			name = "ディール・ヘッド",
			assignID = string.Empty,
			nameTextType = NameTextType.HairStyle
		},
		new ThumbInfo
		{
			atlasID = "ui_making_hair01_cast_50033",
			name = "ディール・ヘッドGV",
			assignID = string.Empty,
			nameTextType = NameTextType.HairStyle
		},
		new ThumbInfo
		{
			atlasID = "ui_making_hair01_cast_50040",
			name = "ローズ・ヘッド",
			assignID = string.Empty,
			nameTextType = NameTextType.HairStyle
		},
		new ThumbInfo
		{
			atlasID = "ui_making_hair01_cast_50045",
			name = "ローズ・ヘッドGV",
			assignID = string.Empty,
			nameTextType = NameTextType.HairStyle
		},
		new ThumbInfo
		{
			atlasID = "ui_making_hair01_cast_50050",
			name = "ファーネン・ヘッド",
			assignID = string.Empty,
			nameTextType = NameTextType.HairStyle
		},
		new ThumbInfo
		{
			atlasID = "ui_making_hair01_cast_50051",
			name = "ファーネン・ヘッドGV",
			assignID = string.Empty,
			nameTextType = NameTextType.HairStyle
		},
		new ThumbInfo
		{
			atlasID = "ui_making_costume02_leg_40001",
			name = "ディスタ・レッグ",
			assignID = "No40001",
			nameTextType = NameTextType.LegParts
		},
		new ThumbInfo
		{
			atlasID = "ui_making_costume02_leg_40002",
			name = "ロニア・レッグ",
			assignID = "No40002",
			nameTextType = NameTextType.LegParts
		},
		new ThumbInfo
		{
			atlasID = "ui_making_costume02_leg_40003",
			name = "ファウマ・レッグ",
			assignID = "No40003",
			nameTextType = NameTextType.LegParts
		},
		new ThumbInfo
		{
			atlasID = "ui_making_costume02_leg_40023",
			name = string.Empty,
			assignID = "No40023",
			nameTextType = NameTextType.LegParts
		},
		new ThumbInfo
		{
			atlasID = "ui_making_costume02_leg_40035",
			name = string.Empty,
			assignID = "No40035",
			nameTextType = NameTextType.LegParts
		},
		new ThumbInfo
		{
			atlasID = "ui_making_costume02_leg_40043",
			name = string.Empty,
			assignID = "No40043",
			nameTextType = NameTextType.LegParts
		},
		new ThumbInfo
		{
			atlasID = "ui_making_costume02_leg_50002",
			name = "ディール・レッグ",
			assignID = "No50002",
			nameTextType = NameTextType.LegParts
		},
		new ThumbInfo
		{
			atlasID = "ui_making_costume02_leg_50003",
			name = "ローズ・レッグ",
			assignID = "No50003",
			nameTextType = NameTextType.LegParts
		},
		new ThumbInfo
		{
			atlasID = "ui_making_costume02_leg_50004",
			name = "ファーネン・レッグ",
			assignID = "No50004",
			nameTextType = NameTextType.LegParts
		},
		new ThumbInfo
		{
			atlasID = "ui_making_costume02_leg_50033",
			name = string.Empty,
			assignID = "No50033",
			nameTextType = NameTextType.LegParts
		},
		new ThumbInfo
		{
			atlasID = "ui_making_costume02_leg_50045",
			name = string.Empty,
			assignID = "No50045",
			nameTextType = NameTextType.LegParts
		},
		new ThumbInfo
		{
			atlasID = "ui_making_costume02_leg_50051",
			name = string.Empty,
			assignID = "No50051",
			nameTextType = NameTextType.LegParts
		}
	};

	/// <summary>
	/// Resolves text for one entry by choosing a TextID from nameTextType and asking
	/// Contents.Text.Database for the record under sAssignID. For example, table entry 59 has
	/// "human_male_3" and FaceVariation, so it queries UICharMake_071_06 with that key. The method
	/// returns true only when a record is found, and sNameText stays empty on every false path.
	/// </summary>
	public static bool GetUICharmakeText(string sAssignID, NameTextType nameTextType, out string sNameText)
	{
		// An out parameter must be set on every path, so the empty default is what callers see on
		// each false return.
		sNameText = string.Empty;
		// An empty assignID ends the method before any lookup. This covers the costumes at 35..44
		// and the Cast heads at 154..159.
		if (sAssignID == string.Empty)
		{
			return false;
		}
		// -1 is not one of the TextIDs assigned below, so it marks "no mapping".
		TextID textID = (TextID)(-1);
		// The TextID suffixes do not follow enum order: LegParts uses 03 and Costume uses 08.
		switch (nameTextType)
		{
		case NameTextType.ArmParts:
			textID = TextID.UICharMake_071_01;
			break;
		case NameTextType.BodyParts:
			textID = TextID.UICharMake_071_02;
			break;
		case NameTextType.Costume:
			textID = TextID.UICharMake_071_08;
			break;
		case NameTextType.Decoy:
			textID = TextID.UICharMake_071_04;
			break;
		case NameTextType.FaceType:
			textID = TextID.UICharMake_071_05;
			break;
		case NameTextType.FaceVariation:
			textID = TextID.UICharMake_071_06;
			break;
		case NameTextType.HairStyle:
			textID = TextID.UICharMake_071_07;
			break;
		case NameTextType.LegParts:
			textID = TextID.UICharMake_071_03;
			break;
		}
		// NameTextType.None, or any value outside the cases above, keeps the sentinel, so the
		// method returns false instead of querying with an invalid id.
		if (textID == (TextID)(-1))
		{
			return false;
		}
		Contents.Text.Name.Information information = null;
		information = Contents.Text.Database.GetInformation_Name(textID, sAssignID);
		// The database gives no record for this id and key, so the method reports failure and
		// sNameText stays empty.
		if (information == null)
		{
			return false;
		}
		sNameText = information.Name;
		return true;
	}
}
