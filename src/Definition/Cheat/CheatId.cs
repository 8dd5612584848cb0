/*
 * Cheat check ids run from 0 to 4, and MAX is 5, their count.
 */
namespace Definition.Cheat
{
public enum CheatId
{
    MIN = 0,
    IS_ROOT_PROCESS = MIN,
    HAS_CRACKING_APPLICATIONS,
    IS_CHANGE_APPLICATION_BINARY,
    WRITE_PRIVATE_DIRECTORY,
    USE_DISABLE_FUNCTIONS,
    MAX,
}
}
