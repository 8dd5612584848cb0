/*
 * Converts an AC shop purchase result between a typed object and a string-keyed dictionary for
 * MsgPack, in both directions. FromObject builds a fresh instance and copies each key that is
 * present and non-null, leaving the others at their defaults. ToObject writes every field back
 * under the same keys. The two methods share only the key scheme: head holds the header, a through
 * n hold the fields, and i0 holds the runtime class name of the item under i, which FromObject
 * uses to pick the concrete item type.
 */
using System.Collections.Generic;
using Talreria.Common.O.Item;
using MsgPack;
using Talreria;

namespace Talreria.Common.O.Response
{
	/// <summary>
	/// Fields are public and have no validation. The letter in each trailing comment is that
	/// field's wire key in lowercase.
	/// </summary>
	public class PurchaseACShopItemResponse : Response
	{
		public int num;  // A Optional
		public int purchaseAmount;  // B Optional
		public byte updateEnableACPoint;  // C Optional
		public int updateACPoint;  // D Optional
		public byte updateEnableFUNPoint;  // E Optional
		public int updateFUNPoint;  // F Optional
		public byte updateEnablePhotonGem;  // G Optional
		public int updatePhotonGem;  // H Optional
		/// <summary>
		/// Declared as CharaItemCommon, but after FromObject it can hold a QuestResultItem or a
		/// RewardItem, because the switch below assigns those types here too.
		/// </summary>
		public CharaItemCommon updateItem;  // I Optional

		public int updateEnableChargePoint;  // J Optional
		public int updateOprationRecoveryPoint;  // K Optional
		public int updateActionRecoveryPoint;  // L Optional
		public int updateScapeDollPoint;  // M Optional
		public int updateMyshopTicket;  // N Optional

		public PurchaseACShopItemResponse()
		{
		}

		/// <summary>
		/// Hides Response.FromObject rather than overriding it, because static methods can't be
		/// virtual, so callers must name this type to reach this parser. A null pack yields an
		/// instance with every field at its default.
		/// </summary>
		new public static PurchaseACShopItemResponse FromObject(IDictionary<string, object> pack)
		{
			var data = new PurchaseACShopItemResponse();
			if (pack == null) return data;

			var HeaderKey = "head";
			// A missing head leaves Header as the base class sets it. ToObject calls
			// Header.ToObject unconditionally, so a header must be set before writing.
			if (pack.ContainsKey(HeaderKey) && pack[HeaderKey] != null) data.Header = ResponseHeader.FromObject(pack[HeaderKey] as IDictionary<string, object>);

			var numKey = "a";
			// An absent or null key leaves the field at zero, so a zero can't be told apart from a
			// missing value.
			if (pack.ContainsKey(numKey) && pack[numKey] != null) data.num = TypeConv.toInt(pack[numKey]);

			var purchaseAmountKey = "b";
			if (pack.ContainsKey(purchaseAmountKey) && pack[purchaseAmountKey] != null) data.purchaseAmount = TypeConv.toInt(pack[purchaseAmountKey]);

			var updateEnableACPointKey = "c";
			if (pack.ContainsKey(updateEnableACPointKey) && pack[updateEnableACPointKey] != null) data.updateEnableACPoint = TypeConv.toByte(pack[updateEnableACPointKey]);

			var updateACPointKey = "d";
			if (pack.ContainsKey(updateACPointKey) && pack[updateACPointKey] != null) data.updateACPoint = TypeConv.toInt(pack[updateACPointKey]);

			var updateEnableFUNPointKey = "e";
			if (pack.ContainsKey(updateEnableFUNPointKey) && pack[updateEnableFUNPointKey] != null) data.updateEnableFUNPoint = TypeConv.toByte(pack[updateEnableFUNPointKey]);

			var updateFUNPointKey = "f";
			if (pack.ContainsKey(updateFUNPointKey) && pack[updateFUNPointKey] != null) data.updateFUNPoint = TypeConv.toInt(pack[updateFUNPointKey]);

			var updateEnablePhotonGemKey = "g";
			if (pack.ContainsKey(updateEnablePhotonGemKey) && pack[updateEnablePhotonGemKey] != null) data.updateEnablePhotonGem = TypeConv.toByte(pack[updateEnablePhotonGemKey]);

			var updatePhotonGemKey = "h";
			if (pack.ContainsKey(updatePhotonGemKey) && pack[updatePhotonGemKey] != null) data.updatePhotonGem = TypeConv.toInt(pack[updatePhotonGemKey]);

			var updateItemKey = "i";
			if (pack.ContainsKey(updateItemKey) && pack[updateItemKey] != null) 
			{
				// The i0 tag is read only after i is found, and it must name the concrete class. A
				// name that matches no case leaves updateItem null. For example, a tag of
				// RewardItem with i present calls Quest.RewardItem.FromObject.
				var itemType = (string)pack["i0"];
				switch (itemType)
				{
					case "CharaItemCommon":
						data.updateItem = CharaItemCommon.FromObject(pack[updateItemKey] as IDictionary<string, object>);
						break;
					case "QuestResultItem":
						data.updateItem = Quest.QuestResultItem.FromObject(pack[updateItemKey] as IDictionary<string, object>);
						break;
					case "RewardItem":
						data.updateItem = Quest.RewardItem.FromObject(pack[updateItemKey] as IDictionary<string, object>);
						break;
				}
			}

			var updateEnableChargePointKey = "j";
			if (pack.ContainsKey(updateEnableChargePointKey) && pack[updateEnableChargePointKey] != null) data.updateEnableChargePoint = TypeConv.toInt(pack[updateEnableChargePointKey]);

			var updateOprationRecoveryPointKey = "k";
			if (pack.ContainsKey(updateOprationRecoveryPointKey) && pack[updateOprationRecoveryPointKey] != null) data.updateOprationRecoveryPoint = TypeConv.toInt(pack[updateOprationRecoveryPointKey]);

			var updateActionRecoveryPointKey = "l";
			if (pack.ContainsKey(updateActionRecoveryPointKey) && pack[updateActionRecoveryPointKey] != null) data.updateActionRecoveryPoint = TypeConv.toInt(pack[updateActionRecoveryPointKey]);

			var updateScapeDollPointKey = "m";
			if (pack.ContainsKey(updateScapeDollPointKey) && pack[updateScapeDollPointKey] != null) data.updateScapeDollPoint = TypeConv.toInt(pack[updateScapeDollPointKey]);

			var updateMyshopTicketKey = "n";
			if (pack.ContainsKey(updateMyshopTicketKey) && pack[updateMyshopTicketKey] != null) data.updateMyshopTicket = TypeConv.toInt(pack[updateMyshopTicketKey]);

			return data;
		}


		public override IDictionary<string, object> ToObject()
		{
			IDictionary<string, object> pack = new Dictionary<string, object>();
			pack.Add("head", this.Header.ToObject());

			// Numeric fields are written even when zero, so these keys are always in the output.
			// Add throws on a repeated key, so each key is written once.
			pack.Add("a", this.num);
			pack.Add("b", this.purchaseAmount);
			pack.Add("c", this.updateEnableACPoint);
			pack.Add("d", this.updateACPoint);
			pack.Add("e", this.updateEnableFUNPoint);
			pack.Add("f", this.updateFUNPoint);
			pack.Add("g", this.updateEnablePhotonGem);
			pack.Add("h", this.updatePhotonGem);
			// Both keys are skipped together when updateItem is null, so reading the output finds
			// no i and leaves the item null. GetType().Name gives the bare class name, which is
			// the form the switch compares.
			if(updateItem != null) pack.Add("i", this.updateItem.ToObject());
			if(updateItem != null) pack.Add("i0", this.updateItem.GetType().Name);
			pack.Add("j", this.updateEnableChargePoint);
			pack.Add("k", this.updateOprationRecoveryPoint);
			pack.Add("l", this.updateActionRecoveryPoint);
			pack.Add("m", this.updateScapeDollPoint);
			pack.Add("n", this.updateMyshopTicket);

			return pack;
		}

	}
}
