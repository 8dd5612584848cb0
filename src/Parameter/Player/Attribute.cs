/*
 * Six float values, one per element: fire, ice, thunder, wind, light and dark.
 */
using System;

namespace Parameter.Player
{
    [Serializable]
    public class Attribute
    {
        public float Fire;
        public float Ice;
        public float Thunder;
        public float Wind;
        public float Light;
        public float Dark;
    }
}
