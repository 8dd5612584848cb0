/*
 * Converts the result of a collect-file action to and from a string-keyed dictionary, using "head"
 * and the single-letter keys "a" through "t" in field order. Two lists, required items and
 * character parameters, are decoded element by element through their own FromObject methods, and
 * the daily order state is decoded as one nested dictionary. Most scalars go through the TypeConv
 * helper that matches each field's width, while the four flags are cast straight to bool. ToObject
 * writes every key, except that "t" and its companion "t0" appear only when dailyOrderState is
 * non-null.
 */
using System.Collections.Generic;
using Talreria.Common.O;

namespace Talreria.Common.O.Response
{
	public class CollectFileResultResponse : Response 
	{
		public List<Talreria.Common.O.CollectFile.RequiredItem> requiredItems;
		public int maxTimes;
		public int remainTimes;
		public List<Talreria.Common.O.Character.CharaParameter> charaParameter;
		public ushort healedDriveValue;
		/// <summary>
		/// Each update value follows a byte flag: "f" pairs with "g", "h" with "i", and "j" with
		/// "k". FromObject reads them independently, so either one can be present without the
		/// other.
		/// </summary>
		public byte updateEnableACPoint;
		public int updateACPoint;
		public byte updateEnableFUNPoint;
		public int updateFUNPoint;
		public byte updateEnableMesetaPoint;
		/// <summary>
		/// updateMesetaPoint is 64-bit and read with toLong, while dispMeseta under "n" is only
		/// int.
		/// </summary>
		public long updateMesetaPoint;
		public bool isGreatSuccess;
		public int dispExp;
		public int dispMeseta;
		public bool isRetryable;
		public int retryAC;
		public int rate;
		public string magnification;
		public bool isLevelUp;
		public Talreria.Common.O.DailyOrder.DailyOrderState dailyOrderState;
		public CollectFileResultResponse() 
		{
		}

		public static CollectFileResultResponse
		FromObject( IDictionary<string, object> pack )
		{
			var retval = new CollectFileResultResponse();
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
				var arry = pack[key] as IList<object>;
				retval.requiredItems = new List<Talreria.Common.O.CollectFile.RequiredItem>();
				for ( int i = 0; i < arry.Count; i++) {
					retval.requiredItems.Add(Talreria.Common.O.CollectFile.RequiredItem.FromObject(arry[i] as IDictionary<string, object>) );
				}
			}
			key = "b";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.maxTimes = MsgPack.TypeConv.toInt( pack[key] ) ;
			}
			key = "c";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.remainTimes = MsgPack.TypeConv.toInt( pack[key] ) ;
			}
			key = "d";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				var arry = pack[key] as IList<object>;
				retval.charaParameter = new List<Talreria.Common.O.Character.CharaParameter>();
				for ( int i = 0; i < arry.Count; i++) {
					retval.charaParameter.Add(Talreria.Common.O.Character.CharaParameter.FromObject(arry[i] as IDictionary<string, object>) );
				}
			}
			key = "e";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				// healedDriveValue goes through toUShort to fit its 16-bit unsigned field.
				retval.healedDriveValue = MsgPack.TypeConv.toUShort( pack[key] ) ;
			}
			key = "f";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.updateEnableACPoint = MsgPack.TypeConv.toByte( pack[key] ) ;
			}
			key = "g";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.updateACPoint = MsgPack.TypeConv.toInt( pack[key] ) ;
			}
			key = "h";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.updateEnableFUNPoint = MsgPack.TypeConv.toByte( pack[key] ) ;
			}
			key = "i";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.updateFUNPoint = MsgPack.TypeConv.toInt( pack[key] ) ;
			}
			key = "j";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.updateEnableMesetaPoint = MsgPack.TypeConv.toByte( pack[key] ) ;
			}
			key = "k";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.updateMesetaPoint = MsgPack.TypeConv.toLong( pack[key] ) ;
			}
			key = "l";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				// Flags "l", "o" and "s" use a direct bool cast, so a numeric 0 or 1 in the pack
				// throws instead of converting.
				retval.isGreatSuccess = (bool)pack[key];
			}
			key = "m";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.dispExp = MsgPack.TypeConv.toInt( pack[key] ) ;
			}
			key = "n";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.dispMeseta = MsgPack.TypeConv.toInt( pack[key] ) ;
			}
			key = "o";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.isRetryable = (bool)pack[key];
			}
			key = "p";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.retryAC = MsgPack.TypeConv.toInt( pack[key] ) ;
			}
			key = "q";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.rate = MsgPack.TypeConv.toInt( pack[key] ) ;
			}
			key = "r";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.magnification = (string)pack[key];
			}
			key = "s";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.isLevelUp = (bool)pack[key];
			}
			key = "t";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				// Only "t" is read here; the "t0" type name that ToObject adds is ignored, so the
				// value always comes from DailyOrderState.FromObject.
				retval.dailyOrderState = Talreria.Common.O.DailyOrder.DailyOrderState.FromObject(pack[key] as IDictionary<string, object>);
			}
			return retval;
		}

		public override IDictionary<string, object> ToObject() {
			IDictionary<string, object> retval = new Dictionary<string, object>();
			retval.Add("head", this.Header.ToObject() );
			List<IDictionary<string, object>> array_requiredItems = new List<IDictionary<string, object>>();
			if (null != this.requiredItems) {
				foreach ( var val in this.requiredItems) {
					array_requiredItems.Add( val.ToObject () );
				}
			}
			retval.Add("a", array_requiredItems );
			retval.Add("b", this.maxTimes );
			retval.Add("c", this.remainTimes );
			// As with "a", a null charaParameter list is sent as an empty list under "d", so a
			// later decode gives Count 0 instead of null.
			List<IDictionary<string, object>> array_charaParameter = new List<IDictionary<string, object>>();
			if (null != this.charaParameter) {
				foreach ( var val in this.charaParameter) {
					array_charaParameter.Add( val.ToObject () );
				}
			}
			retval.Add("d", array_charaParameter );
			retval.Add("e", this.healedDriveValue );
			retval.Add("f", this.updateEnableACPoint );
			retval.Add("g", this.updateACPoint );
			retval.Add("h", this.updateEnableFUNPoint );
			retval.Add("i", this.updateFUNPoint );
			retval.Add("j", this.updateEnableMesetaPoint );
			retval.Add("k", this.updateMesetaPoint );
			retval.Add("l", this.isGreatSuccess );
			retval.Add("m", this.dispExp );
			retval.Add("n", this.dispMeseta );
			retval.Add("o", this.isRetryable );
			retval.Add("p", this.retryAC );
			retval.Add("q", this.rate );
			retval.Add("r", this.magnification );
			retval.Add("s", this.isLevelUp );
			// When dailyOrderState is null, both "t" and "t0" are omitted, and a later FromObject
			// leaves the field null because key "t" is missing.
			if (null != this.dailyOrderState) {
				retval.Add("t", this.dailyOrderState.ToObject());
			}
			if (null != this.dailyOrderState) {
				// "t0" holds the runtime class name of the stored object from GetType().Name,
				// without its namespace; an instance of exactly DailyOrderState gives
				// "DailyOrderState".
				retval.Add("t0", this.dailyOrderState.GetType().Name );
			}
			return retval;
		}
	}


}
