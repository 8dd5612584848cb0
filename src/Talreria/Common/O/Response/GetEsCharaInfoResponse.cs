/*
 * Converts a response holding one CharaBasicInfo under "a" and one CharaDetailInfo under "b", plus
 * the "head" header, to and from a dictionary. Each nested object converts through its own
 * FromObject and ToObject. On output each one also carries a companion key with its runtime type
 * name.
 */
namespace Talreria.Common.O.Response
{
  using System.Collections.Generic;
  using Talreria.Common.O.Character;
  
  public class GetEsCharaInfoResponse : Response
  {
    /// <summary>
    /// 基本情報 
    /// </summary>
    public CharaBasicInfo charaBasicInfo;
    /// <summary>
    /// 詳細情報 
    /// </summary>
    public CharaDetailInfo charaDetailInfo;
  
    public GetEsCharaInfoResponse()
    {
    }
  
    /// <summary>
    /// A null pack returns both fields null, and a missing key leaves its field null.
    /// </summary>
    public static new GetEsCharaInfoResponse FromObject(IDictionary<string, object> pack)
    {
      GetEsCharaInfoResponse data = new GetEsCharaInfoResponse();
      if (pack == null) return data;
      var key = "head";
      if (pack.ContainsKey(key) && pack[key] != null) data.Header = ResponseHeader.FromObject(pack[key] as IDictionary<string, object>);
      key = "a";
      // A non-dictionary value under "a" reaches CharaBasicInfo.FromObject as null.
      if (pack.ContainsKey(key) && pack[key] != null) data.charaBasicInfo = CharaBasicInfo.FromObject(pack[key] as IDictionary<string, object>);
      key = "b";
      if (pack.ContainsKey(key) && pack[key] != null) data.charaDetailInfo = CharaDetailInfo.FromObject(pack[key] as IDictionary<string, object>);
      return data;
    }
  
    public override IDictionary<string, object> ToObject()
    {
      IDictionary<string, object> pack = new Dictionary<string, object>();
      // Header is used without a null check.
      pack.Add("head", Header.ToObject());
      // "a" and "a0" are added only when charaBasicInfo is set; FromObject reads neither type-name
      // key.
      if (charaBasicInfo != null) pack.Add("a", charaBasicInfo.ToObject());
      if (charaBasicInfo != null) pack.Add("a0", charaBasicInfo.GetType().Name);
      // The same rule applies for "b" and "b0", so a response with only basic info has no "b" keys
      // at all.
      if (charaDetailInfo != null) pack.Add("b", charaDetailInfo.ToObject());
      if (charaDetailInfo != null) pack.Add("b0", charaDetailInfo.GetType().Name);
      return pack;
    }
  }
}
