/*
 * Leisure link choices with a single member, Top, at 0.
 */
namespace Talreria.Common.O.Leisure
{
    public enum UrlTypes
    {
        Top = 0,
    }
}
