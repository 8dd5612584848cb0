/*
 * Gacha type codes as int values with no explicit number after the first, so each member's value
 * is its position. GACHA_TYPE_FUN is 0 and GACHA_TYPE_MAX is 23, the count of the types before it.
 * Inserting a member anywhere shifts every later code.
 */
namespace Talreria.Common.O.Response
{
    public enum eGachaType : int
    {
        GACHA_TYPE_FUN = 0,             // 通常ガチャタイプ
        GACHA_TYPE_AC,                  // AC有料ガチャタイプ
        GACHA_TYPE_AC11,                // AC有料ガチャ11回確認専用(2016/12/21追加)
        GACHA_TYPE_TUTORIAL_HUNTER,     // ハンター選択チュートリアル専用ガチャタイプ
        GACHA_TYPE_TUTORIAL_RANGER,     // レンジャー選択チュートリアル専用ガチャタイプ
        GACHA_TYPE_TUTORIAL_FORCE,      // フォース選択チュートリアル専用ガチャタイプ
        GACHA_TYPE_TUTORIAL_BRAVER,     // ブレイヴ選択チュートリアル専用ガチャタイプ
        GACHA_TYPE_MIX,                 // 全ガチャを回すことができる混合ガチャタイプ(※polarisガチャ)
        /// <summary>
        /// MIX11 sits at 8, between MIX at 7 and NONAC at 9. ScratchType has no member at 8,
        /// because its MEDAL is set to 9. From 10 through MAX at 23, ScratchType members have the
        /// same numbers as the members here.
        /// </summary>
        GACHA_TYPE_MIX11,               // 10連(polarisガチャ)→③Version8.0Ver.1.13(2018/02/22)トライアルガチャ追加により追加
        GACHA_TYPE_NONAC,               // AC有料ガチャ→通常ガチャ専用
        GACHA_TYPE_TUTORIAL_BOUNCER,    //バウンサー選択チュートリアル専用ガチャタイプ追加
        GACHA_TYPE_NONAC11,             // 共闘スクラッチガチャ追加スクラッチ(＠2016/9/20 Ver.4.1)
        GACHA_TYPE_NORMAL,              // 通常ガチャタイプ
        GACHA_TYPE_SPECIAL,             // スペシャルガチャタイプ
        GACHA_TYPE_COLLABORATION,       // 共闘ガチャタイプ
        GACHA_TYPE_COSTUME,             // 衣装ガチャタイプ
        GACHA_TYPE_COSTUME11,           // 衣装ガチャタイプ確認10回
        GACHA_TYPE_NORMAL11,            // 通常ガチャタイプ確認10回
        GACHA_TYPE_SPECIAL11,           // スペシャルチャタイプ確認10回
        GACHA_TYPE_COLLABORATION11,     // 共闘ガチャタイプ確認10回
        GACHA_TYPE_PICKUPFIX,           // Pickupガチャ
        GACHA_TYPE_TICKET,              // MAIN用ESガチャ
        GACHA_TYPE_TICKET11,            // MAIN用ESガチャ(番組表10連)
        GACHA_TYPE_MAX,                 // ガチャタイプの最大数
    }
}
