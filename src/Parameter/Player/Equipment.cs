/*
 * Player equipment: the chosen palette index, an assist number, the list of palettes, costume and
 * body, arm and leg part slots, and the inventory.
 */
using System;
using Parameter.Item;

namespace Parameter.Player
{
    [Serializable]
    public class Equipment
    {
        public int PaletteIndex;
        public int AssistNo;

        public System.Collections.Generic.List<EquipmentPalette> Palette;
        /// <summary>
        /// Item.Equipment is named in full because this class is also called Equipment.
        /// </summary>
        public Parameter.Item.Equipment Costume;
        public Parameter.Item.Equipment PartsBody;
        public Parameter.Item.Equipment PartsArm;
        public Parameter.Item.Equipment PartsLeg;

        public Inventory Inventory;
    }
}
