/*
 * Ring grind constants: MaxRingGrindSetting is 0 and Invalid is -1.
 */
namespace Definition.Item
{
public enum RingParameter
{
    MaxRingGrindSetting = 0,
    Invalid = -1,
}
}
