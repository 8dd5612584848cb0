/*
 * Lists the trigger timings for effect functions. Dummy is 0 and the timings count up to
 * Hit_TitanBlack at 38. Members share names with LinkSkillPutTimingID but not values: Hit is 4
 * here and 2 there.
 */
namespace Definition
{
    public enum PutTimingID
    {
        Min = 0,
        // 初期化を意味する
        Dummy = Min,

        // バトル開始
        BattleStart,

        // バトル開始時に一度だけ発動する効果
        BattleStart_Pse,

        // バトル開始時に一度だけ発動する効果(クロスコンパイル用)
        BattleStart_Cross,

        // 命中した時
        Hit,

        // 30%以下
        Hit_HP30,

        // HP満タン 
        Hit_HPMax,

        /// <summary>
        /// Hit_Circumference is 7, between Hit_HPMax (6) and Hit_WeakPoint (8).
        /// </summary>
        Hit_Circumference,

        // 弱点属性にて命中した時
        Hit_WeakPoint,

        // ジャスト攻撃で命中した時
        Hit_JustAttack,

        // 状態異常を受けた時
        Hit_Abnormal,

        // 攻撃や状態異常を受けた時（HP0のときは発動不可）
        Damage,

        // HP残量条件にて攻撃や状態異常を受けた時
        Damage_HP,

        // HP満タン条件にて攻撃や状態異常を受けた時
        Damage_HPMax,

        /// <summary>
        /// Damage_Race is 14, the last of the Damage timings.
        /// </summary>
        Damage_Race,

        // フォトンアーツを受けた時（法撃は除く）
        PhotonArts,

        // 法撃を受けた時
        Technic,

        Mag,

        /// <summary>
        /// QTE_Success is 18 and QTE_Failure 19.
        /// </summary>
        QTE_Success,

        QTE_Failure,


        // 各種ゲージを全損し、倒されたダウン状態になったとき
        Down,

        // 死亡した時 
        Die,

        Die_HP,

        Defeat,

        // バトル終了
        BattleEnd,

        Active,

        //　ドラゴン族
        Hit_Dragon,

        /// <summary>
        /// The race-specific Hit timings run from Hit_Dragon (26) to Hit_SpecialArks (31).
        /// </summary>
        Hit_Darker,

        // ネイティブ族
        Hit_Native,

        // マシン族
        Hit_Mecha,

        // ディメンションズ族
        Hit_Dimensions,

        Hit_SpecialArks,

        // 回避に成功した時
        Avoid,

        // 命中もしくはジャスト攻撃
        NormalHit_JustAttack,

        // 法撃を受けた、もしくはフォトンアーツを受けた時
        PhotonArtsAndTechnic,

        // 回避もしくはジャスト攻撃（ロックオン中だと発動しない）
        AvoidOrJustAttack,

        // キメラ
        Hit_Chimera,

        // 偵察ビーム
        Hit_ReconMachine,

        /// <summary>
        /// Hit_TitanBlack is 38, the last timing.
        /// </summary>
        Hit_TitanBlack,
        /// <summary>
        /// Max is 39, the number of values from Dummy onward.
        /// </summary>
        Max
    }
}
