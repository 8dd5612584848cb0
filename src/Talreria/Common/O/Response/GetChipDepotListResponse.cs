/*
 * Converts a response holding a list of CharaItemCommon under "a" and an integer maxDepotNum under
 * "b", plus the "head" header, to and from a dictionary. FromObject fills only the fields whose
 * keys are present and non-null. ToObject writes every key.
 */
namespace Talreria.Common.O.Response
{
  using System.Collections.Generic;
  using Talreria.Common.O.Item;
  
  public class GetChipDepotListResponse : Response
  {
    /// <summary>
    /// ガウメント一覧 キャラクター装備、倉庫に眠っている装備ガウメント共通情報 
    /// </summary>
    public List<CharaItemCommon> chipList;
    /// <summary>
    /// 最大枠数 
    /// </summary>
    public int maxDepotNum;
  
    public GetChipDepotListResponse()
    {
    }
  
    /// <summary>
    /// Static new hides the base version. A null pack yields chipList null and maxDepotNum 0.
    /// </summary>
    public static new GetChipDepotListResponse FromObject(IDictionary<string, object> pack)
    {
      GetChipDepotListResponse data = new GetChipDepotListResponse();
      if (pack == null) return data;
      var key = "head";
      if (pack.ContainsKey(key) && pack[key] != null) data.Header = ResponseHeader.FromObject(pack[key] as IDictionary<string, object>);
      key = "a";
      if (pack.ContainsKey(key) && pack[key] != null) {
        var tmp = pack[key] as IList<object>;
        data.chipList = new List<CharaItemCommon>();
        for (int i = 0; i < tmp.Count; i++)
        {
          data.chipList.Add(CharaItemCommon.FromObject(tmp[i] as IDictionary<string, object>));
        }
      }
      key = "b";
      // The value goes through MsgPack.TypeConv.toInt, so a missing key leaves the default 0.
      if (pack.ContainsKey(key) && pack[key] != null) data.maxDepotNum = MsgPack.TypeConv.toInt(pack[key]);
      return data;
    }
  
    public override IDictionary<string, object> ToObject()
    {
      IDictionary<string, object> pack = new Dictionary<string, object>();
      // Needs a non-null Header.
      pack.Add("head", Header.ToObject());
      var chipList_list = new List<IDictionary<string, object>>();
      // A null chipList is written as an empty list under "a".
      if (chipList != null)
      {
        foreach(var i in chipList) {
          chipList_list.Add(i.ToObject());
        }
      }
      pack.Add("a", chipList_list);
      // Written even when it was never read, so an unset instance sends 0.
      pack.Add("b", maxDepotNum);
      return pack;
    }
  }
}
