/*
 * Converts the charge screen's response, and each ChargeContent entry inside it, to and from
 * short-keyed dictionaries. The response holds the entry list under "a" and the isRegisterAge flag
 * under "b", next to the "head" header. Each ChargeContent holds ProductID, ProductName and AC
 * under its own "a", "b" and "c". Rebuilding the response runs ChargeContent.FromObject once per
 * list element.
 */
namespace Talreria.Common.O.Response
{
  using System.Collections.Generic;
  
  /// <summary>
  /// チャージできるリストを取得 チャージ画面表示時の通貨情報取得
  /// </summary>
  public class GetChargeContentListResponse : Response
  {
    /// <summary>
    /// チャージコンテンツ 
    /// </summary>
    public List<ChargeContent> chargeContent;
    /// <summary>
    /// 年齢認証済か  チャージ可能かで弾かれる
    /// </summary>
    public bool isRegisterAge;
  
    public GetChargeContentListResponse()
    {
    }
  
    /// <summary>
    /// A null pack returns defaults: chargeContent null and isRegisterAge false.
    /// </summary>
    public static new GetChargeContentListResponse FromObject(IDictionary<string, object> pack)
    {
      GetChargeContentListResponse data = new GetChargeContentListResponse();
      if (pack == null) return data;
      var key = "head";
      if (pack.ContainsKey(key) && pack[key] != null) data.Header = ResponseHeader.FromObject(pack[key] as IDictionary<string, object>);
      key = "a";
      if (pack.ContainsKey(key) && pack[key] != null) {
        var tmp = pack[key] as IList<object>;
        data.chargeContent = new List<ChargeContent>();
        for (int i = 0; i < tmp.Count; i++)
        {
          data.chargeContent.Add(ChargeContent.FromObject(tmp[i] as IDictionary<string, object>));
        }
      }
      key = "b";
      // A direct unboxing cast, so the stored value must be a boxed bool; any other boxed type
      // throws InvalidCastException.
      if (pack.ContainsKey(key) && pack[key] != null) data.isRegisterAge = (bool)pack[key];
      return data;
    }
  
    public override IDictionary<string, object> ToObject()
    {
      IDictionary<string, object> pack = new Dictionary<string, object>();
      // Header is dereferenced here, so it must have been set.
      pack.Add("head", Header.ToObject());
      var chargeContent_list = new List<IDictionary<string, object>>();
      if (chargeContent != null)
      {
        foreach(var i in chargeContent) {
          chargeContent_list.Add(i.ToObject());
        }
      }
      pack.Add("a", chargeContent_list);
      // Written on every call; an instance that never read "b" sends false.
      pack.Add("b", isRegisterAge);
      return pack;
    }
  }
  /// <summary>
  /// チャージ可能な商品一覧を登録。
  /// </summary>
  public class ChargeContent
  {
    /// <summary>
    /// 課金する際に清算会社へ送信して商品を特定するためのID 
    /// </summary>
    public string ProductID;
    /// <summary>
    /// 商品名 
    /// </summary>
    public string ProductName;
    /// <summary>
    /// AC通貨数 
    /// </summary>
    public long AC;
  
    public ChargeContent()
    {
    }
  
    /// <summary>
    /// Keys are read independently; a missing "c" leaves AC at 0 and missing strings stay null.
    /// </summary>
    public static ChargeContent FromObject(IDictionary<string, object> pack)
    {
      ChargeContent data = new ChargeContent();
      if (pack == null) return data;
      var key = "a";
      // A direct cast, so a non-string value under "a" throws InvalidCastException rather than
      // being converted.
      if (pack.ContainsKey(key) && pack[key] != null) data.ProductID = (string)pack[key];
      key = "b";
      if (pack.ContainsKey(key) && pack[key] != null) data.ProductName = (string)pack[key];
      key = "c";
      // The value goes through MsgPack.TypeConv.toLong instead of a cast, so it need not already
      // be a boxed long.
      if (pack.ContainsKey(key) && pack[key] != null) data.AC = MsgPack.TypeConv.toLong(pack[key]);
      return data;
    }
  
    public virtual IDictionary<string, object> ToObject()
    {
      IDictionary<string, object> pack = new Dictionary<string, object>();
      // All three keys are written even when the strings are null, so the output keeps a fixed
      // shape.
      pack.Add("a", ProductID);
      pack.Add("b", ProductName);
      pack.Add("c", AC);
      return pack;
    }
  }
}
