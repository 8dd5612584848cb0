/*
 * Constants for chip grinding: None is -1, and three limits all equal 5.
 */
namespace Definition
{
    public enum GrindChip
    {
        // チップなしを表す
        None = -1,

        // 素材の数
        MaterialNone = 0,

        // 素材チップの最大数
        MaterialMax = 5,

        // 現状のアビリティレベル基準で
        MaterialSelectAbilityLevel = 5,

        // 推奨レベルの現状
        RecommendedLevelLimit = 5,
    }
}
