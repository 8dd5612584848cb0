/*
 * Page choices for dice links: Top is 0 and Rule is 1.
 */
namespace Talreria.Common.O.Leisure.PhotonDice
{
    public enum UrlTypes
    {
        Top,
        Rule,
    }
}
