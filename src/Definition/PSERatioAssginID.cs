/*
 * Ring kinds for PSE effects, fixed at 0 to 3.
 */
namespace Definition
{
    // PSE演出構造体用リング種別
    public enum PSERatioAssginID
    {
        // 攻撃力UP
        PSE_ATTACK_UP = 0,
        // 防御力UP
        PSE_DEFENSE_UP = 1,
        // CP回復力UP
        PSE_CP_REGENERATION_UP = 2,
        // フレンド攻撃力UP
        PSE_FRIEND_ATTACK_UP = 3,
        /// <summary>
        /// Max is 4, the number of ring kinds.
        /// </summary>
        Max = 4,
    }
}
