/*
 * Converts the good-job response, carrying a single integer fan point value under "a", to and from
 * a dictionary alongside the common "head" header.
 */
using System.Collections.Generic;

using Talreria.Common.O.Response;
using MsgPack;

namespace Talreria.Common.O.Response
{
    public class SendGoodJobResponse : Response
    {
        //a 
        //ファンポイント
		public int funPoint;

		public SendGoodJobResponse() : base()
		{
			
		}

		public static SendGoodJobResponse FromObject(IDictionary<string, object> pack)
		{
			var instance = new SendGoodJobResponse();
			
			if (pack == null) {
				return instance;
			}

			var key = "head";
			if (pack.ContainsKey(key) && pack[key] != null) 
			{
				instance.Header = ResponseHeader.FromObject(pack[key] as IDictionary<string, object>);
			}
			key = "a";
			if (pack.ContainsKey(key) && pack[key] != null) 
			{
				// A missing or null "a" leaves funPoint at 0, which ToObject then writes exactly
				// like a real 0.
				instance.funPoint = TypeConv.toInt(pack[key]);
			}

			return instance;
		}


		public override IDictionary<string, object> ToObject()
		{
			IDictionary<string, object> pack = new Dictionary<string, object>();
			
			pack.Add("head", Header.ToObject());
			pack.Add("a", funPoint);
			
			return pack;
		}
    }
}
