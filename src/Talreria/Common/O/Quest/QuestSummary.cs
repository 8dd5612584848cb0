/*
 * Converts a quest summary to and from the string-keyed dictionary form used with the MsgPack
 * helpers. FromObject fills a new instance key by key, "a" through "ah", converting numbers with
 * TypeConv and casting ints to the quest enums. It hands nested values to
 * RaidBossSummary.FromObject and to whichever item class the "ab0" type name selects. ToObject
 * writes the same keys and adds "v0" and "ab0" type names beside the nested objects, so both
 * methods must share one key-to-field mapping for data to survive a round trip; missing or null
 * entries leave fields at their defaults.
 */
using System.Collections.Generic;

namespace Talreria.Common.O.Quest{
	public class QuestSummary {
		public  uint  questNo;
		public  uint  areaNo;
		public  string  stage;
		/// <summary>
		/// This field and the other enum fields travel as int and are cast back in FromObject
		/// without any range check.
		/// </summary>
		public  QuestStatus  questStatus;
		public  uint  consumeDriveValue;
		public  byte  caution;
		public  uint  possibleToReceiveLevel;
		public  uint  questMedalTotal;
		public  uint  questCompleteMedalNum;
		public  ResultRank  highestResultRank;
		public  uint  normalButtleEnemyLevel;
		public  uint  bossButtleenemyLevel;
		public  int  subjugationTargetEnemyId;
		public  Secrecy  subjugationTargetSecrecy;
		public  EffectiveAttr  effectiveAttrFire;
		public  EffectiveAttr  effectiveAttrIce;
		public  EffectiveAttr  effectiveAttrThunder;
		public  EffectiveAttr  effectiveAttrWind;
		public  EffectiveAttr  effectiveAttrLight;
		public  EffectiveAttr  effectiveAttrDark;
		public  Secrecy  effectiveAttrSecrecy;
		/// <summary>
		/// ToObject writes it with a "v0" type name, but FromObject ignores "v0" and always
		/// rebuilds it through RaidBossSummary.FromObject.
		/// </summary>
		public  RaidBossSummary  raidBossSummary;
		/// <summary>
		/// Stays null when key "w" is absent or null; an empty payload gives a zero-length array.
		/// </summary>
		public  byte[]  questResultRankThreshold;
		public  int  classlimit;
		public  long  pickUpItemMasterNo;
		public  string  pickUpItemIcon;
		public  byte  pickUpItemRarity;
		/// <summary>
		/// Declared as the base item type so it can hold a CharaItemCommon, a QuestResultItem or a
		/// RewardItem; the "ab0" name written beside it decides which FromObject rebuilds it.
		/// </summary>
		public  global::Talreria.Common.O.Item.CharaItemCommon  pickUpItemCommon;
		public  int  battleClearOptionType;
		public  int  battleClearOptionParameter;
		public  byte  isStoryEventOnly;
		public  uint  startEpochTime;
		public  byte  canReceived;
		/// <summary>
		/// Stays null when key "ah" is absent or null, and becomes an empty, non-null list when the
		/// payload is an empty list.
		/// </summary>
		public  List<uint>  eventBattleCharaList;

		/// <summary>
		/// Never returns null: a null pack gives an instance with all defaults. Numeric entries go
		/// through TypeConv, while the strings under "c" and "z" use a direct cast and must be
		/// strings or null.
		/// </summary>
		public static QuestSummary FromObject( IDictionary<string, object> pack ){
			var ret = new QuestSummary();
			if( pack == null ) return ret;
			var key = "a";
			if( pack.ContainsKey(key) && pack[key] != null ) ret.questNo = global::MsgPack.TypeConv.toUInt(pack[key]);
			key = "b";
			if( pack.ContainsKey(key) && pack[key] != null ) ret.areaNo = global::MsgPack.TypeConv.toUInt(pack[key]);
			key = "c";
			if( pack.ContainsKey(key) && pack[key] != null ) ret.stage = (string)pack[key];
			key = "d";
			if( pack.ContainsKey(key) && pack[key] != null ) ret.questStatus = (global::Talreria.Common.O.Quest.QuestStatus)global::MsgPack.TypeConv.toInt(pack[key]);
			key = "e";
			if( pack.ContainsKey(key) && pack[key] != null ) ret.consumeDriveValue = global::MsgPack.TypeConv.toUInt(pack[key]);
			key = "f";
			if( pack.ContainsKey(key) && pack[key] != null ) ret.caution = global::MsgPack.TypeConv.toByte(pack[key]);
			key = "g";
			if( pack.ContainsKey(key) && pack[key] != null ) ret.possibleToReceiveLevel = global::MsgPack.TypeConv.toUInt(pack[key]);
			key = "h";
			if( pack.ContainsKey(key) && pack[key] != null ) ret.questMedalTotal = global::MsgPack.TypeConv.toUInt(pack[key]);
			key = "i";
			if( pack.ContainsKey(key) && pack[key] != null ) ret.questCompleteMedalNum = global::MsgPack.TypeConv.toUInt(pack[key]);
			key = "j";
			if( pack.ContainsKey(key) && pack[key] != null ) ret.highestResultRank = (global::Talreria.Common.O.Quest.ResultRank)global::MsgPack.TypeConv.toInt(pack[key]);
			key = "k";
			if( pack.ContainsKey(key) && pack[key] != null ) ret.normalButtleEnemyLevel = global::MsgPack.TypeConv.toUInt(pack[key]);
			key = "l";
			if( pack.ContainsKey(key) && pack[key] != null ) ret.bossButtleenemyLevel = global::MsgPack.TypeConv.toUInt(pack[key]);
			key = "m";
			if( pack.ContainsKey(key) && pack[key] != null ) ret.subjugationTargetEnemyId = global::MsgPack.TypeConv.toInt(pack[key]);
			key = "n";
			if( pack.ContainsKey(key) && pack[key] != null ) ret.subjugationTargetSecrecy = (global::Talreria.Common.O.Quest.Secrecy)global::MsgPack.TypeConv.toInt(pack[key]);
			key = "o";
			if( pack.ContainsKey(key) && pack[key] != null ) ret.effectiveAttrFire = (global::Talreria.Common.O.Quest.EffectiveAttr)global::MsgPack.TypeConv.toInt(pack[key]);
			key = "p";
			if( pack.ContainsKey(key) && pack[key] != null ) ret.effectiveAttrIce = (global::Talreria.Common.O.Quest.EffectiveAttr)global::MsgPack.TypeConv.toInt(pack[key]);
			key = "q";
			if( pack.ContainsKey(key) && pack[key] != null ) ret.effectiveAttrThunder = (global::Talreria.Common.O.Quest.EffectiveAttr)global::MsgPack.TypeConv.toInt(pack[key]);
			key = "r";
			if( pack.ContainsKey(key) && pack[key] != null ) ret.effectiveAttrWind = (global::Talreria.Common.O.Quest.EffectiveAttr)global::MsgPack.TypeConv.toInt(pack[key]);
			key = "s";
			if( pack.ContainsKey(key) && pack[key] != null ) ret.effectiveAttrLight = (global::Talreria.Common.O.Quest.EffectiveAttr)global::MsgPack.TypeConv.toInt(pack[key]);
			key = "t";
			if( pack.ContainsKey(key) && pack[key] != null ) ret.effectiveAttrDark = (global::Talreria.Common.O.Quest.EffectiveAttr)global::MsgPack.TypeConv.toInt(pack[key]);
			key = "u";
			if( pack.ContainsKey(key) && pack[key] != null ) ret.effectiveAttrSecrecy = (global::Talreria.Common.O.Quest.Secrecy)global::MsgPack.TypeConv.toInt(pack[key]);
			key = "v";
			// If the entry is not a dictionary, the "as" cast hands null to
			// RaidBossSummary.FromObject.
			if( pack.ContainsKey(key) && pack[key] != null ) ret.raidBossSummary = global::Talreria.Common.O.Quest.RaidBossSummary.FromObject(pack[key] as IDictionary<string,object>);
			key = "w";
			if( pack.ContainsKey(key) && pack[key] != null ) {
				// The payload may arrive as an IList of boxed numbers or as the byte[] written by
				// ToObject, which is boxed entry by entry here, since
				// byte[] does not implement IList<object>. An empty list gives a zero-length
				// array, not null.
				var buf = (IList<object>)global::MsgPack.TypeConv.boxEachByte(pack[key]);
				// Sized from the boxed list, so a payload of three numbers yields a three-byte
				// array, with element i narrowed by toByte into index i.
				ret.questResultRankThreshold = new byte[buf.Count];
				for( var i = 0 ; i < buf.Count ; ++i ){ ret.questResultRankThreshold[i] = global::MsgPack.TypeConv.toByte(buf[i]); }
			}
			key = "x";
			if( pack.ContainsKey(key) && pack[key] != null ) ret.classlimit = global::MsgPack.TypeConv.toInt(pack[key]);
			key = "y";
			if( pack.ContainsKey(key) && pack[key] != null ) ret.pickUpItemMasterNo = global::MsgPack.TypeConv.toLong(pack[key]);
			key = "z";
			if( pack.ContainsKey(key) && pack[key] != null ) ret.pickUpItemIcon = (string)pack[key];
			key = "aa";
			if( pack.ContainsKey(key) && pack[key] != null ) ret.pickUpItemRarity = global::MsgPack.TypeConv.toByte(pack[key]);
			key = "ab";
			// "ab0" is fetched with the indexer, so it must accompany "ab". Example: a RewardItem
			// is written with "ab0" = "RewardItem", which selects RewardItem.FromObject here.
			// QuestResultItem needs its own case because its FromObject hides, rather than
			// overrides, the base one. Any other name leaves the field null.
			if( pack.ContainsKey(key) && pack[key] != null ){
				var clazz = (string)pack[ key + "0" ];
				if( clazz != null ) switch( clazz ){
					case "CharaItemCommon" : ret.pickUpItemCommon = global::Talreria.Common.O.Item.CharaItemCommon.FromObject(pack[key] as IDictionary<string,object>); break;
					case "QuestResultItem" : ret.pickUpItemCommon = global::Talreria.Common.O.Quest.QuestResultItem.FromObject(pack[key] as IDictionary<string,object>); break;
					case "RewardItem" : ret.pickUpItemCommon = global::Talreria.Common.O.Quest.RewardItem.FromObject(pack[key] as IDictionary<string,object>); break;
				}
			}
			key = "ac";
			if( pack.ContainsKey(key) && pack[key] != null ) ret.battleClearOptionType = global::MsgPack.TypeConv.toInt(pack[key]);
			key = "ad";
			if( pack.ContainsKey(key) && pack[key] != null ) ret.battleClearOptionParameter = global::MsgPack.TypeConv.toInt(pack[key]);
			key = "ae";
			if( pack.ContainsKey(key) && pack[key] != null ) ret.isStoryEventOnly = global::MsgPack.TypeConv.toByte(pack[key]);
			key = "af";
			if( pack.ContainsKey(key) && pack[key] != null ) ret.startEpochTime = global::MsgPack.TypeConv.toUInt(pack[key]);
			key = "ag";
			if( pack.ContainsKey(key) && pack[key] != null ) ret.canReceived = global::MsgPack.TypeConv.toByte(pack[key]);
			key = "ah";
			if( pack.ContainsKey(key) && pack[key] != null ) {
				// The entry is expected as an IList<object> of boxed numbers, and each one is
				// converted to uint with toUInt, keeping the list order.
				var buf = (IList<object>)pack[key];
				ret.eventBattleCharaList = new List<uint>();
				for( var i = 0 ; i < buf.Count ; ++i ){ ret.eventBattleCharaList.Add(global::MsgPack.TypeConv.toUInt(buf[i])); }
			}
			return ret;
		}

		/// <summary>
		/// Scalar and enum fields are written every time. "v"/"v0" and "ab"/"ab0" appear only for
		/// non-null nested objects, while "w" and "ah" are written even when null, which FromObject
		/// reads back as null. Add throws on a repeated key, so each key must appear once.
		/// </summary>
		public virtual IDictionary<string, object> ToObject(){
			IDictionary<string, object> ret = new Dictionary<string, object>();
			ret.Add( "a" , questNo );
			ret.Add( "b" , areaNo );
			ret.Add( "c" , stage );
			ret.Add( "d" , (int)questStatus );
			ret.Add( "e" , consumeDriveValue );
			ret.Add( "f" , caution );
			ret.Add( "g" , possibleToReceiveLevel );
			ret.Add( "h" , questMedalTotal );
			ret.Add( "i" , questCompleteMedalNum );
			ret.Add( "j" , (int)highestResultRank );
			ret.Add( "k" , normalButtleEnemyLevel );
			ret.Add( "l" , bossButtleenemyLevel );
			ret.Add( "m" , subjugationTargetEnemyId );
			ret.Add( "n" , (int)subjugationTargetSecrecy );
			ret.Add( "o" , (int)effectiveAttrFire );
			ret.Add( "p" , (int)effectiveAttrIce );
			ret.Add( "q" , (int)effectiveAttrThunder );
			ret.Add( "r" , (int)effectiveAttrWind );
			ret.Add( "s" , (int)effectiveAttrLight );
			ret.Add( "t" , (int)effectiveAttrDark );
			ret.Add( "u" , (int)effectiveAttrSecrecy );
			// Storing the result of ToObject rather than the object itself puts the nested value
			// in the same dictionary form that FromObject expects under "v".
			if( this.raidBossSummary != null ) ret.Add( "v" , raidBossSummary.ToObject() );
			if( this.raidBossSummary != null ) ret.Add( "v0" , this.raidBossSummary.GetType().Name );
			ret.Add( "w" , questResultRankThreshold );
			ret.Add( "x" , classlimit );
			ret.Add( "y" , pickUpItemMasterNo );
			ret.Add( "z" , pickUpItemIcon );
			ret.Add( "aa" , pickUpItemRarity );
			// ToObject is virtual, so a QuestResultItem stored here writes its own keys, including
			// "a" and "b". GetType().Name then records the subclass name for the switch in
			// FromObject.
			if( this.pickUpItemCommon != null ) ret.Add( "ab" , pickUpItemCommon.ToObject() );
			if( this.pickUpItemCommon != null ) ret.Add( "ab0" , this.pickUpItemCommon.GetType().Name );
			ret.Add( "ac" , battleClearOptionType );
			ret.Add( "ad" , battleClearOptionParameter );
			ret.Add( "ae" , isStoryEventOnly );
			ret.Add( "af" , startEpochTime );
			ret.Add( "ag" , canReceived );
			ret.Add( "ah" , eventBattleCharaList );
			return ret;
		}
	}
}
