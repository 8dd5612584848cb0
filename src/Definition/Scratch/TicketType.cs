/*
 * Scratch ticket kinds numbered 0 to 6, each with an explicit value.
 */
namespace Definition.Scratch
{
    public enum TicketType
    {
        NormalTicket = 0,
        GoldTicket = 1,
        PlatinumTicket = 2,
        RappyCoin = 3,
        GachaID   = 4,
        SPGACHA   = 5,
        EsTicket  = 6,
    };
}
