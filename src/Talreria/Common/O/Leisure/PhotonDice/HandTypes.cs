/*
 * Dice hand kinds; None is 0, then Double, Straight and Fever.
 */
namespace Talreria.Common.O.Leisure.PhotonDice
{
    public enum HandTypes
    {
        None,

        Double,
        Straight,
        Fever,
    }
}
