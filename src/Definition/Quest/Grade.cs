/*
 * Four result grades numbered 0 through 3, from Ordinary to Perfect.
 */
namespace Definition.Quest
{
    public enum Grade
    {
        Ordinary,
        Good,
        Excellent,
        Perfect,
    }
}
