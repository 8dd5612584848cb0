/*
 * Campaign flag: 0 when no campaign runs, 1 during one.
 */
namespace Definition.Scratch
{
    public enum Campaign
    {
        NotCampaign = 0,
        NowCampaign = 1,
    };
}
