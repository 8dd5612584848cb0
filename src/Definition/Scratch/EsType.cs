/*
 * None is 0; the three types use values 1 to 3.
 */
namespace Definition.Scratch
{
    public enum EsType
    {
        None = 0,
        Type1 = 1,
        Type2 = 2,
        Type3 = 3,
    };
}
