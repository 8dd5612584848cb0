/*
 * Five tutorial classes numbered 0 to 4; Max 5 counts them and None is -1.
 */
namespace Definition
{
public enum TutorialArksClass
{
    None = -1,

    Hunter = 0,
    Ranger = 1,
    Force = 2,
    Braver = 3,
    Bouncer = 4,

    Max
}
}
