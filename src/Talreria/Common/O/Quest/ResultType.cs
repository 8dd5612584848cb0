/*
 * Result entry kinds as int values. None is 0 and each later member adds one, so OnField is 1 and
 * TowerResultDropElement is 18.
 */
namespace Talreria.Common.O.Quest
{
    public enum ResultType : int
    {
        None,

        OnField,
        QuestClearResult,
        AreaMedalBonus,
        AreaClearBonus,
        ClearTimeBonusNormal,
        ClearTimeBonusSilver,
        ClearTimeBonusGold,
        GradeBonusEasy,
        GradeBonusNormal,
        GradeBonusHard,
        GradeBonusVeryHard,
        TotalClearBonusSilver,
        TotalClearBonusGold,
        TowerResultDrop,
        CompleteGoldClear,
        TowerResultDropSilver,
        TowerResultDropGold,
        TowerResultDropElement,
    }
}
