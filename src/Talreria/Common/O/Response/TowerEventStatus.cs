/*
 * Tower event phases as bytes, from None at 0 through AcceptedRewardAlready at 5; Max, implicitly
 * 6, counts them.
 */
namespace Talreria.Common.O.Response
{
    public enum TowerEventStatus :byte
    {
        None,                   //イベント無し
        OnNormalEvent,          //通常イベント中
        OnRankingEvent,         //ランキングイベント中
        AfterRankingEvent,      //ランキングイベント中の最終リセット以降(報酬不可能状態　順位表示可)
        AcceptReward,           //報酬受け取り可能
        AcceptedRewardAlready,  // 報酬受けとり済み
        
        Max,
    }
}
