/*
 * Response that carries a header under head and a QuickMenuInfo under a, and converts both to and
 * from a dictionary.
 */
using System.Collections;
using System.Collections.Generic;
using Talreria.Common.O.QuickMenu;
using MsgPack;

namespace Talreria.Common.O.Response {
public class GetQuickMenuInfoResponse : Response  {

	public QuickMenuInfo quickMenuInfo;
	
	public GetQuickMenuInfoResponse( ) { }

	/// <summary>
	/// Fields stay at their defaults when their key is absent or null. Header is assigned only when
	/// head is present.
	/// </summary>
	public static GetQuickMenuInfoResponse FromObject(IDictionary<string,object> pack) {
		var ret = new GetQuickMenuInfoResponse();
		if(pack == null) return ret;
		
		var key = "head";
		if( pack.ContainsKey(key) && pack[key] != null ) {
			ret.Header = ResponseHeader.FromObject(pack[key] as IDictionary<string,object>);
		}
		key = "a";
		if( pack.ContainsKey(key) && pack[key] != null ) {
			ret.quickMenuInfo = QuickMenuInfo.FromObject(pack[key] as IDictionary<string,object>);
		}
		return ret;
	} // FromObject()

	public override IDictionary<string,object> ToObject() {
		IDictionary<string,object> pack = new Dictionary<string,object>();
	
		// Header.ToObject is called without a null check, so Header must be non-null here.
		// FromObject does not read the class name written under a0 and always builds a
		// QuickMenuInfo.
		pack.Add("head", Header.ToObject());
		if(quickMenuInfo != null){
			pack.Add("a", quickMenuInfo.ToObject());
		}
		if(quickMenuInfo != null){
			pack.Add("a0", quickMenuInfo.GetType().Name);	// クラス名情報を追加しておく
		}
		return pack;
	} // ToObject()
} // class GetQuickMenuInfoResponse
} // namespace Talreria.Common.O.Response
