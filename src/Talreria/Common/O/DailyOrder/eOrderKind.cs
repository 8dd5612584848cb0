/*
 * Order objective kinds with explicit int values in separate bands: 0 to 16, then 100 to 103, then
 * 200 and 201, then 1000. Because of the gaps the values are not contiguous, so they cannot serve
 * as array indexes.
 */
namespace Talreria.Common.O.DailyOrder
{
    public enum eOrderKind : int
    {
        OrderCount      = 0,
        DrawScratchF    = 1,
        DrawScratchR    = 2,
        DrawScratchA    = 3,
        DrawScratchB    = 4,
        PlayQuestAny    = 5,
        PlayQuestSP     = 6,
        PlayQuestDaily  = 7,
		PlayQuestWeponoid = 8,
		PlayQuestUrgency = 9,
		PlayQuestTower = 10,
        PlayLeisureDice = 11,
        GrowChipExp     = 12,
        GrowChipAbility = 13,
        GrowWeapon      = 14,
        CallFriendPartner = 15,
		GainLoginBonus  = 16,
        PlayQuickTreasure = 100,
        PlayQuickCollect  = 101,
        GiveFoodCharaPet = 102,
        GiveFoodDarkerBlast = 103,
        EncountKingRappy = 200,
        EncountQeenRappy = 201,
        CallFriendRescue = 1000,
    };
}
