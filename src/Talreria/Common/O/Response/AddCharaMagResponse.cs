/*
 * A response for adding character Mag that carries only the header. FromObject reads "head", and
 * every other key is ignored.
 */
using System.Collections;
using System.Collections.Generic;
using MsgPack;
namespace Talreria.Common.O.Response
{
///<summary>キャラMag追加のレスポンス</summary>
public class AddCharaMagResponse : Response
{
	
	public AddCharaMagResponse ()
	{
	}
	public static AddCharaMagResponse FromObject (IDictionary<string, object> pack)
	{
		AddCharaMagResponse newObj = new AddCharaMagResponse ();
		if (pack == null) {
			return newObj;
		}
		
		string key = "head";
		if (pack.ContainsKey (key) && pack [key] != null) {
			newObj.Header = ResponseHeader.FromObject (pack [key] as IDictionary<string, object>);
		}
		
		return newObj;
	}
	/// <summary>
	/// The output holds only the "head" entry, built from Header, so Header must be set before this
	/// is called.
	/// </summary>
	public override IDictionary<string, object> ToObject ()
	{
		IDictionary<string, object> map = new Dictionary<string, object> ();
		
		map.Add ("head", Header.ToObject ());
		return map;
	}
}
}	
