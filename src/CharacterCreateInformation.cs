/*
 * Holds the choices made on a character creation screen and turns them into the basic character
 * info that is sent. The constructor gives every property a starting value, and callers change
 * properties as the user edits. GetSendParam maps the screen-side race, gender and class enums
 * onto the send-side enums and copies the other values field by field. Clone gives an independent
 * copy, so one set of choices can be edited while another is kept. Each method lists the fields by
 * hand, so a new property must be set in the constructor, copied in GetSendParam if it is sent,
 * and copied in Clone.
 */
using Talreria.Common.O.Character;
using System;
/// <summary>
/// Implements ICloneable, so Clone returns object and callers must cast the result back to this
/// type.
/// </summary>
public class CharacterCreateInformation : ICloneable
{
    ////////////////////////////////////////////////////////////////////
    /// ユーザインターフェースのパラメータ
    ////////////////////////////////////////////////////////////////////
    /// <summary>職業名</summary>
    public enum CharacterType
    {
        /// <summary>
        /// Min shares the value 0 with Type1, and Max is one past Type3. The valid types are
        /// therefore the values from Min up to, but not including, Max; None, which is -1, falls
        /// outside that range.
        /// </summary>
        Min = 0, // 識別子
        Type1 = 0,
        Type2 = 1,
        Type3 = 2,
        Max = 3, // 識別子
        None = -1,
    }

    public string CharacterName { get; set; }  // キャラクター名
    public Definition.Gender Gender { get; set; }     // 性別
    public Definition.Race Race { get; set; }       // 種族
    public Definition.ArksClass ArksClass { get; set; }  // 職業
    /// <summary>
    /// Clone copies CharaType, like FaceID below, but GetSendParam does not put either of them into
    /// the send parameter.
    /// </summary>
    public CharacterType CharaType { get; set; }   // オーバークラス
    public string FaceID { get; set; }
    public MotionType Motion { get; set; }       // 待機モーション
    public ushort Height { get; set; }       // 身長

    /// <summary>
    /// GetSendParam sends CastMainColor and the three sub colours for every race, not only when
    /// IsCast is true.
    /// </summary>
    public CharaColor CostumeColor { get; set; }    // コスチューム色
    public CharaColor CastMainColor { get; set; } // キャストコスチューム色
    public CharaColor Sub1Color { get; set; }      // キャストコスチューム色
    public CharaColor Sub2Color { get; set; }      // キャストコスチューム色
    public CharaColor Sub3Color { get; set; }      // キャストコスチューム色
    public CharaColor EyeColor { get; set; }     // 目の色
    public CharaColor HairColor { get; set; }     // 髪の色
    public ushort MainParts { get; set; }    // メインパーツ(コスチューム Arms + Legs + Body)
    public ushort BodyPaint1 { get; set; }   // ボディ描き込みアート
    public ushort BodyPaint2 { get; set; } // 人間（セカンド)
    public ushort Eye { get; set; }       // 目
    public ushort EyeBrow { get; set; }          // まゆ毛
    public ushort EyeLash { get; set; }    // まつ毛
    public ushort Face { get; set; }      // 顔 タイプ
    public ushort FacePaint1 { get; set; }     // 顔の色（描き込みアート）
    public ushort FacePaint2 { get; set; }    // 耳の色（描き込みアート）
    public ushort Hair { get; set; }      // ヘアスタイル
    public ushort Accessory1 { get; set; }    // アクセサリー1
    public ushort Accessory2 { get; set; }    // アクセサリー2
    public ushort Accessory3 { get; set; }    // アクセサリー3
    public ushort FacePaint3 { get; set; }        // 化粧(額)
    public ushort Leg { get; set; }       // 脚（elf）
    public ushort Arm { get; set; }       // 腕（elf）
    public CharaFigure BodyFigure { get; set; }
    public CharaFigure ArmFigure { get; set; }
    public CharaFigure LegFigure { get; set; }
    public CharaFigure BreastFigure { get; set; }
    public CharaFigure FaceFigure { get; set; }
    public CharaFigure FacePartsFigure { get; set; }
    public CharaFigure EyeFigure { get; set; }
    public CharaFigure Nose1Figure { get; set; }
    public CharaFigure Nose2Figure { get; set; }
    public CharaFigure LipFigure { get; set; }
    public CharaFigure EarFigure { get; set; }
    /// <summary>
    /// Starts with an empty name, the Min member of gender, race and class, the normal idle motion,
    /// and a zero vector for every colour and figure. Each colour and figure gets its own new
    /// instance.
    /// </summary>
    public CharacterCreateInformation()
    {
        CharacterName = string.Empty;
        Gender = Definition.Gender.Min;
        Race = Definition.Race.Min;
        ArksClass = Definition.ArksClass.Min;
        CharaType = CharacterType.Min;
        // A fixed starting face identifier; it stays in this object and its clones and is never
        // sent.
        FaceID = "ui_making_face01_00000";
        Motion = Talreria.Common.O.Character.MotionType.Normal;
        // Height 2020, MainParts 13, Face 1 and Hair 6 are the only nonzero numeric defaults;
        // every other part index starts at 0.
        Height = 2020;
        CostumeColor = new CharaColor { x = 0, y = 0, z = 0 };
        CastMainColor = new CharaColor { x = 0, y = 0, z = 0 };
        Sub1Color = new CharaColor { x = 0, y = 0, z = 0 };
        Sub2Color = new CharaColor { x = 0, y = 0, z = 0 };
        Sub3Color = new CharaColor { x = 0, y = 0, z = 0 };
        EyeColor = new CharaColor { x = 0, y = 0, z = 0 };
        HairColor = new CharaColor { x = 0, y = 0, z = 0 };
        BodyFigure = new CharaFigure { x = 0, y = 0, z = 0 };
        ArmFigure = new CharaFigure { x = 0, y = 0, z = 0 };
        LegFigure = new CharaFigure { x = 0, y = 0, z = 0 };
        BreastFigure = new CharaFigure { x = 0, y = 0, z = 0 };
        FaceFigure = new CharaFigure { x = 0, y = 0, z = 0 };
        FacePartsFigure = new CharaFigure { x = 0, y = 0, z = 0 };
        EyeFigure = new CharaFigure { x = 0, y = 0, z = 0 };
        Nose1Figure = new CharaFigure { x = 0, y = 0, z = 0 };
        Nose2Figure = new CharaFigure { x = 0, y = 0, z = 0 };
        LipFigure = new CharaFigure { x = 0, y = 0, z = 0 };
        EarFigure = new CharaFigure { x = 0, y = 0, z = 0 };
        MainParts = 13;
        BodyPaint1 = 0;
        BodyPaint2 = 0;
        Eye = 0;
        EyeBrow = 0;
        EyeLash = 0;
        Face = 1;
        FacePaint1 = 0;
        FacePaint2 = 0;
        Hair = 6;
        Accessory1 = 0;
        Accessory2 = 0;
        Accessory3 = 0;
        FacePaint3 = 0;
        Leg = 0;
        Arm = 0;
    }
    /// <summary>
    /// Returns true only for Race.Cast; every other race, Min included, gives false.
    /// </summary>
    public bool IsCast()
    {
        return this.Race == Definition.Race.Cast;
    }
    /// <summary>
    /// Builds a new CharaBasicInfo on each call and fills it from the properties as they are at
    /// that moment.
    /// </summary>
    public CharaBasicInfo GetSendParam()
    {
        var param = new CharaBasicInfo();

        // Race.Min maps to Human, so Min acts as the first race here. Any race without its own
        // case also falls back to Human. For example, Dewman gives RaceType.Dewman, and a value
        // outside the four cases gives Human.
        switch (this.Race)
        {
            case Definition.Race.Min:      param.racetype = RaceType.Human;  break;
            case Definition.Race.Newman:   param.racetype = RaceType.Newman; break;
            case Definition.Race.Cast:     param.racetype = RaceType.Cast;   break;
            case Definition.Race.Dewman:   param.racetype = RaceType.Dewman; break;
            default: param.racetype = RaceType.Human; break;
        }
        // There is no default case. A gender other than Min, which maps to Male, or Female leaves
        // sextype at whatever a new CharaBasicInfo holds.
        switch (this.Gender)
        {
            case Definition.Gender.Min:    param.sextype  = SexType.Male;    break;
            case Definition.Gender.Female: param.sextype  = SexType.Female;  break;
        }
        // ArksClass.Min becomes Hunter, and so does any class without its own case. The other
        // seven map by name, with Techter going to ClassType.Techtor.
        switch (this.ArksClass)
        {
            case Definition.ArksClass.Min:     param.classType = ClassType.Hunter;  break;
            case Definition.ArksClass.Ranger:  param.classType = ClassType.Ranger;  break;
            case Definition.ArksClass.Force:   param.classType = ClassType.Force;   break;
            case Definition.ArksClass.Fighter: param.classType = ClassType.Fighter; break;
            case Definition.ArksClass.Gunner:  param.classType = ClassType.Gunner;  break;
            case Definition.ArksClass.Techter: param.classType = ClassType.Techtor; break;
            case Definition.ArksClass.Braver:  param.classType = ClassType.Braver;  break;
            case Definition.ArksClass.Bouncer: param.classType = ClassType.Bouncer; break;
            default: param.classType = ClassType.Hunter; break;
        }

        // The remaining values are copied one to one. The send-side names do not always match the
        // property names; for example, color_main comes from CastMainColor and figure_breasts
        // comes from BreastFigure. Check this list when adding or renaming fields, rather than
        // relying on the names.
        param.charaname = CharacterName;
        param.motion = this.Motion;
        param.height = Height;
        param.color_costume = CostumeColor;
        param.color_main = CastMainColor;
        param.color_sub1 = Sub1Color;
        param.color_sub2 = Sub2Color;
        param.color_sub3 = Sub3Color;
        param.color_eye = EyeColor;
        param.color_hair = HairColor;
        param.selecttype_mainparts = MainParts;
        param.selecttype_bodypaint1 = BodyPaint1;
        param.selecttype_bodypaint2 = BodyPaint2;
        param.selecttype_eye = Eye;
        param.selecttype_eyebrow = EyeBrow;
        param.selecttype_eyelash = EyeLash;
        param.selecttype_face = Face;
        param.selecttype_facepaint1 = FacePaint1;
        param.selecttype_facepaint2 = FacePaint2;
        param.selecttype_hair = Hair;
        param.selecttype_acccessory1 = Accessory1;
        param.selecttype_acccessory2 = Accessory2;
        param.selecttype_acccessory3 = Accessory3;
        param.selecttype_facepaint3 = FacePaint3;
        param.selecttype_leg  = Leg;
        param.selecttype_arm  = Arm;
        param.figure_body = BodyFigure;
        param.figure_arm = ArmFigure;
        param.figure_leg = LegFigure;
        param.figure_breasts = BreastFigure;
        param.figure_face = FaceFigure;
        param.figure_faceparts = FacePartsFigure;
        param.figure_eye = EyeFigure;
        param.figure_nose1 = Nose1Figure;
        param.figure_nose2 = Nose2Figure;
        param.figure_lip = LipFigure;
        param.figure_ear = EarFigure;

        return param;
    }

    /// <summary>
    /// Starts from a freshly constructed object and then overwrites all 42 properties, so none of
    /// the constructor defaults survive in the result.
    /// </summary>
    public object Clone()
    {
        CharacterCreateInformation clone = new CharacterCreateInformation();
        // The name string is shared, which is harmless because strings are immutable; the enums
        // and ushorts are plain values.
        clone.CharacterName = this.CharacterName;
        clone.Gender = this.Gender;
        clone.Race = this.Race;
        clone.ArksClass = this.ArksClass;
        clone.CharaType = this.CharaType;
        clone.FaceID = this.FaceID;
        clone.Motion = this.Motion;
        clone.Height = this.Height;
        // Each colour and figure is rebuilt from its x, y and z components rather than assigned
        // directly, so later edits to the components of the original's objects do not reach the
        // clone.
        clone.CostumeColor = new CharaColor { x = this.CostumeColor.x, y = this.CostumeColor.y, z = this.CostumeColor.z };
        clone.CastMainColor = new CharaColor { x = this.CastMainColor.x, y = this.CastMainColor.y, z = this.CastMainColor.z };
        clone.Sub1Color = new CharaColor { x = this.Sub1Color.x, y = this.Sub1Color.y, z = this.Sub1Color.z };
        clone.Sub2Color = new CharaColor { x = this.Sub2Color.x, y = this.Sub2Color.y, z = this.Sub2Color.z };
        clone.Sub3Color = new CharaColor { x = this.Sub3Color.x, y = this.Sub3Color.y, z = this.Sub3Color.z };
        clone.EyeColor = new CharaColor { x = this.EyeColor.x, y = this.EyeColor.y, z = this.EyeColor.z };
        clone.HairColor = new CharaColor { x = this.HairColor.x, y = this.HairColor.y, z = this.HairColor.z };
        clone.BodyFigure = new CharaFigure { x = this.BodyFigure.x, y = this.BodyFigure.y, z = this.BodyFigure.z };
        clone.ArmFigure = new CharaFigure { x = this.ArmFigure.x, y = this.ArmFigure.y, z = this.ArmFigure.z };
        clone.LegFigure = new CharaFigure { x = this.LegFigure.x, y = this.LegFigure.y, z = this.LegFigure.z };
        clone.BreastFigure = new CharaFigure { x = this.BreastFigure.x, y = this.BreastFigure.y, z = this.BreastFigure.z };
        clone.FaceFigure = new CharaFigure { x = this.FaceFigure.x, y = this.FaceFigure.y, z = this.FaceFigure.z };
        clone.FacePartsFigure = new CharaFigure { x = this.FacePartsFigure.x, y = this.FacePartsFigure.y, z = this.FacePartsFigure.z };
        clone.EyeFigure = new CharaFigure { x = this.EyeFigure.x, y = this.EyeFigure.y, z = this.EyeFigure.z };
        clone.Nose1Figure = new CharaFigure { x = this.Nose1Figure.x, y = this.Nose1Figure.y, z = this.Nose1Figure.z };
        clone.Nose2Figure = new CharaFigure { x = this.Nose2Figure.x, y = this.Nose2Figure.y, z = this.Nose2Figure.z };
        clone.LipFigure = new CharaFigure { x = this.LipFigure.x, y = this.LipFigure.y, z = this.LipFigure.z };
        clone.EarFigure = new CharaFigure { x = this.EarFigure.x, y = this.EarFigure.y, z = this.EarFigure.z };
        clone.MainParts = this.MainParts;
        clone.BodyPaint1 = this.BodyPaint1;
        clone.BodyPaint2 = this.BodyPaint2;
        clone.Eye = this.Eye;
        clone.EyeBrow = this.EyeBrow;
        clone.EyeLash = this.EyeLash;
        clone.Face = this.Face;
        clone.FacePaint1 = this.FacePaint1;
        clone.FacePaint2 = this.FacePaint2;
        clone.Hair = this.Hair;
        clone.Accessory1 = this.Accessory1;
        clone.Accessory2 = this.Accessory2;
        clone.Accessory3 = this.Accessory3;
        clone.FacePaint3 = this.FacePaint3;
        clone.Leg = this.Leg;
        clone.Arm = this.Arm;

        return clone;
    }
}
