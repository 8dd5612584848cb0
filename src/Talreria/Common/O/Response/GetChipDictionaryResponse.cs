/*
 * Converts a response holding one list of ChipDictionaryParam under "a" beside the "head" header.
 * Each element is converted by ChipDictionaryParam, and ToObject writes back the same keys that
 * FromObject reads.
 */
namespace Talreria.Common.O.Response
{
  using System.Collections.Generic;
  using Talreria.Common.O.Item;
  
  public class GetChipDictionaryResponse : Response
  {
    /// <summary>
    /// ガウメント情報 単純に名前と所持個数。 
    /// </summary>
    public List<ChipDictionaryParam> chipList;
  
    public GetChipDictionaryResponse()
    {
    }
  
    /// <summary>
    /// Static new, so it is reached only through this class name. A null pack, or a missing "a",
    /// leaves chipList null.
    /// </summary>
    public static new GetChipDictionaryResponse FromObject(IDictionary<string, object> pack)
    {
      GetChipDictionaryResponse data = new GetChipDictionaryResponse();
      if (pack == null) return data;
      var key = "head";
      if (pack.ContainsKey(key) && pack[key] != null) data.Header = ResponseHeader.FromObject(pack[key] as IDictionary<string, object>);
      key = "a";
      if (pack.ContainsKey(key) && pack[key] != null) {
        var tmp = pack[key] as IList<object>;
        data.chipList = new List<ChipDictionaryParam>();
        for (int i = 0; i < tmp.Count; i++)
        {
          // Elements that are not dictionaries reach ChipDictionaryParam.FromObject as null.
          data.chipList.Add(ChipDictionaryParam.FromObject(tmp[i] as IDictionary<string, object>));
        }
      }
      return data;
    }
  
    public override IDictionary<string, object> ToObject()
    {
      IDictionary<string, object> pack = new Dictionary<string, object>();
      // Calls Header.ToObject directly, so Header must be set.
      pack.Add("head", Header.ToObject());
      var chipList_list = new List<IDictionary<string, object>>();
      // A null chipList serializes as an empty list, so "a" is present on every call.
      if (chipList != null)
      {
        foreach(var i in chipList) {
          chipList_list.Add(i.ToObject());
        }
      }
      pack.Add("a", chipList_list);
      return pack;
    }
  }
}
