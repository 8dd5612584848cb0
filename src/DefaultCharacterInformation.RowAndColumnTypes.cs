public partial class DefaultCharacterInformation
{
	/// <summary>
	/// One record of character settings in which every field is int?, so each may be null as well
	/// as hold a number.
	/// </summary>
	private struct Row
	{
		/// <summary>
		/// The first five fields identify the record, and the colour fields that follow come in X,
		/// Y and Z triples, one triple per colour slot.
		/// </summary>
		public int? RACETYPE;

		public int? SEXTYPE;

		public int? CLASS;

		public int? MOTIONTYPE;

		public int? HEIGHT;

		public int? COLOR_COSTUME_X;

		public int? COLOR_COSTUME_Y;

		public int? COLOR_COSTUME_Z;

		public int? COLOR_MAIN_X;

		public int? COLOR_MAIN_Y;

		public int? COLOR_MAIN_Z;

		public int? COLOR_SUB1_X;

		public int? COLOR_SUB1_Y;

		public int? COLOR_SUB1_Z;

		public int? COLOR_SUB2_X;

		public int? COLOR_SUB2_Y;

		public int? COLOR_SUB2_Z;

		public int? COLOR_SUB3_X;

		public int? COLOR_SUB3_Y;

		public int? COLOR_SUB3_Z;

		public int? COLOR_EYE_X;

		public int? COLOR_EYE_Y;

		public int? COLOR_EYE_Z;

		public int? COLOR_HAIR_X;

		public int? COLOR_HAIR_Y;

		public int? COLOR_HAIR_Z;

		/// <summary>
		/// SELECTTYPE fields each hold a single value per part instead of a triple; the ACCCESSORY
		/// names must be spelled as they stand wherever they are used.
		/// </summary>
		public int? SELECTTYPE_MAINPARTS;

		public int? SELECTTYPE_BODYPAINT1;

		public int? SELECTTYPE_BODYPAINT2;

		public int? SELECTTYPE_EYE;

		public int? SELECTTYPE_EYEBROW;

		public int? SELECTTYPE_EYELASH;

		public int? SELECTTYPE_FACE;

		public int? SELECTTYPE_FACEPAINT1;

		public int? SELECTTYPE_FACEPAINT2;

		public int? SELECTTYPE_HAIR;

		public int? SELECTTYPE_ACCCESSORY1;

		public int? SELECTTYPE_ACCCESSORY2;

		public int? SELECTTYPE_ACCCESSORY3;

		public int? SELECTTYPE_FACEPAINT3;

		public int? SELECTTYPE_LEG;

		public int? SELECTTYPE_ARM;

		/// <summary>
		/// FIGURE fields are again X, Y and Z triples per body or face part, with the CAST-prefixed
		/// group coming last.
		/// </summary>
		public int? FIGURE_BODY_X;

		public int? FIGURE_BODY_Y;

		public int? FIGURE_BODY_Z;

		public int? FIGURE_ARM_X;

		public int? FIGURE_ARM_Y;

		public int? FIGURE_ARM_Z;

		public int? FIGURE_LEG_X;

		public int? FIGURE_LEG_Y;

		public int? FIGURE_LEG_Z;

		public int? FIGURE_BREASTS_X;

		public int? FIGURE_BREASTS_Y;

		public int? FIGURE_BREASTS_Z;

		public int? FIGURE_FACE_X;

		public int? FIGURE_FACE_Y;

		public int? FIGURE_FACE_Z;

		public int? FIGURE_FACEPARTS_X;

		public int? FIGURE_FACEPARTS_Y;

		public int? FIGURE_FACEPARTS_Z;

		public int? FIGURE_EYE_X;

		public int? FIGURE_EYE_Y;

		public int? FIGURE_EYE_Z;

		public int? FIGURE_NOSE1_X;

		public int? FIGURE_NOSE1_Y;

		public int? FIGURE_NOSE1_Z;

		public int? FIGURE_NOSE2_X;

		public int? FIGURE_NOSE2_Y;

		public int? FIGURE_NOSE2_Z;

		public int? FIGURE_LIP_X;

		public int? FIGURE_LIP_Y;

		public int? FIGURE_LIP_Z;

		public int? FIGURE_EAR_X;

		public int? FIGURE_EAR_Y;

		public int? FIGURE_EAR_Z;

		public int? FIGURE_CASTBODY_X;

		public int? FIGURE_CASTBODY_Y;

		public int? FIGURE_CASTBODY_Z;

		public int? FIGURE_CASTARM_X;

		public int? FIGURE_CASTARM_Y;

		public int? FIGURE_CASTARM_Z;

		public int? FIGURE_CASTBREASTS_X;

		public int? FIGURE_CASTBREASTS_Y;

		public int? FIGURE_CASTBREASTS_Z;

		public int? FIGURE_CASTHEAD_X;

		public int? FIGURE_CASTHEAD_Y;

		public int? FIGURE_CASTHEAD_Z;

		/// <summary>
		/// A purely positional constructor: since every parameter is int?, swapping two arguments
		/// still compiles and silently stores values in the wrong fields, so callers must keep the
		/// declaration order.
		/// </summary>
		public Row(int? _RACETYPE, int? _SEXTYPE, int? _CLASS, int? _MOTIONTYPE, int? _HEIGHT, int? _COLOR_COSTUME_X, int? _COLOR_COSTUME_Y, int? _COLOR_COSTUME_Z, int? _COLOR_MAIN_X, int? _COLOR_MAIN_Y, int? _COLOR_MAIN_Z, int? _COLOR_SUB1_X, int? _COLOR_SUB1_Y, int? _COLOR_SUB1_Z, int? _COLOR_SUB2_X, int? _COLOR_SUB2_Y, int? _COLOR_SUB2_Z, int? _COLOR_SUB3_X, int? _COLOR_SUB3_Y, int? _COLOR_SUB3_Z, int? _COLOR_EYE_X, int? _COLOR_EYE_Y, int? _COLOR_EYE_Z, int? _COLOR_HAIR_X, int? _COLOR_HAIR_Y, int? _COLOR_HAIR_Z, int? _SELECTTYPE_MAINPARTS, int? _SELECTTYPE_BODYPAINT1, int? _SELECTTYPE_BODYPAINT2, int? _SELECTTYPE_EYE, int? _SELECTTYPE_EYEBROW, int? _SELECTTYPE_EYELASH, int? _SELECTTYPE_FACE, int? _SELECTTYPE_FACEPAINT1, int? _SELECTTYPE_FACEPAINT2, int? _SELECTTYPE_HAIR, int? _SELECTTYPE_ACCCESSORY1, int? _SELECTTYPE_ACCCESSORY2, int? _SELECTTYPE_ACCCESSORY3, int? _SELECTTYPE_FACEPAINT3, int? _SELECTTYPE_LEG, int? _SELECTTYPE_ARM, int? _FIGURE_BODY_X, int? _FIGURE_BODY_Y, int? _FIGURE_BODY_Z, int? _FIGURE_ARM_X, int? _FIGURE_ARM_Y, int? _FIGURE_ARM_Z, int? _FIGURE_LEG_X, int? _FIGURE_LEG_Y, int? _FIGURE_LEG_Z, int? _FIGURE_BREASTS_X, int? _FIGURE_BREASTS_Y, int? _FIGURE_BREASTS_Z, int? _FIGURE_FACE_X, int? _FIGURE_FACE_Y, int? _FIGURE_FACE_Z, int? _FIGURE_FACEPARTS_X, int? _FIGURE_FACEPARTS_Y, int? _FIGURE_FACEPARTS_Z, int? _FIGURE_EYE_X, int? _FIGURE_EYE_Y, int? _FIGURE_EYE_Z, int? _FIGURE_NOSE1_X, int? _FIGURE_NOSE1_Y, int? _FIGURE_NOSE1_Z, int? _FIGURE_NOSE2_X, int? _FIGURE_NOSE2_Y, int? _FIGURE_NOSE2_Z, int? _FIGURE_LIP_X, int? _FIGURE_LIP_Y, int? _FIGURE_LIP_Z, int? _FIGURE_EAR_X, int? _FIGURE_EAR_Y, int? _FIGURE_EAR_Z, int? _FIGURE_CASTBODY_X, int? _FIGURE_CASTBODY_Y, int? _FIGURE_CASTBODY_Z, int? _FIGURE_CASTARM_X, int? _FIGURE_CASTARM_Y, int? _FIGURE_CASTARM_Z, int? _FIGURE_CASTBREASTS_X, int? _FIGURE_CASTBREASTS_Y, int? _FIGURE_CASTBREASTS_Z, int? _FIGURE_CASTHEAD_X, int? _FIGURE_CASTHEAD_Y, int? _FIGURE_CASTHEAD_Z)
		{
			RACETYPE = _RACETYPE;
			SEXTYPE = _SEXTYPE;
			CLASS = _CLASS;
			MOTIONTYPE = _MOTIONTYPE;
			HEIGHT = _HEIGHT;
			COLOR_COSTUME_X = _COLOR_COSTUME_X;
			COLOR_COSTUME_Y = _COLOR_COSTUME_Y;
			COLOR_COSTUME_Z = _COLOR_COSTUME_Z;
			COLOR_MAIN_X = _COLOR_MAIN_X;
			COLOR_MAIN_Y = _COLOR_MAIN_Y;
			COLOR_MAIN_Z = _COLOR_MAIN_Z;
			COLOR_SUB1_X = _COLOR_SUB1_X;
			COLOR_SUB1_Y = _COLOR_SUB1_Y;
			COLOR_SUB1_Z = _COLOR_SUB1_Z;
			COLOR_SUB2_X = _COLOR_SUB2_X;
			COLOR_SUB2_Y = _COLOR_SUB2_Y;
			COLOR_SUB2_Z = _COLOR_SUB2_Z;
			COLOR_SUB3_X = _COLOR_SUB3_X;
			COLOR_SUB3_Y = _COLOR_SUB3_Y;
			COLOR_SUB3_Z = _COLOR_SUB3_Z;
			COLOR_EYE_X = _COLOR_EYE_X;
			COLOR_EYE_Y = _COLOR_EYE_Y;
			COLOR_EYE_Z = _COLOR_EYE_Z;
			COLOR_HAIR_X = _COLOR_HAIR_X;
			COLOR_HAIR_Y = _COLOR_HAIR_Y;
			COLOR_HAIR_Z = _COLOR_HAIR_Z;
			SELECTTYPE_MAINPARTS = _SELECTTYPE_MAINPARTS;
			SELECTTYPE_BODYPAINT1 = _SELECTTYPE_BODYPAINT1;
			SELECTTYPE_BODYPAINT2 = _SELECTTYPE_BODYPAINT2;
			SELECTTYPE_EYE = _SELECTTYPE_EYE;
			SELECTTYPE_EYEBROW = _SELECTTYPE_EYEBROW;
			SELECTTYPE_EYELASH = _SELECTTYPE_EYELASH;
			SELECTTYPE_FACE = _SELECTTYPE_FACE;
			SELECTTYPE_FACEPAINT1 = _SELECTTYPE_FACEPAINT1;
			SELECTTYPE_FACEPAINT2 = _SELECTTYPE_FACEPAINT2;
			SELECTTYPE_HAIR = _SELECTTYPE_HAIR;
			SELECTTYPE_ACCCESSORY1 = _SELECTTYPE_ACCCESSORY1;
			SELECTTYPE_ACCCESSORY2 = _SELECTTYPE_ACCCESSORY2;
			SELECTTYPE_ACCCESSORY3 = _SELECTTYPE_ACCCESSORY3;
			SELECTTYPE_FACEPAINT3 = _SELECTTYPE_FACEPAINT3;
			SELECTTYPE_LEG = _SELECTTYPE_LEG;
			SELECTTYPE_ARM = _SELECTTYPE_ARM;
			FIGURE_BODY_X = _FIGURE_BODY_X;
			FIGURE_BODY_Y = _FIGURE_BODY_Y;
			FIGURE_BODY_Z = _FIGURE_BODY_Z;
			FIGURE_ARM_X = _FIGURE_ARM_X;
			FIGURE_ARM_Y = _FIGURE_ARM_Y;
			FIGURE_ARM_Z = _FIGURE_ARM_Z;
			FIGURE_LEG_X = _FIGURE_LEG_X;
			FIGURE_LEG_Y = _FIGURE_LEG_Y;
			FIGURE_LEG_Z = _FIGURE_LEG_Z;
			FIGURE_BREASTS_X = _FIGURE_BREASTS_X;
			FIGURE_BREASTS_Y = _FIGURE_BREASTS_Y;
			FIGURE_BREASTS_Z = _FIGURE_BREASTS_Z;
			FIGURE_FACE_X = _FIGURE_FACE_X;
			FIGURE_FACE_Y = _FIGURE_FACE_Y;
			FIGURE_FACE_Z = _FIGURE_FACE_Z;
			FIGURE_FACEPARTS_X = _FIGURE_FACEPARTS_X;
			FIGURE_FACEPARTS_Y = _FIGURE_FACEPARTS_Y;
			FIGURE_FACEPARTS_Z = _FIGURE_FACEPARTS_Z;
			FIGURE_EYE_X = _FIGURE_EYE_X;
			FIGURE_EYE_Y = _FIGURE_EYE_Y;
			FIGURE_EYE_Z = _FIGURE_EYE_Z;
			FIGURE_NOSE1_X = _FIGURE_NOSE1_X;
			FIGURE_NOSE1_Y = _FIGURE_NOSE1_Y;
			FIGURE_NOSE1_Z = _FIGURE_NOSE1_Z;
			FIGURE_NOSE2_X = _FIGURE_NOSE2_X;
			FIGURE_NOSE2_Y = _FIGURE_NOSE2_Y;
			FIGURE_NOSE2_Z = _FIGURE_NOSE2_Z;
			FIGURE_LIP_X = _FIGURE_LIP_X;
			FIGURE_LIP_Y = _FIGURE_LIP_Y;
			FIGURE_LIP_Z = _FIGURE_LIP_Z;
			FIGURE_EAR_X = _FIGURE_EAR_X;
			FIGURE_EAR_Y = _FIGURE_EAR_Y;
			FIGURE_EAR_Z = _FIGURE_EAR_Z;
			FIGURE_CASTBODY_X = _FIGURE_CASTBODY_X;
			FIGURE_CASTBODY_Y = _FIGURE_CASTBODY_Y;
			FIGURE_CASTBODY_Z = _FIGURE_CASTBODY_Z;
			FIGURE_CASTARM_X = _FIGURE_CASTARM_X;
			FIGURE_CASTARM_Y = _FIGURE_CASTARM_Y;
			FIGURE_CASTARM_Z = _FIGURE_CASTARM_Z;
			FIGURE_CASTBREASTS_X = _FIGURE_CASTBREASTS_X;
			FIGURE_CASTBREASTS_Y = _FIGURE_CASTBREASTS_Y;
			FIGURE_CASTBREASTS_Z = _FIGURE_CASTBREASTS_Z;
			FIGURE_CASTHEAD_X = _FIGURE_CASTHEAD_X;
			FIGURE_CASTHEAD_Y = _FIGURE_CASTHEAD_Y;
			FIGURE_CASTHEAD_Z = _FIGURE_CASTHEAD_Z;
		}
	}

	/// <summary>
	/// Pairs a race, a gender and a character type. IsMatch checks race, then gender, then type,
	/// and returns false at the first field that differs, so it returns true only when all three
	/// match.
	/// </summary>
	private struct ColumnRule
	{
		public Definition.Race race;

		public Definition.Gender gender;

		public CharacterCreateInformation.CharacterType charaType;

		public ColumnRule(Definition.Race _race, Definition.Gender _gender, CharacterCreateInformation.CharacterType _charaType)
		{
			race = _race;
			gender = _gender;
			charaType = _charaType;
		}

		public bool IsMatch(Definition.Race _race, Definition.Gender _gender, CharacterCreateInformation.CharacterType _charaType)
		{
			if (race != _race)
			{
				return false;
			}
			if (gender != _gender)
			{
				return false;
			}
			if (charaType != _charaType)
			{
				return false;
			}
			return true;
		}
	}

	/// <summary>
	/// Pairs a race and a gender with a set of allowed face and face paint pairs, for rules that
	/// depend on the chosen face rather than on a character type.
	/// </summary>
	private struct ColumnRuleFace
	{
		public struct FaceAssign
		{
			public ushort Face;

			public ushort FacePaint;

			public FaceAssign(ushort _Face, ushort _FacePaint)
			{
				Face = _Face;
				FacePaint = _FacePaint;
			}

			/// <summary>
			/// Both values must be equal, so a stored (3, 1) does not match a query of (3, 2).
			/// </summary>
			public bool IsMatch(FaceAssign _faceAssign)
			{
				bool result = false;
				if (Face == _faceAssign.Face && FacePaint == _faceAssign.FacePaint)
				{
					result = true;
				}
				return result;
			}
		}

		public Definition.Race race;

		public Definition.Gender gender;

		public FaceAssign[] faceAssign;

		public ColumnRuleFace(Definition.Race _race, Definition.Gender _gender, FaceAssign[] _faceAssign)
		{
			race = _race;
			gender = _gender;
			faceAssign = _faceAssign;
		}

		/// <summary>
		/// Race and gender must match first; after that, the query matches if it equals any of the
		/// stored pairs.
		/// </summary>
		public bool IsMatch(Definition.Race _race, Definition.Gender _gender, FaceAssign _faceAssign)
		{
			if (race != _race)
			{
				return false;
			}
			if (gender != _gender)
			{
				return false;
			}
			bool result = false;
			// faceAssign must be non-null here. An empty array never matches, and the scan stops
			// at the first equal pair, so duplicate entries change nothing.
			for (int i = 0; i < faceAssign.Length; i++)
			{
				if (faceAssign[i].IsMatch(_faceAssign))
				{
					result = true;
					break;
				}
			}
			return result;
		}
	}

	/// <summary>
	/// The 24 columns are ordered by race, then gender, then type, running from 0 to 23. For
	/// example, NewmanFemaleType2 is 10. Min is an alias of the first value, and Max (24) is one
	/// past the last, so both can serve as loop bounds.
	/// </summary>
	private enum Column
	{
		Min = 0,
		HumanMaleType1 = 0,
		HumanMaleType2,
		HumanMaleType3,
		HumanFemaleType1,
		HumanFemaleType2,
		HumanFemaleType3,
		NewmanMaleType1,
		NewmanMaleType2,
		NewmanMaleType3,
		NewmanFemaleType1,
		NewmanFemaleType2,
		NewmanFemaleType3,
		CastMaleType1,
		CastMaleType2,
		CastMaleType3,
		CastFemaleType1,
		CastFemaleType2,
		CastFemaleType3,
		DewmanMaleType1,
		DewmanMaleType2,
		DewmanMaleType3,
		DewmanFemaleType1,
		DewmanFemaleType2,
		DewmanFemaleType3,
		Max = 24
	}

	/// <summary>
	/// Unlike Column, all male columns come first (0 to 11) and all female columns after them (12
	/// to 23). For example, HF1 is 12 while Column.HumanFemaleType1 is 3, so a value must not be
	/// cast from one enum to the other. None (-1) lies outside the Min to Max range.
	/// </summary>
	private enum ColumnFace
	{
		Min = 0,
		HM1 = 0,
		HM2,
		HM3,
		NM1,
		NM2,
		NM3,
		CM1,
		CM2,
		CM3,
		DM1,
		DM2,
		DM3,
		HF1,
		HF2,
		HF3,
		NF1,
		NF2,
		NF3,
		CF1,
		CF2,
		CF3,
		DF1,
		DF2,
		DF3,
		Max = 24,
		None = -1
	}
}
