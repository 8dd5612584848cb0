/*
 * Navigation signals for photon dice; None is 0 and the destinations follow.
 */
namespace Talreria.Common.O.Leisure.PhotonDice
{
    public enum ControlSignal
    {
        None,

        Lobby,
        LeisureTop,
        DiceTop,
    }
}
