/*
 * Converts a response carrying two lists of ChipDictionaryPresentStruct, presentsStill under "a"
 * and presentsYet under "b", together with the "head" header. It also converts each
 * ChipDictionaryPresentStruct, whose keys "a" to "f" hold a byte type, a long, a nested
 * ChipDictionaryParam, two ints and a flag. Both lists share one element type, so only the key
 * decides which list an entry lands in. The nested chip is written together with an extra "c0" key
 * that holds its runtime type name.
 */
namespace Talreria.Common.O.Response
{
  using System.Collections.Generic;
  using Talreria.Common.O.Item;
  
  /// <summary>
  /// PSPで配っていたIDコード実装に必要
  /// </summary>
  public class GetChipDictionaryPresentResponse : Response
  {
    public List<ChipDictionaryPresentStruct> presentsStill;
    public List<ChipDictionaryPresentStruct> presentsYet;
  
    public GetChipDictionaryPresentResponse()
    {
    }
  
    /// <summary>
    /// Hides the base FromObject. The two lists are parsed independently: a pack with only "b"
    /// gives presentsStill null and presentsYet filled.
    /// </summary>
    public static new GetChipDictionaryPresentResponse FromObject(IDictionary<string, object> pack)
    {
      GetChipDictionaryPresentResponse data = new GetChipDictionaryPresentResponse();
      if (pack == null) return data;
      var key = "head";
      if (pack.ContainsKey(key) && pack[key] != null) data.Header = ResponseHeader.FromObject(pack[key] as IDictionary<string, object>);
      key = "a";
      if (pack.ContainsKey(key) && pack[key] != null) {
        var tmp = pack[key] as IList<object>;
        data.presentsStill = new List<ChipDictionaryPresentStruct>();
        for (int i = 0; i < tmp.Count; i++)
        {
          data.presentsStill.Add(ChipDictionaryPresentStruct.FromObject(tmp[i] as IDictionary<string, object>));
        }
      }
      key = "b";
      // A separate tmp is declared in each block's own scope, so the two loops share no state.
      if (pack.ContainsKey(key) && pack[key] != null) {
        var tmp = pack[key] as IList<object>;
        data.presentsYet = new List<ChipDictionaryPresentStruct>();
        for (int i = 0; i < tmp.Count; i++)
        {
          data.presentsYet.Add(ChipDictionaryPresentStruct.FromObject(tmp[i] as IDictionary<string, object>));
        }
      }
      return data;
    }
  
    public override IDictionary<string, object> ToObject()
    {
      IDictionary<string, object> pack = new Dictionary<string, object>();
      // Header must be non-null here.
      pack.Add("head", Header.ToObject());
      var presentsStill_list = new List<IDictionary<string, object>>();
      if (presentsStill != null)
      {
        foreach(var i in presentsStill) {
          presentsStill_list.Add(i.ToObject());
        }
      }
      // Null lists become empty lists. Keeping "a" for presentsStill and "b" for presentsYet
      // matches FromObject; swapping them would still parse without error, because the types
      // match.
      pack.Add("a", presentsStill_list);
      var presentsYet_list = new List<IDictionary<string, object>>();
      if (presentsYet != null)
      {
        foreach(var i in presentsYet) {
          presentsYet_list.Add(i.ToObject());
        }
      }
      pack.Add("b", presentsYet_list);
      return pack;
    }
  }
  /// <summary>
  /// 配信されたガウメントの配信内容を格納する構造体
  /// </summary>
  public class ChipDictionaryPresentStruct
  {
    /// <summary>
    /// 配信種類
    /// </summary>
    public byte presentType;
    /// <summary>
    /// ガウメントID
    /// </summary>
    public long masterno;
    /// <summary>
    /// ガウメント情報
    /// </summary>
    public ChipDictionaryParam chip;
    /// <summary>
    /// 配信要求数
    /// </summary>
    public int requestNum;
    /// <summary>
    /// 配信数
    /// </summary>
    public int presentNum;
    /// <summary>
    /// 受取可能フラグ
    /// </summary>
    public bool isGet;
  
    public ChipDictionaryPresentStruct()
    {
    }
  
    /// <summary>
    /// A null pack returns defaults: presentType 0, masterno 0, chip null, both counts 0, isGet
    /// false.
    /// </summary>
    public static ChipDictionaryPresentStruct FromObject(IDictionary<string, object> pack)
    {
      ChipDictionaryPresentStruct data = new ChipDictionaryPresentStruct();
      if (pack == null) return data;
      var key = "a";
      // Each numeric key goes through MsgPack.TypeConv, so the stored value need not be the exact
      // field type.
      if (pack.ContainsKey(key) && pack[key] != null) data.presentType = MsgPack.TypeConv.toByte(pack[key]);
      key = "b";
      if (pack.ContainsKey(key) && pack[key] != null) data.masterno = MsgPack.TypeConv.toLong(pack[key]);
      key = "c";
      // A value under "c" that is not a dictionary reaches ChipDictionaryParam.FromObject as null.
      if (pack.ContainsKey(key) && pack[key] != null) data.chip = ChipDictionaryParam.FromObject(pack[key] as IDictionary<string, object>);
      key = "d";
      if (pack.ContainsKey(key) && pack[key] != null) data.requestNum = MsgPack.TypeConv.toInt(pack[key]);
      key = "e";
      if (pack.ContainsKey(key) && pack[key] != null) data.presentNum = MsgPack.TypeConv.toInt(pack[key]);
      key = "f";
      // Unboxing cast: the value must be a boxed bool.
      if (pack.ContainsKey(key) && pack[key] != null) data.isGet = (bool)pack[key];
      return data;
    }
  
    public virtual IDictionary<string, object> ToObject()
    {
      IDictionary<string, object> pack = new Dictionary<string, object>();
      pack.Add("a", presentType);
      pack.Add("b", masterno);
      // "c" and "c0" are added only when chip is set, so a null chip leaves both keys absent
      // instead of holding null. FromObject does not read "c0", so the type name is kept for other
      // readers of the dictionary.
      if (chip != null) pack.Add("c", chip.ToObject());
      if (chip != null) pack.Add("c0", chip.GetType().Name);
      // The numeric fields and the flag are written on every call, even at their defaults.
      pack.Add("d", requestNum);
      pack.Add("e", presentNum);
      pack.Add("f", isGet);
      return pack;
    }
  }
}
