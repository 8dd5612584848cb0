/*
 * Four ranks numbered 0 through 3, so C is 0 and S is 3.
 */
namespace Definition.Quest
{
    public enum Rank
    {
        C,
        B,
        A,
        S,
    }
}
