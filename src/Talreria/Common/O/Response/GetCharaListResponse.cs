/*
 * Maps the character-list response to and from a dictionary. It uses "head" for the header and "a"
 * for a list of CharaBasicInfo, and ToObject mirrors the key layout that FromObject reads.
 */
namespace Talreria.Common.O.Response
{
  using System.Collections.Generic;
  using Talreria.Common.O.Character;
  
  /// <summary>
  /// キャラ一覧入手レスポンス
  /// </summary>
  public class GetCharaListResponse : Response
  {
    /// <summary>
    /// キャラ情報 
    /// </summary>
    public List<CharaBasicInfo> CharaList;
  
    public GetCharaListResponse()
    {
    }
  
    /// <summary>
    /// Hides the base FromObject rather than overriding it, so the static type at the call site
    /// decides which version runs. A null pack, or one missing "a", leaves CharaList null.
    /// </summary>
    public static new GetCharaListResponse FromObject(IDictionary<string, object> pack)
    {
      GetCharaListResponse data = new GetCharaListResponse();
      if (pack == null) return data;
      var key = "head";
      if (pack.ContainsKey(key) && pack[key] != null) data.Header = ResponseHeader.FromObject(pack[key] as IDictionary<string, object>);
      key = "a";
      if (pack.ContainsKey(key) && pack[key] != null) {
        var tmp = pack[key] as IList<object>;
        data.CharaList = new List<CharaBasicInfo>();
        for (int i = 0; i < tmp.Count; i++)
        {
          // Each element is cast with as, so a non-dictionary element is passed on as null.
          data.CharaList.Add(CharaBasicInfo.FromObject(tmp[i] as IDictionary<string, object>));
        }
      }
      return data;
    }
  
    public override IDictionary<string, object> ToObject()
    {
      IDictionary<string, object> pack = new Dictionary<string, object>();
      // This call needs Header to be non-null.
      pack.Add("head", Header.ToObject());
      var CharaList_list = new List<IDictionary<string, object>>();
      // With CharaList null, "a" still gets an empty list, so readers of the dictionary always
      // find the key.
      if (CharaList != null)
      {
        foreach(var i in CharaList) {
          CharaList_list.Add(i.ToObject());
        }
      }
      pack.Add("a", CharaList_list);
      return pack;
    }
  }
}
