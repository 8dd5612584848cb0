/*
 * Upper limits for point balances. The enum is backed by long because two limits, 999999999999,
 * exceed the int range, and the int.MaxValue entries widen to 2147483647.
 */
namespace Definition.Item
{
public enum PointMAX : long
{
    MAX_FUN_POINT = int.MaxValue,                 /// FUN
    /// <summary>
    /// Twelve nines is above int.MaxValue, so reading this member as an int does not keep its
    /// value.
    /// </summary>
    MAX_MESETA_POINT = 999999999999,            /// MESETA
    MAX_AC_POINT = int.MaxValue,                  /// ACxp
    MAX_RAPPYMEDAL_POINT = int.MaxValue,          /// ラピーメダル
    /// <summary>
    /// Several counters share the limit 999.
    /// </summary>
    MAX_OPRECOVERY_POINT = 999,                 /// オペレーション回復ポイント
    MAX_APRECOVERY_POINT = 999,                 /// 回復ポイント
    MAX_SCAPEDOLL_POINT = 999,                  /// 身代わり
    MAX_OP1PTRECOVERY_POINT = 999,              /// OP1体分回復パス
    MAX_MYSHOP_TICKET = 999,                    /// マイショップチケット
    MAX_LEISURE_COIN = 999999999999,            /// レジャー用チップ
    MAX_SPECIAL_PLAY_TICKET = 999,              /// L4UチケットNo10307を追加
    MAX_ETERNAL_JEWEL = 999999,                 /// エターナルクレジット*
    MAX_WEAPONOID_POINT = 99999999,             /// 機明
    MAX_SCRATCH_TICKET = 999,                   /// ウェポノイド機械の番人用スクラッチチケット
};
}
