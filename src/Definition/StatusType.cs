/*
 * Seven stats numbered 0 to 6, with Max 7 and None -1.
 */
namespace Definition
{
public enum StatusType
{
    Min,

    Strike = Min,
    FireArm,
    Technic,

    Skill,
    Defense,
    Reflexes,
    Mental,

    Max,
    None = -1,
}
}
