/*
 * Equipment entry that adds a palette number and parent and child slot numbers; Clone is a shallow
 * member-wise copy.
 */
namespace Parameter.Item
{
    public class ChildrenChip : Equipment
    {
        public int paletteNo;
        public int ParentSlotNo; //所持スロット番号
        public int ChildSlotNo; //装備スロット番号

        public ChildrenChip Clone()
        {
            return (ChildrenChip)this.MemberwiseClone();
        }

    }

}
