/*
 * Converts a response holding a list of EventBattleCharaDetail under "a" beside the "head" header.
 * FromObject rebuilds the list element by element through EventBattleCharaDetail.FromObject, and
 * ToObject turns each element back into a dictionary under the same key.
 */
namespace Talreria.Common.O.Response
{
  using System.Collections.Generic;
  using Talreria.Common.O.EventBattle;
  
  public class GetEventBattleCharaDetailListResponse : Response
  {
    /// <summary>
    /// キャラ詳細リスト 
    /// </summary>
    public List<EventBattleCharaDetail> eventBattleCharaDetailList;
  
    public GetEventBattleCharaDetailListResponse()
    {
    }
  
    /// <summary>
    /// Static new hides the base method, so a call through a Response reference will not reach this
    /// version. A null pack returns the list as null.
    /// </summary>
    public static new GetEventBattleCharaDetailListResponse FromObject(IDictionary<string, object> pack)
    {
      GetEventBattleCharaDetailListResponse data = new GetEventBattleCharaDetailListResponse();
      if (pack == null) return data;
      var key = "head";
      if (pack.ContainsKey(key) && pack[key] != null) data.Header = ResponseHeader.FromObject(pack[key] as IDictionary<string, object>);
      key = "a";
      if (pack.ContainsKey(key) && pack[key] != null) {
        var tmp = pack[key] as IList<object>;
        data.eventBattleCharaDetailList = new List<EventBattleCharaDetail>();
        for (int i = 0; i < tmp.Count; i++)
        {
          // An element that is not a dictionary becomes null before reaching
          // EventBattleCharaDetail.FromObject.
          data.eventBattleCharaDetailList.Add(EventBattleCharaDetail.FromObject(tmp[i] as IDictionary<string, object>));
        }
      }
      return data;
    }
  
    public override IDictionary<string, object> ToObject()
    {
      IDictionary<string, object> pack = new Dictionary<string, object>();
      // Header must be non-null here.
      pack.Add("head", Header.ToObject());
      var eventBattleCharaDetailList_list = new List<IDictionary<string, object>>();
      // A null list is written as an empty one, so an instance never given a list still sends "a"
      // with zero entries.
      if (eventBattleCharaDetailList != null)
      {
        foreach(var i in eventBattleCharaDetailList) {
          eventBattleCharaDetailList_list.Add(i.ToObject());
        }
      }
      pack.Add("a", eventBattleCharaDetailList_list);
      return pack;
    }
  }
}
