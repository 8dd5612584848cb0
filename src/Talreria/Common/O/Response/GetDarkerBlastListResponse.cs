/*
 * Converts a response with five lists beside the "head" header. darkerBlastList is a list of
 * DarkerBlastList under "a", and four lists of ChipExperiencePointList sit under "b" (rarity), "c"
 * (category), "d" (index) and "e" (bonus). FromObject and ToObject use the same key-to-field
 * pairs. Because four lists share one element type, the letter key is the only thing that keeps
 * them apart.
 */
namespace Talreria.Common.O.Response
{
  using System.Collections.Generic;
  using Talreria.Common.O.DarkerBlast;
  
  public class GetDarkerBlastListResponse : Response
  {
    public List<DarkerBlastList> darkerBlastList;
    public List<ChipExperiencePointList> rarityExpList;
    public List<ChipExperiencePointList> categoryExpList;
    public List<ChipExperiencePointList> indexExpList;
    public List<ChipExperiencePointList> bonusExpList;
  
    public GetDarkerBlastListResponse()
    {
    }
  
    /// <summary>
    /// Hides the base FromObject. A null pack returns all five lists null, and any missing key
    /// leaves just its list null.
    /// </summary>
    public static new GetDarkerBlastListResponse FromObject(IDictionary<string, object> pack)
    {
      GetDarkerBlastListResponse data = new GetDarkerBlastListResponse();
      if (pack == null) return data;
      var key = "head";
      if (pack.ContainsKey(key) && pack[key] != null) data.Header = ResponseHeader.FromObject(pack[key] as IDictionary<string, object>);
      key = "a";
      // Each block declares its own tmp and allocates a new list, so the five parses are
      // independent of each other.
      if (pack.ContainsKey(key) && pack[key] != null) {
        var tmp = pack[key] as IList<object>;
        data.darkerBlastList = new List<DarkerBlastList>();
        for (int i = 0; i < tmp.Count; i++)
        {
          data.darkerBlastList.Add(DarkerBlastList.FromObject(tmp[i] as IDictionary<string, object>));
        }
      }
      // From here the keys b through e all feed ChipExperiencePointList.FromObject; entries that
      // are not dictionaries are passed in as null.
      key = "b";
      if (pack.ContainsKey(key) && pack[key] != null) {
        var tmp = pack[key] as IList<object>;
        data.rarityExpList = new List<ChipExperiencePointList>();
        for (int i = 0; i < tmp.Count; i++)
        {
          data.rarityExpList.Add(ChipExperiencePointList.FromObject(tmp[i] as IDictionary<string, object>));
        }
      }
      key = "c";
      if (pack.ContainsKey(key) && pack[key] != null) {
        var tmp = pack[key] as IList<object>;
        data.categoryExpList = new List<ChipExperiencePointList>();
        for (int i = 0; i < tmp.Count; i++)
        {
          data.categoryExpList.Add(ChipExperiencePointList.FromObject(tmp[i] as IDictionary<string, object>));
        }
      }
      key = "d";
      if (pack.ContainsKey(key) && pack[key] != null) {
        var tmp = pack[key] as IList<object>;
        data.indexExpList = new List<ChipExperiencePointList>();
        for (int i = 0; i < tmp.Count; i++)
        {
          data.indexExpList.Add(ChipExperiencePointList.FromObject(tmp[i] as IDictionary<string, object>));
        }
      }
      // The last list; after it, any other keys in the pack are ignored.
      key = "e";
      if (pack.ContainsKey(key) && pack[key] != null) {
        var tmp = pack[key] as IList<object>;
        data.bonusExpList = new List<ChipExperiencePointList>();
        for (int i = 0; i < tmp.Count; i++)
        {
          data.bonusExpList.Add(ChipExperiencePointList.FromObject(tmp[i] as IDictionary<string, object>));
        }
      }
      return data;
    }
  
    public override IDictionary<string, object> ToObject()
    {
      IDictionary<string, object> pack = new Dictionary<string, object>();
      // Header must be set before calling.
      pack.Add("head", Header.ToObject());
      // Each of the five lists is written even when null, as an empty list. For example, with only
      // rarityExpList set to two entries, "b" holds two dictionaries and "a", "c", "d" and "e"
      // hold empty lists.
      var darkerBlastList_list = new List<IDictionary<string, object>>();
      if (darkerBlastList != null)
      {
        foreach(var i in darkerBlastList) {
          darkerBlastList_list.Add(i.ToObject());
        }
      }
      pack.Add("a", darkerBlastList_list);
      var rarityExpList_list = new List<IDictionary<string, object>>();
      if (rarityExpList != null)
      {
        foreach(var i in rarityExpList) {
          rarityExpList_list.Add(i.ToObject());
        }
      }
      pack.Add("b", rarityExpList_list);
      var categoryExpList_list = new List<IDictionary<string, object>>();
      if (categoryExpList != null)
      {
        foreach(var i in categoryExpList) {
          categoryExpList_list.Add(i.ToObject());
        }
      }
      pack.Add("c", categoryExpList_list);
      var indexExpList_list = new List<IDictionary<string, object>>();
      if (indexExpList != null)
      {
        foreach(var i in indexExpList) {
          indexExpList_list.Add(i.ToObject());
        }
      }
      pack.Add("d", indexExpList_list);
      var bonusExpList_list = new List<IDictionary<string, object>>();
      if (bonusExpList != null)
      {
        foreach(var i in bonusExpList) {
          bonusExpList_list.Add(i.ToObject());
        }
      }
      // The key order written here, a to e, matches the order FromObject reads, so a round trip
      // keeps each list in its own field.
      pack.Add("e", bonusExpList_list);
      return pack;
    }
  }
}
