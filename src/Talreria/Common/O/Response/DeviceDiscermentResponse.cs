/*
 * Converts a device-check response to and from a dictionary: flags under "a" to "c", the device
 * number under "d", the last-played ID type and ID under "e" and "f", an esID under "g", two
 * banner lists under "h" and "i", and a login page address under "j". Banners are decoded element
 * by element through Bunner.FromObject and written back as lists of dictionaries. The player type
 * travels as a number and becomes the PlayerType enum on read. Absent keys leave defaults on read,
 * but every key is written.
 */
using System.Collections.Generic;
using Talreria.Common.O;

namespace Talreria.Common.O.Response
{
	public class DeviceDiscermentResponse : Response 
	{
		public bool isNewDevice;
		public bool needToAcceptTerm;
		public bool hasPlayerd;
		public int deviceNo;
		public Talreria.Common.O.User.PlayerType latestPlayIDType;
		public string latestPlayID;
		public string esID;
		public List<Bunner> TitleBanner;
		public List<Bunner> UpdateTipsBanner;
		public string loginWebViewURL;
		public DeviceDiscermentResponse() 
		{
		}

		public static DeviceDiscermentResponse
		FromObject( IDictionary<string, object> pack )
		{
			var retval = new DeviceDiscermentResponse();
			if ( pack == null ) return retval;
			string key;
			key = "head";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.Header = ResponseHeader.FromObject(pack[key] as IDictionary<string, object>);
			}
			key = "a";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.isNewDevice = (bool)pack[key];
			}
			key = "b";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.needToAcceptTerm = (bool)pack[key];
			}
			key = "c";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.hasPlayerd = (bool)pack[key];
			}
			key = "d";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.deviceNo = MsgPack.TypeConv.toInt( pack[key] ) ;
			}
			key = "e";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				// The number is read as int, truncated to byte, then cast to PlayerType, so 2
				// becomes (PlayerType)2; in an unchecked context, 258 would also become
				// (PlayerType)2.
				retval.latestPlayIDType = (Talreria.Common.O.User.PlayerType)(byte)MsgPack.TypeConv.toInt( pack[key] );
			}
			key = "f";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.latestPlayID = (string)pack[key];
			}
			key = "g";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.esID = (string)pack[key];
			}
			key = "h";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				var arry = pack[key] as IList<object>;
				// TitleBanner and UpdateTipsBanner are filled by the same loop shape, each from
				// its own key, so each list is null only if its key is missing or null.
				retval.TitleBanner = new List<Bunner>();
				for ( int i = 0; i < arry.Count; i++) {
					retval.TitleBanner.Add(Bunner.FromObject(arry[i] as IDictionary<string, object>) );
				}
			}
			key = "i";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				var arry = pack[key] as IList<object>;
				retval.UpdateTipsBanner = new List<Bunner>();
				for ( int i = 0; i < arry.Count; i++) {
					retval.UpdateTipsBanner.Add(Bunner.FromObject(arry[i] as IDictionary<string, object>) );
				}
			}
			key = "j";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.loginWebViewURL = (string)pack[key];
			}
			return retval;
		}

		public override IDictionary<string, object> ToObject() {
			IDictionary<string, object> retval = new Dictionary<string, object>();
			retval.Add("head", this.Header.ToObject() );
			retval.Add("a", this.isNewDevice );
			retval.Add("b", this.needToAcceptTerm );
			retval.Add("c", this.hasPlayerd );
			retval.Add("d", this.deviceNo );
			// The enum is written as int, the reverse of the byte-based read above.
			retval.Add("e", (int)this.latestPlayIDType );
			retval.Add("f", this.latestPlayID );
			retval.Add("g", this.esID );
			List<IDictionary<string, object>> array_TitleBanner = new List<IDictionary<string, object>>();
			if (null != this.TitleBanner) {
				foreach ( var val in this.TitleBanner) {
					array_TitleBanner.Add( val.ToObject () );
				}
			}
			retval.Add("h", array_TitleBanner );
			List<IDictionary<string, object>> array_UpdateTipsBanner = new List<IDictionary<string, object>>();
			if (null != this.UpdateTipsBanner) {
				foreach ( var val in this.UpdateTipsBanner) {
					array_UpdateTipsBanner.Add( val.ToObject () );
				}
			}
			retval.Add("i", array_UpdateTipsBanner );
			retval.Add("j", this.loginWebViewURL );
			return retval;
		}
	}


}
