/*
 * Holds a player name and maps it to and from a dictionary under key a.
 */
using System.Collections.Generic;

namespace Talreria.Common.O.Shop {
/**
 * マイショップ所持者情報
 */
public class SearchMyShopCandidates
{
	// プレイヤー名
	public string name;

	public SearchMyShopCandidates()
	{
	}

	/// <summary>
	/// Returns an object with a null name when pack is null or key a is missing or null.
	/// </summary>
	public static SearchMyShopCandidates FromObject(IDictionary<string, object> pack)
	{
		SearchMyShopCandidates obj = new SearchMyShopCandidates();
		if(pack == null)
		{
			return obj;
		}


		string item = "a";
		if(pack.ContainsKey(item) && pack[item] != null)
		{
			obj.name = (string)pack[item];
		}
		return obj;
	}

	public virtual IDictionary<string, object> ToObject()
	{
		IDictionary<string, object> pack = new Dictionary<string, object> ();

		pack.Add ("a", this.name);

		return pack;
	}

}
}
