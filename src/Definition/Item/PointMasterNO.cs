/*
 * Point master numbers stored as long, because nearly every value needs more than 32 bits. Only
 * MESETA fits in an int: 0xFE is 254, the same number as KindID.Meseta.
 */
namespace Definition.Item
{
public enum PointMasterNO : long
{
    /// <summary>
    /// Member order does not follow value order: PRESENT_FUN is 0x1000000000000 and PRESENT_MESETA
    /// is 0x2000000000000, while PRESENT_RAPPYMEDAL, listed first, is 0x3000000000000.
    /// </summary>
    PRESENT_RAPPYMEDAL = 0x3000000000000,       //ラピーメダルポイント
    PRESENT_FUN = 0x1000000000000,              //FUNポイント
    PRESENT_AC = 999999999999,               //ACxpポイント
    PRESENT_MESETA = 0x2000000000000,               //メセタポイント
    RAPPYMEDAL = 0x100000063003C,             //ラピーメダルポイント
    FUN = 0x100000062003C,              //FUN
    MESETA = 0xFE,                       // メセタ
    BONUSPOINT = 0x100000009003C,             //ボーナスポイント
    OPRECOVERYPOINT = 0x10000000D003C,        //オペレーション回復ポイント
    APRECOVERYPOINT = 0x10000000E003C,        //回復ポイント
    SCAPEDOLLPOINT = 0x10000000F003C,         //身代わり
    OP1PTRECOVERYPASS = 0x100000011003C,      //OP1体分回復パス
    MYSHOPTICKET = 0x100000012003C,           //マイショップチケット
    ABSOLUTETRIGGER = 0x100000015003C,        //初回起動時のFUN24個ポイント
    LEISURECOIN = 0x100000018003C,            //レジャー用チケン
    SPECIALPLAYTICKET = 0x100000019003C,      //Lv4特別開放用プレイチケット
    ETERNALJEWEL = 0x10000001A003C,           //エターナルジュエル
    WEAPONOIDPOINT = 0x10000001C003C,           //ウェポノイドポイント
    SCRATCHTICKET = 0x10000001D003C,           //スクラッチチケット
};
}
