/*
 * Trade item filter with six criteria. The constructor and FlagReset set each criterion to None,
 * isEqual compares all six, and Clone copies them member-wise.
 */
using System;
using Definition.Item;

namespace Parameter.Item
{
    public class TradeItemFilterInfo
    {
        public CategoryFilterType category;
        public ElementFilterType element;
        public RareFilterType rare;
        public WeaponType weapon;
        public SexType sex;
        public AwakingType awaking;

        /// <summary>
        /// Calls FlagReset so a new filter starts with every criterion at None.
        /// </summary>
        public TradeItemFilterInfo()
        {
            this.FlagReset();
        }

        public void FlagReset()
        {
            this.category = CategoryFilterType.None;
            this.element = ElementFilterType.None;
            this.rare = RareFilterType.None;
            this.weapon = WeaponType.None;
            this.sex = SexType.None;
            this.awaking = AwakingType.None;
        }

        /// <summary>
        /// Returns true only when all six fields match. It throws if _info is null.
        /// </summary>
        public Boolean isEqual(TradeItemFilterInfo _info)
        {
            Boolean ret = false;
            ret =
            (
                this.category == _info.category &&
                this.element == _info.element &&
                this.rare == _info.rare &&
                this.weapon == _info.weapon &&
                this.sex == _info.sex &&
                this.awaking == _info.awaking
            );

            return ret;
        }

        /// <summary>
        /// Member-wise copy of the six criteria.
        /// </summary>
        public TradeItemFilterInfo Clone()
        {
            return (TradeItemFilterInfo)this.MemberwiseClone();
        }
    }
}
