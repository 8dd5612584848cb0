/*
 * Converts the pass-phrase submission response, whose result code under "a" is 1 or 2 per the
 * field comment, to and from a dictionary.
 */
using System.Collections.Generic;

using Talreria.Common.O.Response;
using MsgPack;

namespace Talreria.Common.O.Response
{
    public class SendPassPhraseResponse : Response
    {
        //a 
        //1:成功 2:パスフレーズがちがう
		public int Result;

		public SendPassPhraseResponse() : base()
		{
			
		}

		public static SendPassPhraseResponse FromObject(IDictionary<string, object> pack)
		{
			var instance = new SendPassPhraseResponse();
			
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
				// An absent "a" leaves Result at 0, which matches neither documented code.
				instance.Result = TypeConv.toInt(pack[key]);
			}

			return instance;
		}


		public override IDictionary<string, object> ToObject()
		{
			IDictionary<string, object> pack = new Dictionary<string, object>();
			
			pack.Add("head", Header.ToObject());
			pack.Add("a", Result);
			
			return pack;
		}
    }
}
