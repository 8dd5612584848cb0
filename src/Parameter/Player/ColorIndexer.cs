/*
 * Holds three integer components, X, Y and Z, as a value type.
 */
namespace Parameter.Player
{
    public struct ColorIndexer
    {
        public int X;

        public int Y;

        public int Z;
    }
}
