/*
 * Summary states 0 to 3, where None equals Min 0; Max is 4.
 */
namespace Definition
{
public enum SummaryStatus
{
    Min = 0,

    None = Min,
    New,
    NotClear,
    Cleared,

    Max,
}
}
