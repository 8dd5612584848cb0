/*
 * Pairs an ElementType with an ID to reference one element.
 */
using System;
using Definition.Item;

namespace Parameter.Item
{
    [Serializable]
    public class ElementAnalyze
    {
        public ElementType Type;
        public int ID;
    }
}
