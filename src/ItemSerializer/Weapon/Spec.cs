/*
 * Fills Parameter.Item.Weapon.Spec, the fixed combat figures of a weapon, either with hard-coded
 * defaults or from a character or friend WeaponExParams record. Setup copies the stat ranges and
 * flags from the record. It also turns the grind magnification, looked up by rarity and grind
 * level in the regulation database as a percentage, into one multiplier shared by all six grind
 * fields. GammaWeaponRecalcGrindRate can be called afterwards to replace those six multipliers
 * with a value derived from a caller-supplied percentage.
 */
using Talreria.Common.O.Item;

namespace ItemSerializer.Weapon
{
    /// <summary>
    /// 武器特性パラメータクラス
    /// </summary>
    public static class Spec
    {
        /// <summary>
        /// Defaults for when there is no record. The grind and range multipliers are 1.0, so they
        /// leave base stats unchanged, and both power magnification terms are 0.
        /// </summary>
        public static Parameter.Item.Weapon.Spec InitializeParameter()
        {
            Parameter.Item.Weapon.Spec _retValue         = new Parameter.Item.Weapon.Spec();

            _retValue.StrikeMin                          = 1;
            _retValue.StrikeMax                          = 94;
            // A grind multiplier of 1.0 means no bonus: SetupParameter always writes 1 plus the
            // looked-up fraction, so 1.0 matches a lookup of zero.
            _retValue.GrindStrikeMin                     = 1.0f;
            _retValue.GrindStrikeMax                     = 1.0f;
            _retValue.FireArmMin                         = 0;
            _retValue.FireArmMax                         = 0;
            _retValue.GrindFireArmMin                    = 1.0f;
            _retValue.GrindFireArmMax                    = 1.0f;
            _retValue.TechnicMin                         = 0;
            _retValue.TechnicMax                         = 0;
            _retValue.GrindTechnicMin                    = 1.0f;
            _retValue.GrindTechnicMax                    = 1.0f;
            _retValue.PowerMagnification                 = 0.0f;
            _retValue.PowerMagnificationFix              = 0.0f;
            _retValue.Attribute                          = Definition.MagicAttribute.None;
            _retValue.AttributeFix                       = 0;
            _retValue.AttributeRatio                     = 1.0f;
            _retValue.AttributeRatioFix                  = 0.0f;
            _retValue.TargetDifference                   = 0;
            _retValue.RangeMagnification                 = 1.0f;
            _retValue.FixedElement                       = 0;
            _retValue.EffectID                           = 0;
            _retValue.ModelID                            = 1;
            _retValue.SEID                               = 0;
            _retValue.ExtendLevel                        = 0;
            _retValue.IsGammaWeapon                      = false;
            _retValue.IsAwakening                        = false;

            return _retValue;
        }

        /// <summary>
        /// Builds a Spec from a character weapon record. The rarity and grind arguments are used
        /// only for the grind multiplier lookup.
        /// </summary>
        public static Parameter.Item.Weapon.Spec SetupParameter(
            Talreria.Common.O.Item.WeaponExParams param,
            uint rarity,
            uint grind )
        {
            Parameter.Item.Weapon.Spec _retValue         = new Parameter.Item.Weapon.Spec();

            _retValue.StrikeMin                          = param.minstrike;
            _retValue.StrikeMax                          = param.maxstrike;
            _retValue.FireArmMin                         = param.minfirearm;
            _retValue.FireArmMax                         = param.maxfirearm;
            _retValue.TechnicMin                         = param.mintechnic;
            _retValue.TechnicMax                         = param.maxtechnic;

            // The database returns a percentage as an int, and it is converted to a fraction just
            // below.
            int _work                                    = Contents.Regulation.Database.GetValue_GrindMagnification(
                                                                Contents.Regulation.Database.GrindMagnificationType.Weapon,
                                                                rarity,
                                                                grind );
            // Dividing by 100f gives a float result, so small percentages are not truncated. A
            // lookup of 25 gives 0.25, and every grind multiplier becomes 1.25.
            float _magnification                         = _work / 100f;
            _retValue.GrindStrikeMin                     = 1.0f + _magnification;
            _retValue.GrindStrikeMax                     = 1.0f + _magnification;
            _retValue.GrindFireArmMin                    = 1.0f + _magnification;
            _retValue.GrindFireArmMax                    = 1.0f + _magnification;
            _retValue.GrindTechnicMin                    = 1.0f + _magnification;
            _retValue.GrindTechnicMax                    = 1.0f + _magnification;
            _retValue.PowerMagnification                 = param.powmagnification;
            _retValue.PowerMagnificationFix              = param.fixpowmgnf;
            // This attribute code is zero-based: 0 to 5 map onto the six attributes and anything
            // else becomes None. The Dynamic decoder, by contrast, uses 1 to 6 and keeps 0 for
            // None.
            switch ( param.attribute )
            {
                case 0:
                    _retValue.Attribute                  = Definition.MagicAttribute.Min;
                    break;
                case 1:
                    _retValue.Attribute                  = Definition.MagicAttribute.Ice;
                    break;
                case 2:
                    _retValue.Attribute                  = Definition.MagicAttribute.Thunder;
                    break;
                case 3:
                    _retValue.Attribute                  = Definition.MagicAttribute.Wind;
                    break;
                case 4:
                    _retValue.Attribute                  = Definition.MagicAttribute.Light;
                    break;
                case 5:
                    _retValue.Attribute                  = Definition.MagicAttribute.Dark;
                    break;
                default:
                    _retValue.Attribute                  = Definition.MagicAttribute.None;
                    break;
            }
            _retValue.AttributeFix                       = param.fixattr;
            _retValue.AttributeRatio                     = param.attrratio;
            _retValue.AttributeRatioFix                  = param.fixattrratio;
            _retValue.TargetDifference                   = param.targetdifference;
            _retValue.RangeMagnification                 = param.rangemagnification;
            _retValue.FixedElement                       = param.fixedelement;
            _retValue.EffectID                           = param.effectid;
            _retValue.ModelID                            = param.modelid;
            _retValue.SEID                               = param.seid;
            // Any positive flag value counts as true.
            _retValue.IsGammaWeapon                      = ( param.gammaflag > 0 );
            _retValue.ExtendLevel                        = param.extendlevel;
            _retValue.IsAwakening                        = ( param.awakeningflag > 0 );

            return _retValue;
        }

        /// <summary>
        /// Same as the character overload, but reads a friend weapon record. ExtendLevel is not
        /// assigned here, so it keeps the freshly constructed value.
        /// </summary>
        public static Parameter.Item.Weapon.Spec SetupParameter(
            Talreria.Common.O.Item.FriendWeaponExParams param,
            uint rarity,
            uint grind )
        {
            Parameter.Item.Weapon.Spec _retValue         = new Parameter.Item.Weapon.Spec();

            _retValue.StrikeMin                          = param.minstrike;
            _retValue.StrikeMax                          = param.maxstrike;
            _retValue.FireArmMin                         = param.minfirearm;
            _retValue.FireArmMax                         = param.maxfirearm;
            _retValue.TechnicMin                         = param.mintechnic;
            _retValue.TechnicMax                         = param.maxtechnic;

            // The same percentage lookup is used, keyed by rarity and grind, and then divided by
            // 100f into a fraction.
            int _work                                    = Contents.Regulation.Database.GetValue_GrindMagnification(
                                                                Contents.Regulation.Database.GrindMagnificationType.Weapon,
                                                                rarity,
                                                                grind );
            float _magnification                         = _work / 100f;
            _retValue.GrindStrikeMin                     = 1.0f + _magnification;
            _retValue.GrindStrikeMax                     = 1.0f + _magnification;
            _retValue.GrindFireArmMin                    = 1.0f + _magnification;
            _retValue.GrindFireArmMax                    = 1.0f + _magnification;
            _retValue.GrindTechnicMin                    = 1.0f + _magnification;
            _retValue.GrindTechnicMax                    = 1.0f + _magnification;
            _retValue.PowerMagnification                 = param.powmagnification;
            _retValue.PowerMagnificationFix              = param.fixpowmgnf;
            // The same zero-based attribute code is used: 0 to 5 map onto attributes, and any
            // other value becomes None.
            switch ( param.attribute )
            {
                case 0:
                    _retValue.Attribute                  = Definition.MagicAttribute.Min;
                    break;
                case 1:
                    _retValue.Attribute                  = Definition.MagicAttribute.Ice;
                    break;
                case 2:
                    _retValue.Attribute                  = Definition.MagicAttribute.Thunder;
                    break;
                case 3:
                    _retValue.Attribute                  = Definition.MagicAttribute.Wind;
                    break;
                case 4:
                    _retValue.Attribute                  = Definition.MagicAttribute.Light;
                    break;
                case 5:
                    _retValue.Attribute                  = Definition.MagicAttribute.Dark;
                    break;
                default:
                    _retValue.Attribute                  = Definition.MagicAttribute.None;
                    break;
            }
            _retValue.AttributeFix                       = param.fixattr;
            _retValue.AttributeRatio                     = param.attrratio;
            _retValue.AttributeRatioFix                  = param.fixattrratio;
            _retValue.TargetDifference                   = param.targetdifference;
            _retValue.RangeMagnification                 = param.rangemagnification;
            _retValue.FixedElement                       = param.fixedelement;
            _retValue.EffectID                           = param.effectid;
            _retValue.ModelID                            = param.modelid;
            _retValue.SEID                               = param.seid;
            _retValue.IsGammaWeapon                      = ( param.gammaflag > 0 );
            _retValue.IsAwakening                        = ( param.awakeningflag > 0 );

            return _retValue;
        }

        /// <summary>
        /// Overwrites all six grind multipliers on the Spec that is passed in and returns that same
        /// instance. Any multiplier set earlier by SetupParameter is replaced, not added to.
        /// Passing null throws a NullReferenceException when the first field is written.
        /// </summary>
        public static Parameter.Item.Weapon.Spec GammaWeaponRecalcGrindRate(
            Parameter.Item.Weapon.Spec result,
            float magnification )
        {
            // The float argument keeps this in floating point. A magnification of 30 gives (100 +
            // 30) / 100 = 1.3, and 0 gives 1.0.
            float _grindWorkValue                       = ( 100 + magnification ) / 100;
            result.GrindStrikeMin                       = _grindWorkValue;
            result.GrindStrikeMax                       = _grindWorkValue;
            result.GrindFireArmMin                      = _grindWorkValue;
            result.GrindFireArmMax                      = _grindWorkValue;
            result.GrindTechnicMin                      = _grindWorkValue;
            result.GrindTechnicMax                      = _grindWorkValue;

            return result;
        }
    }
}
