/*
 * Converts a quest result, including its nested objects and lists, between a typed object and a
 * string-keyed dictionary for MsgPack. FromObject fills each field whose key, a through s, is
 * present and non-null, and hands nested values to each type's own FromObject, including
 * WeaponoidQuestResult for the q list. ToObject writes every field back and calls each nested
 * ToObject. The header travels under head. The lists are always written, empty when the field is
 * null, while the two nested single objects are written only when set.
 */
using System.Collections.Generic;
using Talreria.Common.O.Quest;
using Talreria.Common.O.Character;
using Talreria.Common.O.DailyOrder;
using MsgPack;
using Talreria;

namespace Talreria.Common.O.Response
{
	public class QuestResultResponse : Response
	{
		/// <summary>
		/// Parsed straight from a as a QuestResultInfo. The a0 tag that ToObject writes isn't
		/// consulted when reading.
		/// </summary>
		public QuestResultInfo questResultInfo;  // A Optional
		public long meseta;  // B Optional
		/// <summary>
		/// An enum carried as an int on the wire. FromObject casts the number back, so values
		/// outside the declared members still land here unchanged.
		/// </summary>
		public LevelUp levelUp;  // C Optional
		public List<CharaParameter> charaParameter;  // D Optional
		public ushort drive;  // E Optional
		public ushort maxdrive;  // F Optional
		public ushort healedDriveValue;  // G Optional
		public int addOperationPoint;  // H Optional
		public int chipCost;  // I Optional
		public ushort befMaxDrive;  // J Optional
		public int befChipCost;  // K Optional
		/// <summary>
		/// Null when l is absent. Otherwise this is a new list with one entry per element, in the
		/// same order.
		/// </summary>
		public List<QuestResultItem> resultItems;  // L Optional
		public int goodJogFunPoint;  // M Optional
		public byte acceptBox;  // N Optional
		public byte nonAllQuestClear;  // O Optional
		public ushort weaponoidDriveValue;  // P Optional
		public List<WeaponoidQuestResult> weaponoidQuestResultList;  // Q Optional
		public int weaponoidGaugeUpValue;  // R Optional
		public DailyOrderState dailyOrderState;  // S Optional

		public QuestResultResponse()
		{
		}

		/// <summary>
		/// Hides Response.FromObject. A null pack gives a default instance with every list null.
		/// </summary>
		new public static QuestResultResponse FromObject(IDictionary<string, object> pack)
		{
			var data = new QuestResultResponse();
			if (pack == null) return data;

			var HeaderKey = "head";
			// A missing head leaves Header at its default. ToObject calls Header.ToObject without
			// a check, so a header must exist before writing.
			if (pack.ContainsKey(HeaderKey) && pack[HeaderKey] != null) data.Header = ResponseHeader.FromObject(pack[HeaderKey] as IDictionary<string, object>);

			var questResultInfoKey = "a";
			if (pack.ContainsKey(questResultInfoKey) && pack[questResultInfoKey] != null) data.questResultInfo = QuestResultInfo.FromObject(pack[questResultInfoKey] as IDictionary<string, object>);

			var mesetaKey = "b";
			if (pack.ContainsKey(mesetaKey) && pack[mesetaKey] != null) data.meseta = TypeConv.toLong(pack[mesetaKey]);

			var levelUpKey = "c";
			if (pack.ContainsKey(levelUpKey) && pack[levelUpKey] != null) data.levelUp = (LevelUp)TypeConv.toInt(pack[levelUpKey]);

			var charaParameterKey = "d";
			if (pack.ContainsKey(charaParameterKey) && pack[charaParameterKey] != null) 
			{
				// Each list key must hold a list. The as cast yields null for any other value, and
				// array.Count would then throw. Elements that aren't dictionaries reach the
				// element FromObject as null.
				var array = pack[charaParameterKey] as IList<object>;
				data.charaParameter = new List<CharaParameter>();
				for(int i = 0; i < array.Count; i++)
				{
					data.charaParameter.Add(CharaParameter.FromObject(array[i] as IDictionary<string, object>));
				}
			}

			var driveKey = "e";
			// The drive values are converted with toUShort to match their ushort fields, while the
			// point and cost values use toInt.
			if (pack.ContainsKey(driveKey) && pack[driveKey] != null) data.drive = TypeConv.toUShort(pack[driveKey]);

			var maxdriveKey = "f";
			if (pack.ContainsKey(maxdriveKey) && pack[maxdriveKey] != null) data.maxdrive = TypeConv.toUShort(pack[maxdriveKey]);

			var healedDriveValueKey = "g";
			if (pack.ContainsKey(healedDriveValueKey) && pack[healedDriveValueKey] != null) data.healedDriveValue = TypeConv.toUShort(pack[healedDriveValueKey]);

			var addOperationPointKey = "h";
			if (pack.ContainsKey(addOperationPointKey) && pack[addOperationPointKey] != null) data.addOperationPoint = TypeConv.toInt(pack[addOperationPointKey]);

			var chipCostKey = "i";
			if (pack.ContainsKey(chipCostKey) && pack[chipCostKey] != null) data.chipCost = TypeConv.toInt(pack[chipCostKey]);

			var befMaxDriveKey = "j";
			if (pack.ContainsKey(befMaxDriveKey) && pack[befMaxDriveKey] != null) data.befMaxDrive = TypeConv.toUShort(pack[befMaxDriveKey]);

			var befChipCostKey = "k";
			if (pack.ContainsKey(befChipCostKey) && pack[befChipCostKey] != null) data.befChipCost = TypeConv.toInt(pack[befChipCostKey]);

			var resultItemsKey = "l";
			if (pack.ContainsKey(resultItemsKey) && pack[resultItemsKey] != null) 
			{
				var array = pack[resultItemsKey] as IList<object>;
				data.resultItems = new List<QuestResultItem>();
				for(int i = 0; i < array.Count; i++)
				{
					data.resultItems.Add(QuestResultItem.FromObject(array[i] as IDictionary<string, object>));
				}
			}

			var goodJogFunPointKey = "m";
			if (pack.ContainsKey(goodJogFunPointKey) && pack[goodJogFunPointKey] != null) data.goodJogFunPoint = TypeConv.toInt(pack[goodJogFunPointKey]);

			var acceptBoxKey = "n";
			if (pack.ContainsKey(acceptBoxKey) && pack[acceptBoxKey] != null) data.acceptBox = TypeConv.toByte(pack[acceptBoxKey]);

			var nonAllQuestClearKey = "o";
			if (pack.ContainsKey(nonAllQuestClearKey) && pack[nonAllQuestClearKey] != null) data.nonAllQuestClear = TypeConv.toByte(pack[nonAllQuestClearKey]);

			var weaponoidDriveValueKey = "p";
			if (pack.ContainsKey(weaponoidDriveValueKey) && pack[weaponoidDriveValueKey] != null) data.weaponoidDriveValue = TypeConv.toUShort(pack[weaponoidDriveValueKey]);

			var weaponoidQuestResultListKey = "q";
			if (pack.ContainsKey(weaponoidQuestResultListKey) && pack[weaponoidQuestResultListKey] != null) 
			{
				var array = pack[weaponoidQuestResultListKey] as IList<object>;
				data.weaponoidQuestResultList = new List<WeaponoidQuestResult>();
				for(int i = 0; i < array.Count; i++)
				{
					data.weaponoidQuestResultList.Add(WeaponoidQuestResult.FromObject(array[i] as IDictionary<string, object>));
				}
			}

			var weaponoidGaugeUpValueKey = "r";
			if (pack.ContainsKey(weaponoidGaugeUpValueKey) && pack[weaponoidGaugeUpValueKey] != null) data.weaponoidGaugeUpValue = TypeConv.toInt(pack[weaponoidGaugeUpValueKey]);

			var dailyOrderStateKey = "s";
			// Built from s as a DailyOrderState, and again the s0 tag isn't read.
			if (pack.ContainsKey(dailyOrderStateKey) && pack[dailyOrderStateKey] != null) data.dailyOrderState = DailyOrderState.FromObject(pack[dailyOrderStateKey] as IDictionary<string, object>);

			return data;
		}


		public override IDictionary<string, object> ToObject()
		{
			IDictionary<string, object> pack = new Dictionary<string, object>();
			pack.Add("head", this.Header.ToObject());

			if(questResultInfo != null) pack.Add("a", this.questResultInfo.ToObject());
			// a0 records the runtime class name beside a, but FromObject never reads it back.
			if(questResultInfo != null) pack.Add("a0", this.questResultInfo.GetType().Name);
			pack.Add("b", this.meseta);
			// The enum goes out as its int value, the form that FromObject casts back.
			pack.Add("c", (int)this.levelUp);
			{
				// Written as an empty list even when charaParameter is null, so reading it back
				// yields an empty list rather than null. The lists under l and q below behave the
				// same way.
				List<IDictionary<string, object>> array = new List<IDictionary<string, object>>();
				if(charaParameter != null)
				{
					foreach (var item in charaParameter)
					{
						array.Add(item.ToObject());
					}
				}

				pack.Add ("d", array);
			}
			pack.Add("e", this.drive);
			pack.Add("f", this.maxdrive);
			pack.Add("g", this.healedDriveValue);
			pack.Add("h", this.addOperationPoint);
			pack.Add("i", this.chipCost);
			pack.Add("j", this.befMaxDrive);
			pack.Add("k", this.befChipCost);
			{
				List<IDictionary<string, object>> array = new List<IDictionary<string, object>>();
				if(resultItems != null)
				{
					foreach (var item in resultItems)
					{
						array.Add(item.ToObject());
					}
				}

				pack.Add ("l", array);
			}
			pack.Add("m", this.goodJogFunPoint);
			pack.Add("n", this.acceptBox);
			pack.Add("o", this.nonAllQuestClear);
			pack.Add("p", this.weaponoidDriveValue);
			{
				List<IDictionary<string, object>> array = new List<IDictionary<string, object>>();
				if(weaponoidQuestResultList != null)
				{
					foreach (var item in weaponoidQuestResultList)
					{
						array.Add(item.ToObject());
					}
				}

				pack.Add ("q", array);
			}
			pack.Add("r", this.weaponoidGaugeUpValue);
			// s and s0 are both skipped when dailyOrderState is null, so a null state stays null
			// through a round trip.
			if(dailyOrderState != null) pack.Add("s", this.dailyOrderState.ToObject());
			if(dailyOrderState != null) pack.Add("s0", this.dailyOrderState.GetType().Name);

			return pack;
		}

	}
}
