using System.Linq;
using Talreria.Common.O.Character;
using UnityEngine;

public partial class DefaultCharacterInformation
{
    /// <summary>
    /// Each member's position is the index of its rule in columnRule and of its row in Table.
    /// Inserting or reordering a member shifts every later preset. MAX is 18, the number of rules.
    /// </summary>
    private enum Column
    {
        Min,
        T00,
        M11010,
        M11011,
        F21020,
        F21021,
        M31030,
        M31031,
        F41040,
        F41041,
        M12010,
        M12011,
        F22020,
        F22021,
        M32030,
        M32031,
        F42040,
        F42041,
        MAX
    }

    /// <summary>
    /// One preset. Every field is nullable, and null means leave the character's current value as
    /// it is. Only non-null fields are written, so a sparse row changes only what it names.
    /// </summary>
    private struct Row
    {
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
    }

    /// <summary>
    /// One lookup key, compared by exact equality. Its position in columnRule, not any stored
    /// value, decides which Column and row it selects.
    /// </summary>
    private struct ColumnRule
    {
        public Definition.Race Race { get; private set; }
        public Definition.Gender Gender { get; private set; }
        public CharacterCreateInformation.CharacterType CharaType { get; private set; }
        public ColumnRule(Definition.Race _race, Definition.Gender _gender, CharacterCreateInformation.CharacterType _charaType)
        {
            Race = _race;
            Gender = _gender;
            CharaType = _charaType;
        }

        /// <summary>
        /// All three values must be equal. There is no wildcard, so Gender.Min or Race.Min in a
        /// rule matches only a request that passes Min.
        /// </summary>
        public bool IsMatch(Definition.Race _race, Definition.Gender _gender, CharacterCreateInformation.CharacterType _charaType)
        {
            return Race == _race
                   && Gender == _gender
                   && CharaType == _charaType;
        }
    }

    /// <summary>
    /// GetColumn searches this array from the start and stops at the first exact match. An entry
    /// never wins over an identical one placed before it. Entries 0 and 1 occupy the Min and T00
    /// positions.
    /// </summary>
    private static readonly ColumnRule[] columnRule =
    {
        new ColumnRule(Definition.Race.Min,Definition.Gender.Min,CharacterCreateInformation.CharacterType.Min),
        new ColumnRule(Definition.Race.Min,Definition.Gender.Min,CharacterCreateInformation.CharacterType.Test00),

        new ColumnRule(Definition.Race.Newman, Definition.Gender.Min, CharacterCreateInformation.CharacterType.Standard1),
        new ColumnRule(Definition.Race.Newman, Definition.Gender.Min, CharacterCreateInformation.CharacterType.Standard2),
        new ColumnRule(Definition.Race.Newman, Definition.Gender.Female, CharacterCreateInformation.CharacterType.Standard1),
        new ColumnRule(Definition.Race.Newman, Definition.Gender.Female, CharacterCreateInformation.CharacterType.Standard2),
        new ColumnRule(Definition.Race.Cast, Definition.Gender.Min, CharacterCreateInformation.CharacterType.Standard1),
        new ColumnRule(Definition.Race.Cast, Definition.Gender.Min, CharacterCreateInformation.CharacterType.Standard2),
        new ColumnRule(Definition.Race.Newman, Definition.Gender.Female, CharacterCreateInformation.CharacterType.Standard1),
        new ColumnRule(Definition.Race.Newman, Definition.Gender.Female, CharacterCreateInformation.CharacterType.Standard2),

        new ColumnRule(Definition.Race.Newman, Definition.Gender.Min, CharacterCreateInformation.CharacterType.FreeCrea1),
        new ColumnRule(Definition.Race.Newman, Definition.Gender.Min, CharacterCreateInformation.CharacterType.FreeCrea2),
        new ColumnRule(Definition.Race.Newman, Definition.Gender.Female, CharacterCreateInformation.CharacterType.FreeCrea1),
        new ColumnRule(Definition.Race.Newman, Definition.Gender.Female, CharacterCreateInformation.CharacterType.FreeCrea2),
        new ColumnRule(Definition.Race.Dewman, Definition.Gender.Min, CharacterCreateInformation.CharacterType.FreeCrea1),
        new ColumnRule(Definition.Race.Dewman, Definition.Gender.Min, CharacterCreateInformation.CharacterType.FreeCrea2),
        new ColumnRule(Definition.Race.Dewman, Definition.Gender.Female, CharacterCreateInformation.CharacterType.FreeCrea1),
        new ColumnRule(Definition.Race.Dewman, Definition.Gender.Female, CharacterCreateInformation.CharacterType.FreeCrea2),

    };


    /// <summary>
    /// Row n holds the preset for Column n. Row 0 is also the fallback for unmatched requests, and
    /// it sets race, gender and class to their Min values and motion to Normal, leaving everything
    /// else unset.
    /// </summary>
    private static readonly Row[] Table =
    {
        new Row
        {
            RACETYPE = 0,
            SEXTYPE = 0,
            CLASS = 0,
            MOTIONTYPE = 0,
        },
    };

    private static MotionType ConvertMotionType(int _motionType)
    {
        // Every code, listed or not, returns Normal, because Normal is both the default and the
        // only case.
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
        // If no rule matches, the result stays Column.Min. Any unknown race, gender and type
        // combination therefore gets the row at position 0 rather than an error.
        var column = Column.Min;
        for (var i = 0; i < columnRule.Length; ++i)
        {
            if (columnRule[i].IsMatch(_race, _gender, _charaType))
            {
                // The loop position is cast straight to Column, so Column's members must stay in
                // the same order as the columnRule entries. For example, Newman, Gender.Female,
                // Standard2 first matches at position 5, which gives Column.F21021.
                column = (Column) i;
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
        // The column's integer value is the array index. Table needs a row at every Column
        // position that GetColumn can return, otherwise the indexing throws
        // IndexOutOfRangeException.
        return Table[(int) _column];
    }

    /// <summary>
    /// キャラクター分類変換　モジュール->アプリ
    /// </summary>
    /// <param name="_race"></param>
    /// <returns></returns>
    private static Definition.Race ConvertRace(int _race)
    {
        // Codes outside 0 to 3 keep the Min default, so a bad table value cannot throw here.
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
        // Unlisted codes keep Gender.Min.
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
        // Starts as Min so that unlisted codes return Min instead of an unassigned value.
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
        // The lookup never fails, because an unknown combination falls back to Column.Min. Only
        // fields that are non-null in the row are written back through the ref argument.
        var column = GetColumn(_race, _gender, _charaType);
        var row = GetRow(column);

        ///===========================================【分類（種族・クラス）】
        ///各キャラクターの分類
        ///
        if (row.RACETYPE != null) { _information.Race = ConvertRace(row.RACETYPE.Value); }
        // Code 1 becomes Female. Every other code, including 0, becomes Gender.Min.
        if (row.SEXTYPE != null) { _information.Gender = ConvertGender(row.SEXTYPE.Value);     }
        // Class codes 3, 4 and 5 and anything above 7 fall through to ArksClass.Min, the same
        // value as code 0.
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
        // Each colour and selection field is cast from int? to ushort after its null check.
        // Without the check, the cast would throw InvalidOperationException. In an unchecked
        // context, out-of-range values wrap: 70000 becomes 4464 and -1 becomes 65535.
        if (row.COLOR_COSTUME_Y != null) { _information.CostumeColor.y = (ushort)row.COLOR_COSTUME_Y; }
        if (row.COLOR_COSTUME_Z != null) { _information.CostumeColor.z = (ushort)row.COLOR_COSTUME_Z; }

        ///メイン色
        if (row.COLOR_MAIN_X != null) { _information.CastMainColor.x = (ushort)row.COLOR_MAIN_X; }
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
        if (row.COLOR_EYE_Y != null) { _information.EyeColor.y = (ushort)row.COLOR_EYE_Y; }
        if (row.COLOR_EYE_Z != null) { _information.EyeColor.z = (ushort)row.COLOR_EYE_Z; }

        ///髪の毛の色
        if (row.COLOR_HAIR_X != null) { _information.HairColor.x = (ushort)row.COLOR_HAIR_X; }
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
        if (row.SELECTTYPE_FACEPAINT2 != null) { _information.FacePaint2 = (ushort)row.SELECTTYPE_FACEPAINT2; }
        // FacePaint3 is written together with the other face paints, although its Row field is
        // declared after the accessories. Fields are read by name, so their declaration order does
        // not matter.
        if (row.SELECTTYPE_FACEPAINT3 != null) { _information.FacePaint3 = (ushort)row.SELECTTYPE_FACEPAINT3; }

        ///髪
        if (row.SELECTTYPE_HAIR != null) { _information.Hair = (ushort)row.SELECTTYPE_HAIR; }

        ///アクセサリ
        if (row.SELECTTYPE_ACCCESSORY1 != null) { _information.Accessory1 = (ushort)row.SELECTTYPE_ACCCESSORY1; }
        if (row.SELECTTYPE_ACCCESSORY2 != null) { _information.Accessory2 = (ushort)row.SELECTTYPE_ACCCESSORY2; }
        if (row.SELECTTYPE_ACCCESSORY3 != null) { _information.Accessory3 = (ushort)row.SELECTTYPE_ACCCESSORY3; }


        ///足
        if (row.SELECTTYPE_LEG != null) { _information.Leg = (ushort)row.SELECTTYPE_LEG; }
        ///腕
        if (row.SELECTTYPE_ARM != null) { _information.Arm = (ushort)row.SELECTTYPE_ARM; }


        ///===========================================【各パーツの造型】

        ///体
        if (row.FIGURE_BODY_X != null) { _information.BodyFigure.x = (short) row.FIGURE_BODY_X; }
        // Figure values are cast to short, so negative offsets are kept as they are. In an
        // unchecked context, values outside -32768 to 32767 wrap: 40000 becomes -25536.
        if (row.FIGURE_BODY_Y != null) { _information.BodyFigure.y = (short)row.FIGURE_BODY_Y; }
        if (row.FIGURE_BODY_Z != null) { _information.BodyFigure.z = (short)row.FIGURE_BODY_Z; }

        ///腕
        if (row.FIGURE_ARM_X != null) { _information.ArmFigure.x = (short)row.FIGURE_ARM_X; }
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
        if (row.FIGURE_FACE_Y != null) { _information.FaceFigure.y = (short)row.FIGURE_FACE_Y; }
        if (row.FIGURE_FACE_Z != null) { _information.FaceFigure.z = (short)row.FIGURE_FACE_Z; }

        ///顔
        if (row.FIGURE_FACEPARTS_X != null) { _information.FacePartsFigure.x = (short)row.FIGURE_FACEPARTS_X; }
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
        if (row.FIGURE_EAR_Y != null) { _information.EarFigure.y = (short)row.FIGURE_EAR_Y; }
        if (row.FIGURE_EAR_Z != null) { _information.EarFigure.z = (short)row.FIGURE_EAR_Z; }
    }









    /// <summary>
    /// Searched top to bottom, first match wins. Face assign values run 0 and 2 to 9, and paint
    /// values 0 and 1, for each race and gender pair. The last entry matches Race.Min, Gender.Min,
    /// face 0, paint 0, so that request returns its position instead of None.
    /// </summary>
    private static readonly ColumnRuleFace[] columnRuleFace =
    {
        new ColumnRuleFace( ColumnFace.F21FaOne, Definition.Race.Newman, Definition.Gender.Female, 0, 0 ),
        new ColumnRuleFace( ColumnFace.F21FaTwo, Definition.Race.Newman, Definition.Gender.Female, 0, 1 ),
        new ColumnRuleFace( ColumnFace.F21FbOne, Definition.Race.Newman, Definition.Gender.Female, 2, 0 ),
        new ColumnRuleFace( ColumnFace.F21FbTwo, Definition.Race.Newman, Definition.Gender.Female, 2, 1 ),
        new ColumnRuleFace( ColumnFace.F21FcOne, Definition.Race.Newman, Definition.Gender.Female, 3, 0 ),
        new ColumnRuleFace( ColumnFace.F21FcTwo, Definition.Race.Newman, Definition.Gender.Female, 3, 1 ),
        new ColumnRuleFace( ColumnFace.F21FdOne, Definition.Race.Newman, Definition.Gender.Female, 4, 0 ),
        new ColumnRuleFace( ColumnFace.F21FdTwo, Definition.Race.Newman, Definition.Gender.Female, 4, 1 ),
        new ColumnRuleFace( ColumnFace.F21FeOne, Definition.Race.Newman, Definition.Gender.Female, 5, 0 ),
        new ColumnRuleFace( ColumnFace.F21FeTwo, Definition.Race.Newman, Definition.Gender.Female, 5, 1 ),
        new ColumnRuleFace( ColumnFace.F21FfOne, Definition.Race.Newman, Definition.Gender.Female, 6, 0 ),
        new ColumnRuleFace( ColumnFace.F21FfTwo, Definition.Race.Newman, Definition.Gender.Female, 6, 1 ),
        new ColumnRuleFace( ColumnFace.F21FgOne, Definition.Race.Newman, Definition.Gender.Female, 7, 0 ),
        new ColumnRuleFace( ColumnFace.F21FgTwo, Definition.Race.Newman, Definition.Gender.Female, 7, 1 ),
        new ColumnRuleFace( ColumnFace.F21FhOne, Definition.Race.Newman, Definition.Gender.Female, 8, 0 ),
        new ColumnRuleFace( ColumnFace.F21FhTwo, Definition.Race.Newman, Definition.Gender.Female, 8, 1 ),
        new ColumnRuleFace( ColumnFace.F21FiOne, Definition.Race.Newman, Definition.Gender.Female, 9, 0 ),
        new ColumnRuleFace( ColumnFace.F21FiTwo, Definition.Race.Newman, Definition.Gender.Female, 9, 1 ),
        new ColumnRuleFace( ColumnFace.F41FaOne, Definition.Race.Dewman, Definition.Gender.Female, 0, 0 ),
        new ColumnRuleFace( ColumnFace.F41FaTwo, Definition.Race.Dewman, Definition.Gender.Female, 0, 1 ),
        new ColumnRuleFace( ColumnFace.F41FbOne, Definition.Race.Dewman, Definition.Gender.Female, 2, 0 ),
        new ColumnRuleFace( ColumnFace.F41FbTwo, Definition.Race.Dewman, Definition.Gender.Female, 2, 1 ),
        new ColumnRuleFace( ColumnFace.F41FcOne, Definition.Race.Dewman, Definition.Gender.Female, 3, 0 ),
        new ColumnRuleFace( ColumnFace.F41FcTwo, Definition.Race.Dewman, Definition.Gender.Female, 3, 1 ),
        new ColumnRuleFace( ColumnFace.F41FdOne, Definition.Race.Dewman, Definition.Gender.Female, 4, 0 ),
        new ColumnRuleFace( ColumnFace.F41FdTwo, Definition.Race.Dewman, Definition.Gender.Female, 4, 1 ),
        new ColumnRuleFace( ColumnFace.F41FeOne, Definition.Race.Dewman, Definition.Gender.Female, 5, 0 ),
        new ColumnRuleFace( ColumnFace.F41FeTwo, Definition.Race.Dewman, Definition.Gender.Female, 5, 1 ),
        new ColumnRuleFace( ColumnFace.F41FfOne, Definition.Race.Dewman, Definition.Gender.Female, 6, 0 ),
        new ColumnRuleFace( ColumnFace.F41FfTwo, Definition.Race.Dewman, Definition.Gender.Female, 6, 1 ),
        new ColumnRuleFace( ColumnFace.F41FgOne, Definition.Race.Dewman, Definition.Gender.Female, 7, 0 ),
        new ColumnRuleFace( ColumnFace.F41FgTwo, Definition.Race.Dewman, Definition.Gender.Female, 7, 1 ),
        new ColumnRuleFace( ColumnFace.F41FhOne, Definition.Race.Dewman, Definition.Gender.Female, 8, 0 ),
        new ColumnRuleFace( ColumnFace.F41FhTwo, Definition.Race.Dewman, Definition.Gender.Female, 8, 1 ),
        new ColumnRuleFace( ColumnFace.F41FiOne, Definition.Race.Dewman, Definition.Gender.Female, 9, 0 ),
        new ColumnRuleFace( ColumnFace.F41FiTwo, Definition.Race.Dewman, Definition.Gender.Female, 9, 1 ),
        new ColumnRuleFace( ColumnFace.M11FaOne, Definition.Race.Newman, Definition.Gender.Min, 0, 0 ),
        new ColumnRuleFace( ColumnFace.M11FaTwo, Definition.Race.Newman, Definition.Gender.Min, 0, 1 ),
        new ColumnRuleFace( ColumnFace.M11FbOne, Definition.Race.Newman, Definition.Gender.Min, 2, 0 ),
        new ColumnRuleFace( ColumnFace.M11FbTwo, Definition.Race.Newman, Definition.Gender.Min, 2, 1 ),
        new ColumnRuleFace( ColumnFace.M11FcOne, Definition.Race.Newman, Definition.Gender.Min, 3, 0 ),
        new ColumnRuleFace( ColumnFace.M11FcTwo, Definition.Race.Newman, Definition.Gender.Min, 3, 1 ),
        new ColumnRuleFace( ColumnFace.M11FdOne, Definition.Race.Newman, Definition.Gender.Min, 4, 0 ),
        new ColumnRuleFace( ColumnFace.M11FdTwo, Definition.Race.Newman, Definition.Gender.Min, 4, 1 ),
        new ColumnRuleFace( ColumnFace.M11FeOne, Definition.Race.Newman, Definition.Gender.Min, 5, 0 ),
        new ColumnRuleFace( ColumnFace.M11FeTwo, Definition.Race.Newman, Definition.Gender.Min, 5, 1 ),
        new ColumnRuleFace( ColumnFace.M11FfOne, Definition.Race.Newman, Definition.Gender.Min, 6, 0 ),
        new ColumnRuleFace( ColumnFace.M11FfTwo, Definition.Race.Newman, Definition.Gender.Min, 6, 1 ),
        new ColumnRuleFace( ColumnFace.M11FgOne, Definition.Race.Newman, Definition.Gender.Min, 7, 0 ),
        new ColumnRuleFace( ColumnFace.M11FgTwo, Definition.Race.Newman, Definition.Gender.Min, 7, 1 ),
        new ColumnRuleFace( ColumnFace.M11FhOne, Definition.Race.Newman, Definition.Gender.Min, 8, 0 ),
        new ColumnRuleFace( ColumnFace.M11FhTwo, Definition.Race.Newman, Definition.Gender.Min, 8, 1 ),
        new ColumnRuleFace( ColumnFace.M11FiOne, Definition.Race.Newman, Definition.Gender.Min, 9, 0 ),
        new ColumnRuleFace( ColumnFace.M11FiTwo, Definition.Race.Newman, Definition.Gender.Min, 9, 1 ),
        new ColumnRuleFace( ColumnFace.M31FaOne, Definition.Race.Cast, Definition.Gender.Min, 0, 0 ),
        new ColumnRuleFace( ColumnFace.M31FaTwo, Definition.Race.Cast, Definition.Gender.Min, 0, 1 ),
        new ColumnRuleFace( ColumnFace.M31FbOne, Definition.Race.Cast, Definition.Gender.Min, 2, 0 ),
        new ColumnRuleFace( ColumnFace.M31FbTwo, Definition.Race.Cast, Definition.Gender.Min, 2, 1 ),
        new ColumnRuleFace( ColumnFace.M31FcOne, Definition.Race.Cast, Definition.Gender.Min, 3, 0 ),
        new ColumnRuleFace( ColumnFace.M31FcTwo, Definition.Race.Cast, Definition.Gender.Min, 3, 1 ),
        new ColumnRuleFace( ColumnFace.M31FdOne, Definition.Race.Cast, Definition.Gender.Min, 4, 0 ),
        new ColumnRuleFace( ColumnFace.M31FdTwo, Definition.Race.Cast, Definition.Gender.Min, 4, 1 ),
        new ColumnRuleFace( ColumnFace.M31FeOne, Definition.Race.Cast, Definition.Gender.Min, 5, 0 ),
        new ColumnRuleFace( ColumnFace.M31FeTwo, Definition.Race.Cast, Definition.Gender.Min, 5, 1 ),
        new ColumnRuleFace( ColumnFace.M31FfOne, Definition.Race.Cast, Definition.Gender.Min, 6, 0 ),
        new ColumnRuleFace( ColumnFace.M31FfTwo, Definition.Race.Cast, Definition.Gender.Min, 6, 1 ),
        new ColumnRuleFace( ColumnFace.M31FgOne, Definition.Race.Cast, Definition.Gender.Min, 7, 0 ),
        new ColumnRuleFace( ColumnFace.M31FgTwo, Definition.Race.Cast, Definition.Gender.Min, 7, 1 ),
        new ColumnRuleFace( ColumnFace.M31FhOne, Definition.Race.Cast, Definition.Gender.Min, 8, 0 ),
        new ColumnRuleFace( ColumnFace.M31FhTwo, Definition.Race.Cast, Definition.Gender.Min, 8, 1 ),
        new ColumnRuleFace( ColumnFace.M31FiOne, Definition.Race.Cast, Definition.Gender.Min, 9, 0 ),
        new ColumnRuleFace( ColumnFace.M31FiTwo, Definition.Race.Cast, Definition.Gender.Min, 9, 1 ),
        new ColumnRuleFace( ColumnFace.MAX, Definition.Race.Min, Definition.Gender.Min, 0, 0 ),
    };

    /// <summary>
    /// Read by ColumnFace position in the same way Table is read by Column.
    /// </summary>
    private static readonly Row[] TableFace;

    /// <summary>
    /// The ColumnFace property is only a label for the entry. Matching uses race, gender, face and
    /// paint, and the result comes from the entry's array position.
    /// </summary>
    private struct ColumnRuleFace
    {
        public ColumnFace ColumnFace { get; private set; }
        public Definition.Race Race { get; private set; }
        public Definition.Gender Gender { get; private set; }
        public ushort AssignFace { get; private set; }
        public ushort AssignFacePaint { get; private set; }

        /// <summary>
        /// Pairs the face and paint choices into one value so the lookup takes a single argument
        /// for both.
        /// </summary>
        public struct FaceAssign
        {
            public ushort AssignFace { get; private set; }
            public ushort AssignFacePaint { get; private set; }
            public FaceAssign(ushort _assignface, ushort _assignpaint)
            {
                AssignFace = _assignface;
                AssignFacePaint = _assignpaint;
            }
        }

        public ColumnRuleFace(ColumnFace _columnFace, Definition.Race _race, Definition.Gender _gender,
            ushort _assignFace, ushort _assignFacePaint)
        {
            ColumnFace = _columnFace;
            Race = _race;
            Gender = _gender;
            AssignFace = _assignFace;
            AssignFacePaint = _assignFacePaint;
        }

        /// <summary>
        /// Race, gender, face and paint must all be equal for a match. A request that matches on
        /// face but differs on paint does not match.
        /// </summary>
        public bool IsMatch(Definition.Race _race, Definition.Gender _gender, FaceAssign _assign)
        {
            return Race == _race
                   && Gender == _gender
                   && AssignFace == _assign.AssignFace
                   && AssignFacePaint == _assign.AssignFacePaint;
        }
    }


    private static ColumnFace GetFaceColumn(Definition.Race _race, Definition.Gender _gender,
        ColumnRuleFace.FaceAssign _faceAssign)
    {
        // If no rule matches, the result is None. Face value 1, face values above 9, paint values
        // above 1, and Female Cast all have no entry, so they end here.
        var column = ColumnFace.None;
        for (var i = 0; i < columnRuleFace.Length; ++i)
        {
            if (columnRuleFace[i].IsMatch(_race, _gender, _faceAssign))
            {
                // The result is the loop position cast to ColumnFace, not the matched entry's
                // ColumnFace property. The two agree only while the ColumnFace members follow the
                // order of columnRuleFace. For example, Dewman, Female, face 3, paint 1 matches at
                // position 23, the entry listed as F41FcTwo.
                column = (ColumnFace)i;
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
        // The ColumnFace value is used directly as the index, so TableFace rows must follow the
        // columnRuleFace order, one row per position.
        return TableFace[(int)_column];
    }

    /// <summary>
    /// Applies only eye colour, eye, eyebrow, eyelash, the three face paints, and face, face-part,
    /// eye, nose, lip and ear figures. Race, class, height, body colours, hair, body parts, and the
    /// Face selection itself are never touched.
    /// </summary>
    public static void ReplaceInformationFace(
        ref CharacterCreateInformation _information,
        Definition.Race _race,
        Definition.Gender _gender,
        ushort _assignFace, ushort _assignFacePaint
        )
    {
        // Face and paint are compared as exact ushort values against columnRuleFace. The gender
        // and race passed here must already be the enum values, not table codes.
        var column = GetFaceColumn(_race, _gender,
            new ColumnRuleFace.FaceAssign(_assignFace, _assignFacePaint));

        // Without a matching entry, the method returns before any write. The character keeps every
        // value it already had.
        if( column == ColumnFace.None )
        {
            return;
        }

        var row = GetFaceRow(column);
        #region 目の色
        ///目の色
        if (row.COLOR_EYE_X != null) 
        { 
            // If this runs after ReplaceInformation, any field set here replaces the value that
            // the race and type preset wrote.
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
            // Eye, eyebrow and eyelash are replaced only where the face row gives a value. The
            // Face selection that led to this row is left as it is.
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

        if (row.SELECTTYPE_FACEPAINT3 != null)
        {
            _information.FacePaint3 = (ushort) row.SELECTTYPE_FACEPAINT3;
        }

        #endregion


        #region 各パーツの造型

        ///顔
        if (row.FIGURE_FACE_X != null)
        {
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
