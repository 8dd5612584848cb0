/*
 * Dice round outcomes; None is 0, then Win, Lose and Draw.
 */
namespace Talreria.Common.O.Leisure.PhotonDice
{
    public enum ResultTypes
    {
        None,
        Win,
        Lose,
        Draw,
    }
}
