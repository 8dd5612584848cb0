/*
 * Four detail kinds numbered 0 to 3: Name, Image, Info, Ability.
 */
using Talreria.Common.O.Response;

namespace Parameter.ChipDictionary
{
    public enum LimitDetail
    {
        Name,
        Image,
        Info,
        Ability,
    }
}
