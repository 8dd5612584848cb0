/*
 * Trigger timings for link skills, with values 0 to 15 in order and Max at 16.
 */
namespace Definition
{
    public enum LinkSkillPutTimingID
    {
        Min = 0,
        // 初期化を意味する
        Dummy = Min,
        // バトル開始
        BattleStart,
        // 命中した時
        Hit,
        // 弱点属性にて命中した時
        Hit_WeakPoint,
        // ジャスト攻撃で命中した時
        Hit_JustAttack,
        // 攻撃や状態異常を受けた時（HP0のときは発動不可）
        Damage,
        // HP残量条件にて攻撃や状態異常を受けた時
        Damage_HP,
        // フォトンアーツを受けた時（法撃は除く）
        PhotonArts,
        // 法撃を受けた時
        Technic,            
        // 各種ゲージを全損し、倒されたダウン状態になったとき
        Down,
        /// <summary>
        /// Defeat is 10, between Down (9) and BattleEnd (11).
        /// </summary>
        Defeat,
        // バトル終了
        BattleEnd,
        // 回避に成功した時
        Avoid,
        // 法撃を受けた、もしくはフォトンアーツを受けた時
        PhotonArtsAndTechnic,
        // 回避もしくはジャスト攻撃（ロックオン中だと発動しない）
        AvoidOrJustAttack,
        FinishPhotonArtsAndTechnic,

        /// <summary>
        /// Max is 16, the count of timings from Dummy onward.
        /// </summary>
        Max
    }
}
