/*
 * Lists the limited-time effect IDs. Dummy is 0 and the nine effects take 1 to 9 in order, from
 * DropItemTallyUp to EternalTowerDamageCut.
 */
namespace Definition
{
    public enum LimitedEffectID
    {
        Min = 0,

        // ダミー初期化ID
        Dummy = Min,

        // 指定アイテムを入手した際のドロップ数n倍
        DropItemTallyUp,

        // ドロップ率をn倍にする
        DropRateUp,

        // 作戦時間の増減
        BattleLimitTimeBonus,

        // 攻撃力UP.
        AttackParamUp,

        // 作戦可能上限の増減
        OpreationPointUp,

        // 獲得EXP増加.
        QuestReleaseExpUp,

        // EternalTowerで取得できるEternalBlockの個数を一つ増加する
        EternalTowerBlockClearRewardNumUp,

        // EternalTowerのレアドロップ率を増加する
        EternalTowerBlockRareDropRateUp,

        // EternalTowerで受けるダメージをカットする
        EternalTowerDamageCut,

        /// <summary>
        /// Max is 10, one past the last effect, so it equals the number of IDs from Dummy onward.
        /// </summary>
        Max,
    }
}
