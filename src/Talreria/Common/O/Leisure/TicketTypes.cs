/*
 * Leisure ticket kinds: None is 0 and SPTicket is 1.
 */
namespace Talreria.Common.O.Leisure
{
    public enum TicketTypes
    {
        None,

        SPTicket,
    }
}
