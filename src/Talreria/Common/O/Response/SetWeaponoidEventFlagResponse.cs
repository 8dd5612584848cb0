/*
 * Converts the weaponoid event flag response, which per the sample above returns just the header,
 * between a dictionary and a typed instance.
 */
using System.Collections.Generic;

using Talreria.Common.O.Response;
using MsgPack;

namespace Talreria.Common.O.Response
{
    public class SetWeaponoidEventFlagResponse : Response
    {
		//ウエポノイドトーク再生済みフラグのセット
		//{"head":{"cd":1,"msg":null,"c_t":1393224886}}

		public SetWeaponoidEventFlagResponse() : base()
		{
			
		}

		public static SetWeaponoidEventFlagResponse FromObject(IDictionary<string, object> pack)
		{
			var instance = new SetWeaponoidEventFlagResponse();
			
			if (pack == null) {
				return instance;
			}

			var key = "head";
			if (pack.ContainsKey(key) && pack[key] != null) 
			{
				// Only the header map is read; any other keys in the pack are ignored.
				instance.Header = ResponseHeader.FromObject(pack[key] as IDictionary<string, object>);
			}

			return instance;
		}


		public override IDictionary<string, object> ToObject()
		{
			IDictionary<string, object> pack = new Dictionary<string, object>();
			
			pack.Add("head", Header.ToObject());
			
			return pack;
		}
    }
}
