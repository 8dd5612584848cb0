/*
 * Converts the login character-list response to and from a string-keyed dictionary. FromObject
 * rebuilds the header from "head" and a list of CharaSimpleInfo from "a", and ToObject writes
 * those same two keys back. Each entry converts itself through CharaSimpleInfo, so this class
 * handles only the outer layout.
 */
namespace Talreria.Common.O.Response
{
  using System.Collections.Generic;
  using Talreria.Common.O.Character;
  
  /// <summary>
  /// ログイン用のキャラ一覧入手レスポンス
  /// </summary>
  public class GetCharaListLoginResponse : Response
  {
    /// <summary>
    /// キャラ情報 
    /// </summary>
    public List<CharaSimpleInfo> CharaList;
  
    public GetCharaListLoginResponse()
    {
    }
  
    /// <summary>
    /// Declared static new, so a call made through a Response-typed expression binds to the base
    /// FromObject at compile time; callers must name this class. A null pack returns an instance
    /// whose Header and CharaList are both null.
    /// </summary>
    public static new GetCharaListLoginResponse FromObject(IDictionary<string, object> pack)
    {
      GetCharaListLoginResponse data = new GetCharaListLoginResponse();
      if (pack == null) return data;
      var key = "head";
      if (pack.ContainsKey(key) && pack[key] != null) data.Header = ResponseHeader.FromObject(pack[key] as IDictionary<string, object>);
      key = "a";
      if (pack.ContainsKey(key) && pack[key] != null) {
        var tmp = pack[key] as IList<object>;
        data.CharaList = new List<CharaSimpleInfo>();
        for (int i = 0; i < tmp.Count; i++)
        {
          // An entry that is not a dictionary reaches CharaSimpleInfo.FromObject as null, because
          // of the as cast.
          data.CharaList.Add(CharaSimpleInfo.FromObject(tmp[i] as IDictionary<string, object>));
        }
      }
      return data;
    }
  
    public override IDictionary<string, object> ToObject()
    {
      IDictionary<string, object> pack = new Dictionary<string, object>();
      // Header must be set before this call, because its ToObject runs without a null check.
      pack.Add("head", Header.ToObject());
      var CharaList_list = new List<IDictionary<string, object>>();
      // A null CharaList is written as an empty list, so a round trip turns null into an empty
      // list.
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
