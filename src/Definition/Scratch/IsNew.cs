/*
 * New flag stored as 0 for off and 1 for on.
 */
namespace Definition.Scratch
{
    public enum IsNew
    {
        Off = 0,
        On = 1,
    };
}
