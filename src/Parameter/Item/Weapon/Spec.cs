/*
 * Weapon stats: min and max strike, firearm and technic with matching Single grind values, power
 * and attribute settings, range, model and effect IDs, and gamma and awakening flags.
 */
using System;
using Definition.Item;

namespace Parameter.Item.Weapon
{
    [Serializable]
    public class Spec
    {
        public Int32 StrikeMin;
        public Int32 StrikeMax;
        public Single GrindStrikeMin;
        public Single GrindStrikeMax;
        public Int32 FireArmMin;
        public Int32 FireArmMax;
        public Single GrindFireArmMin;
        public Single GrindFireArmMax;
        public Int32 TechnicMin;
        public Int32 TechnicMax;
        public Single GrindTechnicMin;
        public Single GrindTechnicMax;
        public Single PowerMagnification;
        public Single PowerMagnificationFix;

        public Definition.MagicAttribute Attribute;
        public Int32 AttributeFix;
        public float AttributeRatio;
        public Single AttributeRatioFix;
        public Int32 TargetDifference;
        public float RangeMagnification;
        public Int32 FixedElement;
        public Int32 EffectID;
        public Int32 ModelID;
        public Int32 SEID;
        /// <summary>
        /// Stays zero unless it is set.
        /// </summary>
        public Int32 ExtendLevel = 0;

        public bool IsGammaWeapon;
        public Boolean IsAwakening;


        /// <summary>
        /// Member-wise copy; unlike Dynamic there is no list to duplicate.
        /// </summary>
        public Spec Clone()
        {
            return (Spec)this.MemberwiseClone();
        }
    }
}
