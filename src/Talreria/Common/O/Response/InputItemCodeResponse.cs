/*
 * Maps an item code input result between dictionary and object form: the header, a result text
 * under "a", and two nested models under "b" and "c". ToObject always writes "a", even when it is
 * null. It writes "b" and "c", plus their runtime type names under "b0" and "c0", only when the
 * models are set.
 */
using System.Collections.Generic;

namespace Talreria.Common.O.Response
{
	public class InputItemCodeResponse : Response
	{
		public string ResultDetails;
		public InputItemCodeResParamsModel AddParams;
		public InputItemCodeResItemsModel AddItems;

		/// <summary>
		/// オブジェクトからインスタンスを構築する
		/// </summary>
		/// <param name="pack">パラメータを含むディクショナリ</param>
		/// <returns>インスタンス</returns>
		public static InputItemCodeResponse FromObject( IDictionary<string, object> pack )
		{
			InputItemCodeResponse obj = new InputItemCodeResponse();

			// A null pack returns an instance with a null Header, result text and models.
			if ( pack == null ) {
				return obj;
			}

			string key;

			key = "head"; if ( pack.ContainsKey( key ) && pack[key] != null ) { obj.Header = ResponseHeader.FromObject( pack[key] as IDictionary<string, object> ); }
			// The direct cast expects the value under "a" to be a string.
			key = "a"; if ( pack.ContainsKey( key ) && pack[key] != null ) { obj.ResultDetails = ( string )pack[key]; }
			key = "b"; if ( pack.ContainsKey( key ) && pack[key] != null ) { obj.AddParams = InputItemCodeResParamsModel.FromObject( pack[key] as IDictionary<string, object> ); }
			key = "c"; if ( pack.ContainsKey( key ) && pack[key] != null ) { obj.AddItems = InputItemCodeResItemsModel.FromObject( pack[key] as IDictionary<string, object> ); }
			return obj;
		}

		/// <summary>
		/// 値のディクショナリを取得する
		/// </summary>
		/// <returns>値のディクショナリ</returns>
		public override IDictionary<string, object> ToObject()
		{
			var pack = new Dictionary<string, object>();
			// Header must be set, because it is dereferenced without a check.
			pack.Add( "head", this.Header.ToObject() );
			pack.Add( "a", this.ResultDetails );
			// A null AddParams leaves out "b" and "b0". AddItems below follows the same rule with
			// "c" and "c0".
			if ( this.AddParams != null ) {
				pack.Add( "b", this.AddParams.ToObject() );
			}
			if ( this.AddParams != null ) {
				pack.Add( "b0", this.AddParams.GetType().Name );
			}
			if ( this.AddItems != null ) {
				pack.Add( "c", this.AddItems.ToObject() );
			}
			if ( this.AddItems != null ) {
				pack.Add( "c0", this.AddItems.GetType().Name );
			}
			return pack;
		}
	}
}
