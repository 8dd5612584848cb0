namespace Talreria.Common.O.Response
{
    /// <summary>
    /// Values 0 to 6 match Scratch.TicketType member for member; TICKET_TYPE_MAX is 7, the count.
    /// </summary>
    public enum eGachaTicket : int
    {
        GACHA_TICKET_NORMAL = 0,            //通常ガチャチケット
        GACHA_TICKET_GOLD = 1,              //ゴールドガチャチケット
        GACHA_TICKET_PLATINUM = 2,          //プラチナガチャチケット
        GACHA_TICKET_RAPPYCOIN = 3,         //ラッピーコイン
        GACHA_TICKET_GachaID = 4,           //Pick up ガチャチケット
        GACHA_TICKET_SPGACHA = 5,           //SPガチャチケット
        GACHA_TICKET_TICKET = 6,            //ESガチャ
        TICKET_TYPE_MAX = 7,                //ガチャチケットの最大数
    }
}
