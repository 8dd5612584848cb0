/*
 * Groups a weapon slot, chip arrays, a cost-down ability and unit slots into one palette.
 */
namespace Parameter.Item
{
    public class EquipmentPalette
    {
        public Equipment Weapon; //武器スロット
        public Equipment[] Chip; //装着パレットアビリティ
        public ChildrenChip[] ChildrenChip; //装備パレットアビリティ子
        public CostDownAbility CostDownAbility; //CP減少系アビリティ
        public Equipment[] Unit; //インベントリアビリティ
    }
}
