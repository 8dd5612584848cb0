/*
 * A response that carries the header and the AC value after the addition. The value travels under
 * "a", and the header travels under "head" through ResponseHeader.
 */
using System.Collections;
using System.Collections.Generic;
using MsgPack;
namespace Talreria.Common.O.Response
{
///<summary>AC追加のレスポンス</summary>
public class AddACResponse : Response
{
	
	///<summary>追加後のAC値</summary>
	public int AC;
	
	public AddACResponse ()
	{
	}
	public static AddACResponse FromObject (IDictionary<string, object> pack)
	{
		AddACResponse newObj = new AddACResponse ();
		if (pack == null) {
			return newObj;
		}
		
		string key = "head";
		if (pack.ContainsKey (key) && pack [key] != null) {
			newObj.Header = ResponseHeader.FromObject (pack [key] as IDictionary<string, object>);
		}
		key = "a";
		if (pack.ContainsKey (key) && pack [key] != null) {
			newObj.AC = TypeConv.toInt (pack [key]);
		}
		
		return newObj;
	}
	public override IDictionary<string, object> ToObject ()
	{
		IDictionary<string, object> map = new Dictionary<string, object> ();
		
		// The header is always written, and it is turned into its dictionary form before the AC
		// value is added.
		map.Add ("head", Header.ToObject ());
		map.Add ("a", AC);
		return map;
	}
}
}	
