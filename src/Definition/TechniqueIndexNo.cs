/*
 * Invalid is -1, so TE01 is 0 and TE07 is 6; Max is 7.
 */
namespace Definition
{
public enum TechniqueIndexNo
{
    Invalid = -1,
    TE01,
    TE02,
    TE03,
    TE04,
    TE05,
    TE06,
    TE07,

    Max,
}
}
