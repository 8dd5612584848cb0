/*
 * Maps a response holding three nested leisure objects, a control signal enum and two arrays to
 * and from a dictionary keyed by single letters, plus Header under "head". FromObject delegates
 * nested maps to each type's FromObject and rebuilds the arrays element by element; ToObject
 * writes nested objects with their type names only when they are set, and places the arrays in the
 * map as they are.
 */
using System.Collections.Generic;

namespace Talreria.Common.O.Response
{
	public class EnterPhotonDiceResponse : Response
	{
		public Talreria.Common.O.Leisure.LeisureInfo leisureInfo;
		public Talreria.Common.O.Leisure.PhotonDiceChallenger nextChallenger;
		public Talreria.Common.O.Leisure.PhotonDiceResult result;
		public Talreria.Common.O.Leisure.PhotonDice.ControlSignal controlSignal;
		public string[] webUrl;
		public int[] handBonusRate;
		
		public EnterPhotonDiceResponse()
		{
		}
		
		public static EnterPhotonDiceResponse FromObject (IDictionary<string, object> pack)
		{
			var result = new EnterPhotonDiceResponse ();
			if( pack == null) return result;
			
			string key;
			key = "head";
			if (pack.ContainsKey (key) && (pack[key] != null)) {
				result.Header = ResponseHeader.FromObject (pack [key] as IDictionary<string, object>);
			}
			key = "a";
			if (pack.ContainsKey (key) && (pack[key] != null)) {
				result.leisureInfo = Leisure.LeisureInfo.FromObject (pack[key] as IDictionary<string, object>);
			}
			key = "b";
			if (pack.ContainsKey (key) && (pack[key] != null)) {
				result.nextChallenger = Leisure.PhotonDiceChallenger.FromObject (pack[key] as IDictionary<string, object>);
			}
			key = "c";
			if (pack.ContainsKey (key) && (pack[key] != null)) {
				// Here result is the local instance and result.result is its field of the same
				// name.
				result.result = Leisure.PhotonDiceResult.FromObject (pack[key] as IDictionary<string, object>);
			}
			key = "d";
			if (pack.ContainsKey (key) && (pack[key] != null)) {
				// The enum is rebuilt from an int, so any integer is accepted, including one with
				// no named member; ToObject casts it back to int under "d".
				result.controlSignal = (Leisure.PhotonDice.ControlSignal)MsgPack.TypeConv.toInt (pack [key]);
			}
			key = "e";
			if (pack.ContainsKey (key) && (pack[key] != null)) {
				var cast = pack [key] as IList<object>;
				// Each array is sized to the incoming list's count and filled in order; webUrl
				// elements must be strings (or null), and handBonusRate elements go through
				// TypeConv to int.
				result.webUrl = new string[cast.Count];
				for (int i = 0; i < cast.Count; i++) {
					result.webUrl[i] = (string)cast[i];
				}
			}
			key = "f";
			if (pack.ContainsKey (key) && (pack[key] != null)) {
				var cast = pack [key] as IList<object>;
				result.handBonusRate = new int[cast.Count];
				for (int i = 0; i < cast.Count; i++) {
					result.handBonusRate[i] = MsgPack.TypeConv.toInt (cast[i]);
				}
			}
			return result;
		}
		
		public override IDictionary<string, object> ToObject ()
		{
			var pack = new Dictionary<string, object>();
			pack.Add("head", Header.ToObject());
			if(leisureInfo != null) pack.Add("a",leisureInfo.ToObject());
			if(leisureInfo != null) pack.Add("a0",leisureInfo.GetType().Name);
			if(nextChallenger != null) pack.Add("b",nextChallenger.ToObject());
			if(nextChallenger != null) pack.Add("b0",nextChallenger.GetType().Name);
			if(result != null) pack.Add("c",result.ToObject());
			if(result != null) pack.Add("c0",result.GetType().Name);
			pack.Add("d",(int)controlSignal);
			// Unlike the nested objects, the arrays are always written, so a null webUrl or
			// handBonusRate is stored as a null value and FromObject skips it, leaving the field
			// null.
			pack.Add("e",webUrl);
			pack.Add("f",handBonusRate);
			return pack;
		}
	}
}
