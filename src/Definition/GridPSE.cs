namespace Definition
{
    /// <summary>
    /// NoPSE is 0, and PowerUP to FriendPowerUP run 1 to 4, so Max is 5.
    /// </summary>
    public enum GridPSE
    {
        Min = 0,
        // 効果なし
        NoPSE = Min,
        // 攻撃力UP系
        PowerUP,
        // 防御力UP系
        DefenseUP,
        // CP回復力UP系
        CPRecoveryUP,
        // フレンド攻撃力UP系
        FriendPowerUP,

        /// <summary>
        /// None (-1) lies outside Min..Max and marks an unsupported value.
        /// </summary>
        Max,
        // 非対応
        None = -1,
    }
}
