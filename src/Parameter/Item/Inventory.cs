/*
 * Items keyed by a 64-bit number, with item and chip capacity limits, overflow and addable flags,
 * and a chip capacity bonus.
 */
using System;
using System.Collections.Generic;
using Definition.Item;

namespace Parameter.Item
{
    [Serializable]
    public class Inventory
    {
        public Dictionary<Int64, CommonData> Item;
        public int ItemMax;
        public bool IsItemOverFlow;
        public bool IsItemAddable;
        public int ChipMax;
        public bool IsChipOverFlow;
        public int MaterialChipMaxBonus;
    }
}
