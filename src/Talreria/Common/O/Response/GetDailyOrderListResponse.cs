/*
 * Converts a response with three lists (DailyOrderTab under "a", DailyOrderInfo under "b",
 * DailyOrderReward under "c") and one DailyOrderAnnounce object under "d", plus the "head" header.
 * Every list and the object convert through their own FromObject and ToObject. Lists and the
 * object differ when empty: a null list is written as an empty one, while a null Announce leaves
 * "d" out entirely.
 */
namespace Talreria.Common.O.Response
{
  using System.Collections.Generic;
  using Talreria.Common.O.DailyOrder;
  
  public class GetDailyOrderListResponse : Response
  {
    /// <summary>
    /// デイリーオーダータブリスト 
    /// </summary>
    public List<DailyOrderTab> TabList;
    /// <summary>
    /// デイリーオーダー情報 
    /// </summary>
    public List<DailyOrderInfo> InfoList;
    /// <summary>
    /// デイリーオーダーリワードリスト 
    /// </summary>
    public List<DailyOrderReward> RewardList;
    /// <summary>
    /// デイリーオーダー日付情報 
    /// </summary>
    public DailyOrderAnnounce Announce;
  
    public GetDailyOrderListResponse()
    {
    }
  
    /// <summary>
    /// A null pack returns an instance with every field null. Each key is parsed on its own, so a
    /// pack holding only "d" fills just Announce.
    /// </summary>
    public static new GetDailyOrderListResponse FromObject(IDictionary<string, object> pack)
    {
      GetDailyOrderListResponse data = new GetDailyOrderListResponse();
      if (pack == null) return data;
      var key = "head";
      if (pack.ContainsKey(key) && pack[key] != null) data.Header = ResponseHeader.FromObject(pack[key] as IDictionary<string, object>);
      key = "a";
      // The lists are rebuilt in key order a, b, c; each block makes its own fresh list, so one
      // key missing does not affect the others.
      if (pack.ContainsKey(key) && pack[key] != null) {
        var tmp = pack[key] as IList<object>;
        data.TabList = new List<DailyOrderTab>();
        for (int i = 0; i < tmp.Count; i++)
        {
          data.TabList.Add(DailyOrderTab.FromObject(tmp[i] as IDictionary<string, object>));
        }
      }
      key = "b";
      if (pack.ContainsKey(key) && pack[key] != null) {
        var tmp = pack[key] as IList<object>;
        data.InfoList = new List<DailyOrderInfo>();
        for (int i = 0; i < tmp.Count; i++)
        {
          data.InfoList.Add(DailyOrderInfo.FromObject(tmp[i] as IDictionary<string, object>));
        }
      }
      key = "c";
      if (pack.ContainsKey(key) && pack[key] != null) {
        var tmp = pack[key] as IList<object>;
        data.RewardList = new List<DailyOrderReward>();
        for (int i = 0; i < tmp.Count; i++)
        {
          data.RewardList.Add(DailyOrderReward.FromObject(tmp[i] as IDictionary<string, object>));
        }
      }
      key = "d";
      // Read only from "d"; FromObject ignores the "d0" key that ToObject adds.
      if (pack.ContainsKey(key) && pack[key] != null) data.Announce = DailyOrderAnnounce.FromObject(pack[key] as IDictionary<string, object>);
      return data;
    }
  
    public override IDictionary<string, object> ToObject()
    {
      IDictionary<string, object> pack = new Dictionary<string, object>();
      // Header must be non-null before serializing.
      pack.Add("head", Header.ToObject());
      var TabList_list = new List<IDictionary<string, object>>();
      // The same pattern repeats for all three lists: null becomes an empty list under its key.
      if (TabList != null)
      {
        foreach(var i in TabList) {
          TabList_list.Add(i.ToObject());
        }
      }
      pack.Add("a", TabList_list);
      var InfoList_list = new List<IDictionary<string, object>>();
      if (InfoList != null)
      {
        foreach(var i in InfoList) {
          InfoList_list.Add(i.ToObject());
        }
      }
      pack.Add("b", InfoList_list);
      var RewardList_list = new List<IDictionary<string, object>>();
      if (RewardList != null)
      {
        foreach(var i in RewardList) {
          RewardList_list.Add(i.ToObject());
        }
      }
      pack.Add("c", RewardList_list);
      // Both "d" and "d0" are skipped when Announce is null. "d0" holds the runtime type name,
      // which for a subclass instance differs from DailyOrderAnnounce.
      if (Announce != null) pack.Add("d", Announce.ToObject());
      if (Announce != null) pack.Add("d0", Announce.GetType().Name);
      return pack;
    }
  }
}
