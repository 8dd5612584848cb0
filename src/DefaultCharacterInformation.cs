/*
 * Overwrites parts of a CharacterCreateInformation with preset values picked by race, gender and
 * either a character type or a face and face-paint pair. ReplaceInformation takes the position of
 * the first matching columnRule entry as a Column, reads the Row at that position in Table and
 * copies each non-null Row field into the ref argument, decoding codes through the Convert helpers
 * and narrowing the rest with casts. ReplaceInformationFace follows the same path through
 * columnRuleFace, ColumnFace and TableFace, but returns untouched when nothing matches and writes
 * only eye and face-area fields. Both depend on each rule array, its enum and its row table
 * sharing one order.
 */
using Talreria.Common.O.Character;

public partial class DefaultCharacterInformation
{
    /// <summary>
    /// GetColumn searches this array from the start and stops at the first exact match. An entry
    /// never wins over an identical one placed before it. Entry 0 occupies the Min position.
    /// </summary>
    private static readonly ColumnRule[] columnRule =
    {
        new ColumnRule(Definition.Race.Min,Definition.Gender.Min,CharacterCreateInformation.CharacterType.Min),
        new ColumnRule(Definition.Race.Min, Definition.Gender.Min, CharacterCreateInformation.CharacterType.Type2),
        new ColumnRule(Definition.Race.Min, Definition.Gender.Min, CharacterCreateInformation.CharacterType.Type3),
        new ColumnRule(Definition.Race.Min, Definition.Gender.Female, CharacterCreateInformation.CharacterType.Type1),
        new ColumnRule(Definition.Race.Min, Definition.Gender.Female, CharacterCreateInformation.CharacterType.Type2),
        new ColumnRule(Definition.Race.Min, Definition.Gender.Female, CharacterCreateInformation.CharacterType.Type3),
        new ColumnRule(Definition.Race.Newman, Definition.Gender.Min, CharacterCreateInformation.CharacterType.Type1),
        new ColumnRule(Definition.Race.Newman, Definition.Gender.Min, CharacterCreateInformation.CharacterType.Type2),
        new ColumnRule(Definition.Race.Newman, Definition.Gender.Min, CharacterCreateInformation.CharacterType.Type3),
        new ColumnRule(Definition.Race.Newman, Definition.Gender.Female, CharacterCreateInformation.CharacterType.Type1),
        new ColumnRule(Definition.Race.Newman, Definition.Gender.Female, CharacterCreateInformation.CharacterType.Type2),
        new ColumnRule(Definition.Race.Newman, Definition.Gender.Female, CharacterCreateInformation.CharacterType.Type3),
        new ColumnRule(Definition.Race.Cast, Definition.Gender.Min, CharacterCreateInformation.CharacterType.Type1),
        new ColumnRule(Definition.Race.Cast, Definition.Gender.Min, CharacterCreateInformation.CharacterType.Type2),
        new ColumnRule(Definition.Race.Cast, Definition.Gender.Min, CharacterCreateInformation.CharacterType.Type3),
        new ColumnRule(Definition.Race.Cast, Definition.Gender.Female, CharacterCreateInformation.CharacterType.Type1),
        new ColumnRule(Definition.Race.Cast, Definition.Gender.Female, CharacterCreateInformation.CharacterType.Type2),
        new ColumnRule(Definition.Race.Cast, Definition.Gender.Female, CharacterCreateInformation.CharacterType.Type3),
        new ColumnRule(Definition.Race.Dewman, Definition.Gender.Min, CharacterCreateInformation.CharacterType.Type1),
        new ColumnRule(Definition.Race.Dewman, Definition.Gender.Min, CharacterCreateInformation.CharacterType.Type2),
        new ColumnRule(Definition.Race.Dewman, Definition.Gender.Min, CharacterCreateInformation.CharacterType.Type3),
        new ColumnRule(Definition.Race.Dewman, Definition.Gender.Female, CharacterCreateInformation.CharacterType.Type1),
        new ColumnRule(Definition.Race.Dewman, Definition.Gender.Female, CharacterCreateInformation.CharacterType.Type2),
        new ColumnRule(Definition.Race.Dewman, Definition.Gender.Female, CharacterCreateInformation.CharacterType.Type3),
    };


    /// <summary>
    /// One Row per Column, read by GetRow at the Column's integer value, so its order and length
    /// (24) must follow columnRule. Only the first row sets values in this initializer; the others
    /// are built with no field set here, so what they hold comes from Row's own defaults.
    /// </summary>
    private static readonly Row[] Table =
    {
        new Row
        {
            // These are raw codes, not enum values: ConvertRace, ConvertGender, ConvertArksClass
            // and ConvertMotionType decode 0 into Race.Min, Gender.Min, ArksClass.Min and
            // MotionType.Normal.
            RACETYPE = 0,
            SEXTYPE = 0,
            CLASS = 0,
            MOTIONTYPE = 0,
        },
        new Row(), // HumanMaleType2
        new Row(), // HumanMaleType3
        new Row(), // HumanFemaleType1
        new Row(), // HumanFemaleType2
        new Row(), // HumanFemaleType3
        new Row(), // NewmanMaleType1
        new Row(), // NewmanMaleType2
        new Row(), // NewmanMaleType3
        new Row(), // NewmanFemaleType1
        new Row(), // NewmanFemaleType2
        new Row(), // NewmanFemaleType3
        new Row(), // CastMaleType1
        new Row(), // CastMaleType2
        new Row(), // CastMaleType3
        new Row(), // CastFemaleType1
        new Row(), // CastFemaleType2
        new Row(), // CastFemaleType3
        new Row(), // DewmanMaleType1
        new Row(), // DewmanMaleType2
        new Row(), // DewmanMaleType3
        new Row(), // DewmanFemaleType1
        new Row(), // DewmanFemaleType2
        new Row(), // DewmanFemaleType3
    };

    private static MotionType ConvertMotionType(int _motionType)
    {
        // The result starts at Normal and code 0 is the only case, so every input, including
        // unknown codes such as 5 or -1, yields MotionType.Normal.
        var motion = MotionType.Normal;
        switch (_motionType)
        {
            case 0:
                motion = MotionType.Normal;
                break;
        }

        return motion;
    }

    /// <summary>
    /// 分類、性別、キャラ作成タイプ情報
    /// </summary>
    /// <param name="_race"></param>
    /// <param name="_gender"></param>
    /// <param name="_charaType"></param>
    /// <returns></returns>
    private static Column GetColumn(Definition.Race _race, Definition.Gender _gender, CharacterCreateInformation.CharacterType _charaType)
    {
        // Starting at Column.Min means a combination that no rule matches, such as a Race value
        // outside the four listed, falls back to the first Table row instead of failing.
        var column = Column.Min;
        for (var i = 0; i < columnRule.Length; ++i)
        {
            if (columnRule[i].IsMatch(_race, _gender, _charaType))
            {
                // The loop position is cast straight to Column, so Column's members must stay in
                // the same order as the columnRule entries. For example, Newman, Gender.Female,
                // Type2 first matches at position 10, which gives Column.NewmanFemaleType2.
                column = (Column) i;
                // Leaving at the first match keeps the earliest entry; without the break the last
                // matching entry would win.
                break;
            }
        }

        return column;
    }

    /// <summary>
    /// 行取得
    /// </summary>
    /// <param name="_column"></param>
    /// <returns></returns>
    private static Row GetRow(Column _column)
    {
        // There is no range check: a Column whose integer value is negative or 24 or more throws
        // IndexOutOfRangeException, so values passed here should come from GetColumn.
        return Table[(int) _column];
    }

    /// <summary>
    /// キャラクター分類変換　モジュール->アプリ
    /// </summary>
    /// <param name="_race"></param>
    /// <returns></returns>
    private static Definition.Race ConvertRace(int _race)
    {
        // Code 0 and any unlisted code, such as 4 or -1, both give Race.Min, so an out-of-range
        // code cannot be told apart from 0 after conversion.
        var race = Definition.Race.Min;
        switch (_race)
        {
            case 0:
                race = Definition.Race.Min;
                break;
            case 1:
                race = Definition.Race.Newman;
                break;
            case 2:
                race = Definition.Race.Cast;
                break;
            case 3:
                race = Definition.Race.Dewman;
                break;
        }

        return race;
    }

    /// <summary>
    /// キャラクター性別変換　モジュール->アプリ
    /// </summary>
    /// <param name="_gender"></param>
    /// <returns></returns>
    private static Definition.Gender ConvertGender(int _gender)
    {
        // Codes other than 0 and 1 fall back to Gender.Min; for example 2 converts to the same
        // value as 0.
        var gender = Definition.Gender.Min;
        switch (_gender)
        {
            case 0:
                gender = Definition.Gender.Min;
                break;
            case 1:
                gender = Definition.Gender.Female;
                break;
        }

        return gender;
    }

    /// <summary>
    /// クラス変換　モジュール->アプリ
    /// </summary>
    /// <param name="_class"></param>
    /// <returns></returns>
    private static Definition.ArksClass ConvertArksClass(int _class)
    {
        // Codes 3, 4 and 5 have no case, so they, like any other unlisted code, produce
        // ArksClass.Min; only 1, 2, 6 and 7 give a named class.
        var ArksClass = Definition.ArksClass.Min;
        switch (_class)
        {
            case 0:
                ArksClass = Definition.ArksClass.Min;
                break;
            case 1:
                ArksClass = Definition.ArksClass.Ranger;
                break;
            case 2:
                ArksClass = Definition.ArksClass.Force;
                break;
            case 6:
                ArksClass = Definition.ArksClass.Braver;
                break;
            case 7:
                ArksClass = Definition.ArksClass.Bouncer;
                break;
        }

        return ArksClass;
    }

    /// <summary>
    /// 情報を置き換える。
    /// </summary>
    /// <param name="_information"></param>
    /// <param name="_race"></param>
    /// <param name="_gender"></param>
    /// <param name="_charaType"></param>
    public static void ReplaceInformation(
        ref CharacterCreateInformation _information,
        Definition.Race _race,
        Definition.Gender _gender,
        CharacterCreateInformation.CharacterType _charaType
            )
    {
        // The lookup key is the caller's _race, _gender and _charaType arguments, not the Race and
        // Gender already stored in _information, and the chosen row may then overwrite those
        // stored values with its own codes. For example Cast, Gender.Min, Type3 first matches
        // position 14, giving the CastMaleType3 row.
        var column = GetColumn(_race, _gender, _charaType);
        // The column is either a rule position below 24 or the Column.Min fallback, so this read
        // stays inside Table.
        var row = GetRow(column);

        ///===========================================【分類（種族・クラス）】
        ///各キャラクターの分類
        ///
        if (row.RACETYPE != null) { _information.Race = ConvertRace(row.RACETYPE.Value); }
        // Each field is copied only when the row supplies it; a null field keeps the caller's
        // value, so a row only needs to list what it changes.
        if (row.SEXTYPE != null) { _information.Gender = ConvertGender(row.SEXTYPE.Value);     }
        // A present code always writes: a class code without a case, such as 3, stores
        // ArksClass.Min rather than being skipped, and the same holds for race and gender codes.
        // Only null skips the write.
        if (row.CLASS != null) { _information.ArksClass = ConvertArksClass(row.CLASS.Value); }

        ///===========================================【モーションタイプ】
        ///キャラクターのモーションタイプ
        ///
        if (row.MOTIONTYPE != null) { _information.Motion = ConvertMotionType(row.MOTIONTYPE.Value); }

        ///===========================================【身長】
        if (row.HEIGHT != null) { _information.Height = (ushort)row.HEIGHT; }

        ///===========================================【色】
        ///全身コスチューム色
        if (row.COLOR_COSTUME_X != null) { _information.CostumeColor.x = (ushort)row.COLOR_COSTUME_X; }
        // Each (ushort) cast unwraps the nullable and narrows it; the null test before it is what
        // keeps the unwrap from throwing InvalidOperationException. In an unchecked context a
        // value above 65535 wraps, so 65536 stores 0, and -1 stores 65535.
        if (row.COLOR_COSTUME_Y != null) { _information.CostumeColor.y = (ushort)row.COLOR_COSTUME_Y; }
        // The x, y and z components are tested separately, so a row can change one component of a
        // color and keep the caller's other two.
        if (row.COLOR_COSTUME_Z != null) { _information.CostumeColor.z = (ushort)row.COLOR_COSTUME_Z; }

        ///メイン色
        if (row.COLOR_MAIN_X != null) { _information.CastMainColor.x = (ushort)row.COLOR_MAIN_X; }
        // CastMainColor is written for whichever race the row was chosen for; nothing here limits
        // it to Cast rows.
        if (row.COLOR_MAIN_Y != null) { _information.CastMainColor.y = (ushort)row.COLOR_MAIN_Y; }
        if (row.COLOR_MAIN_Z != null) { _information.CastMainColor.z = (ushort)row.COLOR_MAIN_Z; }

        ///サブ色１
        if (row.COLOR_SUB1_X != null) { _information.Sub1Color.x = (ushort)row.COLOR_SUB1_X; }
        if (row.COLOR_SUB1_Y != null) { _information.Sub1Color.y = (ushort)row.COLOR_SUB1_Y; }
        if (row.COLOR_SUB1_Z != null) { _information.Sub1Color.z = (ushort)row.COLOR_SUB1_Z; }

        ///サブ色２
        if (row.COLOR_SUB2_X != null) { _information.Sub2Color.x = (ushort)row.COLOR_SUB2_X; }
        if (row.COLOR_SUB2_Y != null) { _information.Sub2Color.y = (ushort)row.COLOR_SUB2_Y; }
        if (row.COLOR_SUB2_Z != null) { _information.Sub2Color.z = (ushort)row.COLOR_SUB2_Z; }

        ///サブ色３
        if (row.COLOR_SUB3_X != null) { _information.Sub3Color.x = (ushort)row.COLOR_SUB3_X; }
        if (row.COLOR_SUB3_Y != null) { _information.Sub3Color.y = (ushort)row.COLOR_SUB3_Y; }
        if (row.COLOR_SUB3_Z != null) { _information.Sub3Color.z = (ushort)row.COLOR_SUB3_Z; }


        ///目の色
        if (row.COLOR_EYE_X != null) { _information.EyeColor.x = (ushort)row.COLOR_EYE_X; }
        // EyeColor is also written by ReplaceInformationFace, so when both methods run on the same
        // information, the later call's non-null eye values win.
        if (row.COLOR_EYE_Y != null) { _information.EyeColor.y = (ushort)row.COLOR_EYE_Y; }
        if (row.COLOR_EYE_Z != null) { _information.EyeColor.z = (ushort)row.COLOR_EYE_Z; }

        ///髪の毛の色
        if (row.COLOR_HAIR_X != null) { _information.HairColor.x = (ushort)row.COLOR_HAIR_X; }
        // ReplaceInformationFace does not touch HairColor, so this method is the only one here
        // that sets it.
        if (row.COLOR_HAIR_Y != null) { _information.HairColor.y = (ushort)row.COLOR_HAIR_Y; }
        if (row.COLOR_HAIR_Z != null) { _information.HairColor.z = (ushort)row.COLOR_HAIR_Z; }

        ///===========================================【各パーツの選択タイプ】
        ///メイン装備
        if (row.SELECTTYPE_MAINPARTS != null) { _information.MainParts = (ushort)row.SELECTTYPE_MAINPARTS; }

        ///ボディペイント１
        if (row.SELECTTYPE_BODYPAINT1 != null) { _information.BodyPaint1 = (ushort)row.SELECTTYPE_BODYPAINT1; }

        ///ボディペイント２
        if (row.SELECTTYPE_BODYPAINT2 != null) { _information.BodyPaint2 = (ushort)row.SELECTTYPE_BODYPAINT2; }

        ///目
        if (row.SELECTTYPE_EYE != null) { _information.Eye = (ushort)row.SELECTTYPE_EYE; }
        ///眉
        if (row.SELECTTYPE_EYEBROW != null) { _information.EyeBrow = (ushort)row.SELECTTYPE_EYEBROW; }
        ///まつげ
        if (row.SELECTTYPE_EYELASH != null) { _information.EyeLash = (ushort)row.SELECTTYPE_EYELASH; }
        ///顔
        if (row.SELECTTYPE_FACE != null) { _information.Face = (ushort)row.SELECTTYPE_FACE; }

        ///顔ペイント
        if (row.SELECTTYPE_FACEPAINT1 != null) { _information.FacePaint1 = (ushort)row.SELECTTYPE_FACEPAINT1; }
        // FacePaint1 to FacePaint3 are also written by ReplaceInformationFace; calling that method
        // afterwards lets a face preset replace these values.
        if (row.SELECTTYPE_FACEPAINT2 != null) { _information.FacePaint2 = (ushort)row.SELECTTYPE_FACEPAINT2; }
        if (row.SELECTTYPE_FACEPAINT3 != null) { _information.FacePaint3 = (ushort)row.SELECTTYPE_FACEPAINT3; }

        ///髪
        if (row.SELECTTYPE_HAIR != null) { _information.Hair = (ushort)row.SELECTTYPE_HAIR; }

        ///アクセサリ
        if (row.SELECTTYPE_ACCCESSORY1 != null) { _information.Accessory1 = (ushort)row.SELECTTYPE_ACCCESSORY1; }
        // Accessories are set only by this method; the face preset leaves them alone.
        if (row.SELECTTYPE_ACCCESSORY2 != null) { _information.Accessory2 = (ushort)row.SELECTTYPE_ACCCESSORY2; }
        if (row.SELECTTYPE_ACCCESSORY3 != null) { _information.Accessory3 = (ushort)row.SELECTTYPE_ACCCESSORY3; }


        ///足
        if (row.SELECTTYPE_LEG != null) { _information.Leg = (ushort)row.SELECTTYPE_LEG; }
        ///腕
        if (row.SELECTTYPE_ARM != null) { _information.Arm = (ushort)row.SELECTTYPE_ARM; }


        ///===========================================【各パーツの造型】

        ///体
        if (row.FIGURE_BODY_X != null) { _information.BodyFigure.x = (short) row.FIGURE_BODY_X; }
        // The (short) casts narrow the same way as the ushort ones but keep a sign: negative shape
        // values pass through, while in an unchecked context 32768 becomes -32768.
        if (row.FIGURE_BODY_Y != null) { _information.BodyFigure.y = (short)row.FIGURE_BODY_Y; }
        if (row.FIGURE_BODY_Z != null) { _information.BodyFigure.z = (short)row.FIGURE_BODY_Z; }

        ///腕
        if (row.FIGURE_ARM_X != null) { _information.ArmFigure.x = (short)row.FIGURE_ARM_X; }
        // Arm, leg and breast shapes are written only here; ReplaceInformationFace has no matching
        // blocks.
        if (row.FIGURE_ARM_Y != null) { _information.ArmFigure.y = (short)row.FIGURE_ARM_Y; }
        if (row.FIGURE_ARM_Z != null) { _information.ArmFigure.z = (short)row.FIGURE_ARM_Z; }

        ///足
        if (row.FIGURE_LEG_X != null) { _information.LegFigure.x = (short)row.FIGURE_LEG_X; }
        if (row.FIGURE_LEG_Y != null) { _information.LegFigure.y = (short)row.FIGURE_LEG_Y; }
        if (row.FIGURE_LEG_Z != null) { _information.LegFigure.z = (short)row.FIGURE_LEG_Z; }

        ///胸
        if (row.FIGURE_BREASTS_X != null) { _information.BreastFigure.x = (short)row.FIGURE_BREASTS_X; }
        if (row.FIGURE_BREASTS_Y != null) { _information.BreastFigure.y = (short)row.FIGURE_BREASTS_Y; }
        if (row.FIGURE_BREASTS_Z != null) { _information.BreastFigure.z = (short)row.FIGURE_BREASTS_Z; }


        ///顔
        if (row.FIGURE_FACE_X != null) { _information.FaceFigure.x = (short)row.FIGURE_FACE_X; }
        // FaceFigure and the figure blocks after it are repeated in ReplaceInformationFace, so
        // either method can set the face shape.
        if (row.FIGURE_FACE_Y != null) { _information.FaceFigure.y = (short)row.FIGURE_FACE_Y; }
        if (row.FIGURE_FACE_Z != null) { _information.FaceFigure.z = (short)row.FIGURE_FACE_Z; }

        ///顔
        if (row.FIGURE_FACEPARTS_X != null) { _information.FacePartsFigure.x = (short)row.FIGURE_FACEPARTS_X; }
        // FacePartsFigure is a separate field from FaceFigure even though both blocks carry the
        // same 顔 label, and each has its own Row columns.
        if (row.FIGURE_FACEPARTS_Y != null) { _information.FacePartsFigure.y = (short)row.FIGURE_FACEPARTS_Y; }
        if (row.FIGURE_FACEPARTS_Z != null) { _information.FacePartsFigure.z = (short)row.FIGURE_FACEPARTS_Z; }

        ///目
        if (row.FIGURE_EYE_X != null) { _information.EyeFigure.x = (short)row.FIGURE_EYE_X; }
        if (row.FIGURE_EYE_Y != null) { _information.EyeFigure.y = (short)row.FIGURE_EYE_Y; }
        if (row.FIGURE_EYE_Z != null) { _information.EyeFigure.z = (short)row.FIGURE_EYE_Z; }

        ///鼻１
        if (row.FIGURE_NOSE1_X != null) { _information.Nose1Figure.x = (short)row.FIGURE_NOSE1_X; }
        if (row.FIGURE_NOSE1_Y != null) { _information.Nose1Figure.y = (short)row.FIGURE_NOSE1_Y; }
        if (row.FIGURE_NOSE1_Z != null) { _information.Nose1Figure.z = (short)row.FIGURE_NOSE1_Z; }

        ///鼻２
        if (row.FIGURE_NOSE2_X != null) { _information.Nose2Figure.x = (short)row.FIGURE_NOSE2_X; }
        if (row.FIGURE_NOSE2_Y != null) { _information.Nose2Figure.y = (short)row.FIGURE_NOSE2_Y; }
        if (row.FIGURE_NOSE2_Z != null) { _information.Nose2Figure.z = (short)row.FIGURE_NOSE2_Z; }


        ///唇
        if (row.FIGURE_LIP_X != null) { _information.LipFigure.x = (short)row.FIGURE_LIP_X; }
        if (row.FIGURE_LIP_Y != null) { _information.LipFigure.y = (short)row.FIGURE_LIP_Y; }
        if (row.FIGURE_LIP_Z != null) { _information.LipFigure.z = (short)row.FIGURE_LIP_Z; }

        ///耳
        if (row.FIGURE_EAR_X != null) { _information.EarFigure.x = (short)row.FIGURE_EAR_X; }
        // The method returns nothing; its only effect is the writes through the ref argument, and
        // fields the row leaves null keep their earlier values.
        if (row.FIGURE_EAR_Y != null) { _information.EarFigure.y = (short)row.FIGURE_EAR_Y; }
        if (row.FIGURE_EAR_Z != null) { _information.EarFigure.z = (short)row.FIGURE_EAR_Z; }
    }









    /// <summary>
    /// The face and paint pairs that male Newman and Cast and female Newman and Dewman share.
    /// </summary>
    private static readonly ColumnRuleFace.FaceAssign[] faceAssignStandard =
    {
        new ColumnRuleFace.FaceAssign( 0, 0 ), new ColumnRuleFace.FaceAssign( 0, 1 ),
        new ColumnRuleFace.FaceAssign( 2, 0 ), new ColumnRuleFace.FaceAssign( 2, 1 ),
        new ColumnRuleFace.FaceAssign( 3, 0 ), new ColumnRuleFace.FaceAssign( 3, 1 ),
        new ColumnRuleFace.FaceAssign( 4, 0 ), new ColumnRuleFace.FaceAssign( 4, 1 ),
        new ColumnRuleFace.FaceAssign( 5, 0 ), new ColumnRuleFace.FaceAssign( 5, 1 ),
        new ColumnRuleFace.FaceAssign( 6, 0 ), new ColumnRuleFace.FaceAssign( 6, 1 ),
        new ColumnRuleFace.FaceAssign( 7, 0 ), new ColumnRuleFace.FaceAssign( 7, 1 ),
        new ColumnRuleFace.FaceAssign( 8, 0 ), new ColumnRuleFace.FaceAssign( 8, 1 ),
        new ColumnRuleFace.FaceAssign( 9, 0 ), new ColumnRuleFace.FaceAssign( 9, 1 ),
    };

    /// <summary>
    /// Searched top to bottom, first match wins; entry n is ColumnFace n. Face assign values run 0
    /// and 2 to 9, and paint values 0 and 1, for male Newman and Cast and female Newman and Dewman.
    /// The code ties them to no character type, so they stand in the Type1 entry, and face 0,
    /// paint 0 stands in the male Human Type1 entry. The other entries are empty and never match.
    /// </summary>
    private static readonly ColumnRuleFace[] columnRuleFace =
    {
        new ColumnRuleFace( Definition.Race.Min, Definition.Gender.Min, new[] { new ColumnRuleFace.FaceAssign( 0, 0 ) } ), // HM1
        new ColumnRuleFace( Definition.Race.Min, Definition.Gender.Min, new ColumnRuleFace.FaceAssign[0] ), // HM2
        new ColumnRuleFace( Definition.Race.Min, Definition.Gender.Min, new ColumnRuleFace.FaceAssign[0] ), // HM3
        new ColumnRuleFace( Definition.Race.Newman, Definition.Gender.Min, faceAssignStandard ), // NM1
        new ColumnRuleFace( Definition.Race.Newman, Definition.Gender.Min, new ColumnRuleFace.FaceAssign[0] ), // NM2
        new ColumnRuleFace( Definition.Race.Newman, Definition.Gender.Min, new ColumnRuleFace.FaceAssign[0] ), // NM3
        new ColumnRuleFace( Definition.Race.Cast, Definition.Gender.Min, faceAssignStandard ), // CM1
        new ColumnRuleFace( Definition.Race.Cast, Definition.Gender.Min, new ColumnRuleFace.FaceAssign[0] ), // CM2
        new ColumnRuleFace( Definition.Race.Cast, Definition.Gender.Min, new ColumnRuleFace.FaceAssign[0] ), // CM3
        new ColumnRuleFace( Definition.Race.Dewman, Definition.Gender.Min, new ColumnRuleFace.FaceAssign[0] ), // DM1
        new ColumnRuleFace( Definition.Race.Dewman, Definition.Gender.Min, new ColumnRuleFace.FaceAssign[0] ), // DM2
        new ColumnRuleFace( Definition.Race.Dewman, Definition.Gender.Min, new ColumnRuleFace.FaceAssign[0] ), // DM3
        new ColumnRuleFace( Definition.Race.Min, Definition.Gender.Female, new ColumnRuleFace.FaceAssign[0] ), // HF1
        new ColumnRuleFace( Definition.Race.Min, Definition.Gender.Female, new ColumnRuleFace.FaceAssign[0] ), // HF2
        new ColumnRuleFace( Definition.Race.Min, Definition.Gender.Female, new ColumnRuleFace.FaceAssign[0] ), // HF3
        new ColumnRuleFace( Definition.Race.Newman, Definition.Gender.Female, faceAssignStandard ), // NF1
        new ColumnRuleFace( Definition.Race.Newman, Definition.Gender.Female, new ColumnRuleFace.FaceAssign[0] ), // NF2
        new ColumnRuleFace( Definition.Race.Newman, Definition.Gender.Female, new ColumnRuleFace.FaceAssign[0] ), // NF3
        new ColumnRuleFace( Definition.Race.Cast, Definition.Gender.Female, new ColumnRuleFace.FaceAssign[0] ), // CF1
        new ColumnRuleFace( Definition.Race.Cast, Definition.Gender.Female, new ColumnRuleFace.FaceAssign[0] ), // CF2
        new ColumnRuleFace( Definition.Race.Cast, Definition.Gender.Female, new ColumnRuleFace.FaceAssign[0] ), // CF3
        new ColumnRuleFace( Definition.Race.Dewman, Definition.Gender.Female, faceAssignStandard ), // DF1
        new ColumnRuleFace( Definition.Race.Dewman, Definition.Gender.Female, new ColumnRuleFace.FaceAssign[0] ), // DF2
        new ColumnRuleFace( Definition.Race.Dewman, Definition.Gender.Female, new ColumnRuleFace.FaceAssign[0] ), // DF3
    };

    /// <summary>
    /// Sized by ColumnFace.Max and read by GetFaceRow at the ColumnFace integer value, so every
    /// ColumnFace reaching it must be below Max.
    /// </summary>
    private static readonly Row[] TableFace = new Row[(int)ColumnFace.Max];


    /// <summary>
    /// Unlike GetColumn, which falls back to Column.Min, this falls back to None so the caller can
    /// tell that no face preset applies. The two rule arrays also order their entries differently:
    /// columnRule puts male and female side by side per race, while columnRuleFace lists every male
    /// entry before any female one, so a Column and a ColumnFace with the same number do not
    /// describe the same character.
    /// </summary>
    private static ColumnFace GetFaceColumn(Definition.Race _race, Definition.Gender _gender,
        ColumnRuleFace.FaceAssign _faceAssign)
    {
        // If no rule matches, the result is None. Face value 1, face values above 9, paint values
        // above 1, Human other than male face 0, paint 0, male Dewman and female Cast end here.
        var column = ColumnFace.None;
        for (var i = 0; i < columnRuleFace.Length; ++i)
        {
            if (columnRuleFace[i].IsMatch(_race, _gender, _faceAssign))
            {
                // The result is the loop position cast to ColumnFace, so the ColumnFace members
                // must follow the order of columnRuleFace. For example, Dewman, Female, face 3,
                // paint 1 matches at position 21, the entry listed as DF1.
                column = (ColumnFace)i;
                // Leaving here keeps the earliest match, so the Type2 and Type3 entries after a
                // Type1 entry could never win even if they were filled with the same pairs.
                break;
            }
        }

        return column;
    }

    /// <summary>
    /// 行取得
    /// </summary>
    /// <param name="_column"></param>
    /// <returns></returns>
    private static Row GetFaceRow(ColumnFace _column)
    {
        // No range check is done; ReplaceInformationFace returns before calling this with None.
        return TableFace[(int)_column];
    }

    /// <summary>
    /// It takes no character type, so one race, gender, face and paint combination gives the same
    /// preset for Type1, Type2 and Type3 characters.
    /// </summary>
    public static void ReplaceInformationFace(
        ref CharacterCreateInformation _information,
        Definition.Race _race,
        Definition.Gender _gender,
        ushort _assignFace, ushort _assignFacePaint
        )
    {
        // Face and paint are bundled into one FaceAssign so the rule search judges them as a pair;
        // face 2, paint 1 and face 1, paint 2 are different keys.
        var column = GetFaceColumn(_race, _gender,
            new ColumnRuleFace.FaceAssign(_assignFace, _assignFacePaint));

        // Without a preset, _information is left fully untouched. For example female Newman with
        // face 5, paint 2 returns here, while face 5, paint 1 continues with position 15, the NF1
        // entry.
        if( column == ColumnFace.None )
        {
            return;
        }

        // Only eye color, the eye, brow and lash selections, the three face paints and the
        // face-area shapes are copied below; Face, Hair, accessories, body shapes and the other
        // fields set by ReplaceInformation keep their values.
        var row = GetFaceRow(column);
        #region 目の色
        ///目の色
        if (row.COLOR_EYE_X != null) 
        { 
            _information.EyeColor.x = (ushort)row.COLOR_EYE_X;
        }
        if (row.COLOR_EYE_Y != null) 
        { 
            _information.EyeColor.y = (ushort)row.COLOR_EYE_Y;
        }
        if (row.COLOR_EYE_Z != null) 
        { 
            _information.EyeColor.z = (ushort)row.COLOR_EYE_Z;
        }
        #endregion

        #region 各パーツの選択タイプ
        ///目
        if (row.SELECTTYPE_EYE != null) 
        { 
            // SELECTTYPE_FACE is never read in this method, so the face selection itself survives
            // a face preset; only the parts around it change.
            _information.Eye = (ushort) row.SELECTTYPE_EYE;
        }
        ///眉
        if (row.SELECTTYPE_EYEBROW != null) 
        { 
            _information.EyeBrow = (ushort) row.SELECTTYPE_EYEBROW;
        }
        ///まつげ
        if (row.SELECTTYPE_EYELASH != null) 
        { 
            _information.EyeLash = (ushort) row.SELECTTYPE_EYELASH;
        }

        ///顔ペイント
        if (row.SELECTTYPE_FACEPAINT1 != null) 
        { 
            _information.FacePaint1 = (ushort) row.SELECTTYPE_FACEPAINT1;
        }
        if (row.SELECTTYPE_FACEPAINT2 != null) 
        { 
            _information.FacePaint2 = (ushort) row.SELECTTYPE_FACEPAINT2;
        }

        // FacePaint3 follows the same null rule as the other two: a row can set any subset of the
        // three paints.
        if (row.SELECTTYPE_FACEPAINT3 != null)
        {
            _information.FacePaint3 = (ushort) row.SELECTTYPE_FACEPAINT3;
        }

        #endregion


        #region 各パーツの造型

        ///顔
        if (row.FIGURE_FACE_X != null)
        {
            // The face-shape blocks use the same null-guarded, narrowing (short) copies as
            // ReplaceInformation, so values from either method are treated alike.
            _information.FaceFigure.x = (short)row.FIGURE_FACE_X;
        }
        if (row.FIGURE_FACE_Y != null)
        {
            _information.FaceFigure.y = (short)row.FIGURE_FACE_Y;
        }
        if (row.FIGURE_FACE_Z != null)
        {
            _information.FaceFigure.z = (short)row.FIGURE_FACE_Z;
        }

        ///顔
        if (row.FIGURE_FACEPARTS_X != null)
        {
            _information.FacePartsFigure.x = (short)row.FIGURE_FACEPARTS_X;
        }
        if (row.FIGURE_FACEPARTS_Y != null)
        {
            _information.FacePartsFigure.y = (short)row.FIGURE_FACEPARTS_Y;
        }
        if (row.FIGURE_FACEPARTS_Z != null)
        {
            _information.FacePartsFigure.z = (short)row.FIGURE_FACEPARTS_Z;
        }

        ///目
        if (row.FIGURE_EYE_X != null)
        {
            _information.EyeFigure.x = (short)row.FIGURE_EYE_X;
        }
        if (row.FIGURE_EYE_Y != null)
        {
            _information.EyeFigure.y = (short)row.FIGURE_EYE_Y;
        }
        if (row.FIGURE_EYE_Z != null)
        {
            _information.EyeFigure.z = (short)row.FIGURE_EYE_Z;
        }

        ///鼻１
        if (row.FIGURE_NOSE1_X != null)
        {
            // Nose1Figure and Nose2Figure are two independent triples, each component guarded on
            // its own.
            _information.Nose1Figure.x = (short)row.FIGURE_NOSE1_X;
        }
        if (row.FIGURE_NOSE1_Y != null)
        {
            _information.Nose1Figure.y = (short)row.FIGURE_NOSE1_Y;
        }
        if (row.FIGURE_NOSE1_Z != null)
        {
            _information.Nose1Figure.z = (short)row.FIGURE_NOSE1_Z;
        }

        ///鼻２
        if (row.FIGURE_NOSE2_X != null)
        {
            _information.Nose2Figure.x = (short)row.FIGURE_NOSE2_X;
        }
        if (row.FIGURE_NOSE2_Y != null)
        {
            _information.Nose2Figure.y = (short)row.FIGURE_NOSE2_Y;
        }
        if (row.FIGURE_NOSE2_Z != null)
        {
            _information.Nose2Figure.z = (short)row.FIGURE_NOSE2_Z;
        }


        ///唇
        if (row.FIGURE_LIP_X != null)
        {
            _information.LipFigure.x = (short)row.FIGURE_LIP_X;
        }
        if (row.FIGURE_LIP_Y != null)
        {
            _information.LipFigure.y = (short)row.FIGURE_LIP_Y;
        }
        if (row.FIGURE_LIP_Z != null)
        {
            _information.LipFigure.z = (short)row.FIGURE_LIP_Z;
        }

        ///耳
        if (row.FIGURE_EAR_X != null)
        {
            // This last block ends the method; any component the row leaves null keeps the value
            // it had before the call.
            _information.EarFigure.x = (short)row.FIGURE_EAR_X;
        }
        if (row.FIGURE_EAR_Y != null)
        {
            _information.EarFigure.y = (short)row.FIGURE_EAR_Y;
        }
        if (row.FIGURE_EAR_Z != null)
        {
            _information.EarFigure.z = (short)row.FIGURE_EAR_Z;
        }
        #endregion
    }
}
