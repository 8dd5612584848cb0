/*
 * Collects the optional criteria of a shop item search, each paired with a bool flag that decides
 * whether it takes part. The constructor turns every flag off, sets numbers to 0 and names to
 * empty, puts the server kind, type and detail codes at -1, and sets rarity to 1. Each Set* method
 * writes a value together with its flag, and CheckParameter reports whether any flag is on.
 * searchDate and the name strings have no flag.
 */
using System;

namespace Parameter.MyShop
{
	public class SearchMyShopItemParam
	{
		public DateTime searchDate;

		public bool itemMasterNOEnable;

		public long itemMasterNO;

		public string itemName;

		public bool elementMasterNOEnable1;

		public int elementMasterNO1;

		public string elementName1;

		public bool elementMasterNOEnable2;

		public int elementMasterNO2;

		public string elementName2;

		public bool elementMasterNOEnable3;

		public int elementMasterNO3;

		public string elementName3;

		public bool elementMasterNOEnable4;

		public int elementMasterNO4;

		public string elementName4;

		public bool itemKindEnable;

		public int itemKind;

		public int itemKindServer;

		public int itemKindServer2nd;

		public bool itemTypeEnable;

		public int itemType;

		public int itemTypeServer;

		public bool itemTypeDetailEnable;

		public int itemTypeDetail;

		public bool attributeEnable;

		public int attribute;

		public bool attributeValueEnable;

		public uint attributeValue;

		public bool grindValueEnable;

		public uint grindValue;

		public bool elementNumEnable;

		public uint elementNum;

		public bool potentialEnable;

		public uint potential;

		public bool rarityEnable;

		public uint rarity;

		public byte rarityCondition;

		public bool minValueEnable;

		public ulong minValue;

		public bool maxValueEnable;

		public ulong maxValue;

		public SearchMyShopItemParam()
		{
			searchDate = default(DateTime);
			itemMasterNOEnable = false;
			itemMasterNO = 0L;
			itemName = string.Empty;
			elementMasterNOEnable1 = false;
			elementMasterNO1 = 0;
			elementName1 = string.Empty;
			elementMasterNOEnable2 = false;
			elementMasterNO2 = 0;
			elementName2 = string.Empty;
			elementMasterNOEnable3 = false;
			elementMasterNO3 = 0;
			elementName3 = string.Empty;
			elementMasterNOEnable4 = false;
			elementMasterNO4 = 0;
			elementName4 = string.Empty;
			itemKindEnable = false;
			itemKind = 0;
			// -1 marks an unset server code, and SetItemKind falls back to it for the second code
			// when that argument is omitted.
			itemKindServer = -1;
			itemKindServer2nd = -1;
			itemTypeEnable = false;
			itemType = 0;
			itemTypeServer = -1;
			itemTypeDetailEnable = false;
			itemTypeDetail = -1;
			attributeEnable = false;
			attribute = 0;
			attributeValueEnable = false;
			attributeValue = 0u;
			grindValueEnable = false;
			grindValue = 0u;
			elementNumEnable = false;
			elementNum = 0u;
			potentialEnable = false;
			potential = 0u;
			rarityEnable = false;
			// Rarity starts at 1, which SetRarity treats as no filter unless the condition byte is
			// 1.
			rarity = 1u;
			rarityCondition = 0;
			minValueEnable = false;
			minValue = 0uL;
			maxValueEnable = false;
			maxValue = 0uL;
		}

		/// <summary>
		/// The setters from here through SetItemTypeDetail always turn their flag on, and none
		/// turns it off. Clearing one of these criteria needs a new instance or a direct field
		/// write.
		/// </summary>
		public void SetItemMasterNO(long _value)
		{
			itemMasterNOEnable = true;
			itemMasterNO = _value;
		}

		public void SetElementMasterNO1(int _value)
		{
			elementMasterNOEnable1 = true;
			elementMasterNO1 = _value;
		}

		public void SetElementMasterNO2(int _value)
		{
			elementMasterNOEnable2 = true;
			elementMasterNO2 = _value;
		}

		public void SetElementMasterNO3(int _value)
		{
			elementMasterNOEnable3 = true;
			elementMasterNO3 = _value;
		}

		public void SetElementMasterNO4(int _value)
		{
			elementMasterNOEnable4 = true;
			elementMasterNO4 = _value;
		}

		public void SetItemKind(int _value, int _serverValue, int _serverValue2nd = -1)
		{
			itemKindEnable = true;
			itemKind = _value;
			itemKindServer = _serverValue;
			itemKindServer2nd = _serverValue2nd;
		}

		public void SetItemType(int _value, int _serverValue)
		{
			itemTypeEnable = true;
			itemType = _value;
			itemTypeServer = _serverValue;
		}

		public void SetItemTypeDetail(int _value)
		{
			itemTypeDetailEnable = true;
			itemTypeDetail = _value;
		}

		public void SetAttribute(int _value)
		{
			// From here on, the flag follows the value. attribute needs a positive value, so 0 or
			// a negative one disables it, and the unsigned setters below enable only on a nonzero
			// value. Passing 0 after a real value switches that criterion back off.
			attributeEnable = ((_value > 0) ? true : false);
			attribute = _value;
		}

		public void SetAttributeValue(uint _value)
		{
			attributeValueEnable = ((_value != 0) ? true : false);
			attributeValue = _value;
		}

		public void SetGrindValue(uint _value)
		{
			grindValueEnable = ((_value != 0) ? true : false);
			grindValue = _value;
		}

		public void SetElementNum(uint _value)
		{
			elementNumEnable = ((_value != 0) ? true : false);
			elementNum = _value;
		}

		public void SetPotential(uint _value)
		{
			potentialEnable = ((_value != 0) ? true : false);
			potential = _value;
		}

		public void SetRarity(uint _value, byte _condition)
		{
			// Enabled when rarity exceeds 1 or the condition byte is 1. SetRarity(1, 0) leaves it
			// off, while SetRarity(1, 1) and SetRarity(4, 0) turn it on.
			rarityEnable = ((_value > 1 || _condition == 1) ? true : false);
			rarity = _value;
			rarityCondition = _condition;
		}

		public void SetMinValue(ulong _value)
		{
			minValueEnable = ((_value != 0) ? true : false);
			minValue = _value;
		}

		public void SetMaxValue(ulong _value)
		{
			maxValueEnable = ((_value != 0) ? true : false);
			maxValue = _value;
		}

		public bool CheckParameter()
		{
			// A fresh instance returns false. So does one with only itemName or the element names
			// filled, since those strings carry no flag.
			bool isSet = itemMasterNOEnable || elementMasterNOEnable1 || elementMasterNOEnable2 || elementMasterNOEnable3 || elementMasterNOEnable4 || itemKindEnable || itemTypeEnable || itemTypeDetailEnable || attributeEnable || attributeValueEnable || grindValueEnable || elementNumEnable || potentialEnable || rarityEnable || minValueEnable || maxValueEnable;
			return isSet;
		}
	}
}
