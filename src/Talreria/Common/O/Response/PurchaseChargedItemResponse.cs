/*
 * Maps a charged-item purchase result to and from a string-keyed dictionary for MsgPack.
 * FromObject starts from a default instance and fills each field whose key is present and
 * non-null, converting numbers through TypeConv. ToObject emits every field under the same keys,
 * with the header under head. The letters belong to this message only: the AC point flag sits
 * under b here, not under the c used by the AC shop response. The buff list under l is a list of
 * nested dictionaries, each handled by BuffParameter.
 */
using System.Collections.Generic;
using Talreria.Common.O.Character;
using MsgPack;
using Talreria;

namespace Talreria.Common.O.Response
{
	public class PurchaseChargedItemResponse : Response
	{
		public int successValue;  // A Optional
		public byte updateEnableACPoint;  // B Optional
		public int updateACPoint;  // C Optional
		public byte updateEnableFUNPoint;  // D Optional
		public int updateFUNPoint;  // E Optional
		public byte updateEnablePhotonGem;  // F Optional
		public int updatePhotonGem;  // G Optional
		public int updateEnableChargePoint;  // H Optional
		public int updateOprationRecoveryPoint;  // I Optional
		public int updateActionRecoveryPoint;  // J Optional
		public int updateScapeDollPoint;  // K Optional
		/// <summary>
		/// This is null after FromObject only when l is absent or null. ToObject turns a null list
		/// into an empty one, so a round trip gives an empty list instead of null.
		/// </summary>
		public List<BuffParameter> updateBuff;  // L Optional
		public int updateOP1ptRecoveryPoint;  // M Optional
		public byte updateStandByTimerReset;  // N Optional

		public PurchaseChargedItemResponse()
		{
		}

		/// <summary>
		/// Hides Response.FromObject, so call it through this type. A null pack returns an instance
		/// with every field at its default.
		/// </summary>
		new public static PurchaseChargedItemResponse FromObject(IDictionary<string, object> pack)
		{
			var data = new PurchaseChargedItemResponse();
			if (pack == null) return data;

			var HeaderKey = "head";
			// Without head, Header keeps its default. ToObject calls Header.ToObject
			// unconditionally, so a header must be set before writing.
			if (pack.ContainsKey(HeaderKey) && pack[HeaderKey] != null) data.Header = ResponseHeader.FromObject(pack[HeaderKey] as IDictionary<string, object>);

			var successValueKey = "a";
			// Each scalar is converted with TypeConv to the field's own type: toByte for the byte
			// flag fields and toInt for the rest.
			if (pack.ContainsKey(successValueKey) && pack[successValueKey] != null) data.successValue = TypeConv.toInt(pack[successValueKey]);

			var updateEnableACPointKey = "b";
			if (pack.ContainsKey(updateEnableACPointKey) && pack[updateEnableACPointKey] != null) data.updateEnableACPoint = TypeConv.toByte(pack[updateEnableACPointKey]);

			var updateACPointKey = "c";
			if (pack.ContainsKey(updateACPointKey) && pack[updateACPointKey] != null) data.updateACPoint = TypeConv.toInt(pack[updateACPointKey]);

			var updateEnableFUNPointKey = "d";
			if (pack.ContainsKey(updateEnableFUNPointKey) && pack[updateEnableFUNPointKey] != null) data.updateEnableFUNPoint = TypeConv.toByte(pack[updateEnableFUNPointKey]);

			var updateFUNPointKey = "e";
			if (pack.ContainsKey(updateFUNPointKey) && pack[updateFUNPointKey] != null) data.updateFUNPoint = TypeConv.toInt(pack[updateFUNPointKey]);

			var updateEnablePhotonGemKey = "f";
			if (pack.ContainsKey(updateEnablePhotonGemKey) && pack[updateEnablePhotonGemKey] != null) data.updateEnablePhotonGem = TypeConv.toByte(pack[updateEnablePhotonGemKey]);

			var updatePhotonGemKey = "g";
			if (pack.ContainsKey(updatePhotonGemKey) && pack[updatePhotonGemKey] != null) data.updatePhotonGem = TypeConv.toInt(pack[updatePhotonGemKey]);

			var updateEnableChargePointKey = "h";
			if (pack.ContainsKey(updateEnableChargePointKey) && pack[updateEnableChargePointKey] != null) data.updateEnableChargePoint = TypeConv.toInt(pack[updateEnableChargePointKey]);

			var updateOprationRecoveryPointKey = "i";
			if (pack.ContainsKey(updateOprationRecoveryPointKey) && pack[updateOprationRecoveryPointKey] != null) data.updateOprationRecoveryPoint = TypeConv.toInt(pack[updateOprationRecoveryPointKey]);

			var updateActionRecoveryPointKey = "j";
			if (pack.ContainsKey(updateActionRecoveryPointKey) && pack[updateActionRecoveryPointKey] != null) data.updateActionRecoveryPoint = TypeConv.toInt(pack[updateActionRecoveryPointKey]);

			var updateScapeDollPointKey = "k";
			if (pack.ContainsKey(updateScapeDollPointKey) && pack[updateScapeDollPointKey] != null) data.updateScapeDollPoint = TypeConv.toInt(pack[updateScapeDollPointKey]);

			var updateBuffKey = "l";
			if (pack.ContainsKey(updateBuffKey) && pack[updateBuffKey] != null) 
			{
				// The value under l must be a list. The as cast gives null for anything else, and
				// array.Count would then throw. Elements that aren't dictionaries reach
				// BuffParameter.FromObject as null.
				var array = pack[updateBuffKey] as IList<object>;
				// A new list is made on every call, so an empty array under l gives an empty,
				// non-null list.
				data.updateBuff = new List<BuffParameter>();
				for(int i = 0; i < array.Count; i++)
				{
					data.updateBuff.Add(BuffParameter.FromObject(array[i] as IDictionary<string, object>));
				}
			}

			var updateOP1ptRecoveryPointKey = "m";
			if (pack.ContainsKey(updateOP1ptRecoveryPointKey) && pack[updateOP1ptRecoveryPointKey] != null) data.updateOP1ptRecoveryPoint = TypeConv.toInt(pack[updateOP1ptRecoveryPointKey]);

			var updateStandByTimerResetKey = "n";
			if (pack.ContainsKey(updateStandByTimerResetKey) && pack[updateStandByTimerResetKey] != null) data.updateStandByTimerReset = TypeConv.toByte(pack[updateStandByTimerResetKey]);

			return data;
		}


		public override IDictionary<string, object> ToObject()
		{
			IDictionary<string, object> pack = new Dictionary<string, object>();
			pack.Add("head", this.Header.ToObject());

			pack.Add("a", this.successValue);
			pack.Add("b", this.updateEnableACPoint);
			pack.Add("c", this.updateACPoint);
			pack.Add("d", this.updateEnableFUNPoint);
			pack.Add("e", this.updateFUNPoint);
			pack.Add("f", this.updateEnablePhotonGem);
			pack.Add("g", this.updatePhotonGem);
			pack.Add("h", this.updateEnableChargePoint);
			pack.Add("i", this.updateOprationRecoveryPoint);
			pack.Add("j", this.updateActionRecoveryPoint);
			pack.Add("k", this.updateScapeDollPoint);
			{
				// The list is always written under l, empty when updateBuff is null, so readers
				// always find the key. Each buff is converted with its own ToObject, in list
				// order.
				List<IDictionary<string, object>> array = new List<IDictionary<string, object>>();
				if(updateBuff != null)
				{
					foreach (var item in updateBuff)
					{
						array.Add(item.ToObject());
					}
				}

				pack.Add ("l", array);
			}
			pack.Add("m", this.updateOP1ptRecoveryPoint);
			pack.Add("n", this.updateStandByTimerReset);

			return pack;
		}

	}
}
