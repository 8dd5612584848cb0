/*
 * Pet potential tiers, each valued at the lowest potential of its band, from 1 up to 100.
 */
namespace Definition.Pet
{
    public enum PetPotentialLevel
    {
        PET_POTENTIAL_LEVEL_1 = 1,	// 野生の状態(p1-29/100)
        PET_POTENTIAL_LEVEL_2 = 30,	// 乗馬可能(p30-49/400)
        PET_POTENTIAL_LEVEL_3 = 50,	// 出撃可能(p50-69/1000)
        PET_POTENTIAL_LEVEL_4 = 70,	// ミラ拾得可能(p70-99/4000)
        PET_POTENTIAL_LEVEL_5 = 100,	// 成長MAX(p100/50000)
    }
}
