/*
 * Converts a quest result item to and from the string-keyed dictionary form used with the MsgPack
 * helpers. It adds a result type and a new-item byte to the shared item fields of CharaItemCommon.
 * FromObject builds a fresh instance and copies each short key, "a" through "ah", into its field
 * after numeric conversion. It then rebuilds the polymorphic exparams object from key "ai", using
 * the class name stored under "ai0". ToObject writes the same keys back, so the two methods
 * round-trip only while their key-to-field mapping stays identical, and any key that is missing or
 * null leaves its field at the default value.
 */
using System.Collections.Generic;

namespace Talreria.Common.O.Quest{
	/// <summary>
	/// ToObject overrides the base method, so a QuestResultItem held in a CharaItemCommon variable
	/// writes its own keys. FromObject only hides the base method with new, so reading the data
	/// back needs the caller to pick QuestResultItem.FromObject explicitly, as QuestSummary does
	/// through its "ab0" type name.
	/// </summary>
	public class QuestResultItem : global::Talreria.Common.O.Item.CharaItemCommon {
		/// <summary>
		/// Sent under key "a" as its int value; FromObject casts whatever int arrives back to
		/// ResultType without checking that it names a defined member.
		/// </summary>
		public  ResultType  resultType;
		/// <summary>
		/// Sent under key "b"; read through toByte, so an absent or null entry leaves 0.
		/// </summary>
		public  byte  newItem;

		/// <summary>
		/// Never returns null: a null pack yields an instance with every field at its default. Each
		/// key is read on its own with ContainsKey plus a non-null check, so a partial dictionary
		/// fills only the fields it carries. The string fields under "f" and "i" use a direct cast,
		/// so their values must be a string or null, or the cast throws InvalidCastException.
		/// </summary>
		public static new QuestResultItem FromObject( IDictionary<string, object> pack ){
			var ret = new QuestResultItem();
			if( pack == null ) return ret;
			// Keys run "a" to "z", then "aa", "ab" and so on, one per field, in the same order
			// ToObject writes them. Changing a letter here without the same change in ToObject
			// makes a field land in the wrong place or vanish on the round trip.
			var key = "a";
			if( pack.ContainsKey(key) && pack[key] != null ) ret.resultType = (global::Talreria.Common.O.Quest.ResultType)global::MsgPack.TypeConv.toInt(pack[key]);
			key = "b";
			if( pack.ContainsKey(key) && pack[key] != null ) ret.newItem = global::MsgPack.TypeConv.toByte(pack[key]);
			key = "c";
			if( pack.ContainsKey(key) && pack[key] != null ) ret.itemno = global::MsgPack.TypeConv.toLong(pack[key]);
			key = "d";
			if( pack.ContainsKey(key) && pack[key] != null ) ret.masterno = global::MsgPack.TypeConv.toLong(pack[key]);
			key = "e";
			if( pack.ContainsKey(key) && pack[key] != null ) ret.ismobile = global::MsgPack.TypeConv.toByte(pack[key]);
			key = "f";
			if( pack.ContainsKey(key) && pack[key] != null ) ret.name = (string)pack[key];
			key = "g";
			if( pack.ContainsKey(key) && pack[key] != null ) ret.rarity = global::MsgPack.TypeConv.toByte(pack[key]);
			key = "h";
			if( pack.ContainsKey(key) && pack[key] != null ) ret.sortindex = global::MsgPack.TypeConv.toInt(pack[key]);
			key = "i";
			if( pack.ContainsKey(key) && pack[key] != null ) ret.icon = (string)pack[key];
			key = "j";
			if( pack.ContainsKey(key) && pack[key] != null ) ret.basevalue = global::MsgPack.TypeConv.toLong(pack[key]);
			key = "k";
			if( pack.ContainsKey(key) && pack[key] != null ) ret.commonflag0 = global::MsgPack.TypeConv.toByte(pack[key]);
			key = "l";
			if( pack.ContainsKey(key) && pack[key] != null ) ret.commonflag1 = global::MsgPack.TypeConv.toByte(pack[key]);
			key = "m";
			if( pack.ContainsKey(key) && pack[key] != null ) ret.commonflag2 = global::MsgPack.TypeConv.toByte(pack[key]);
			key = "n";
			if( pack.ContainsKey(key) && pack[key] != null ) ret.commonflag3 = global::MsgPack.TypeConv.toByte(pack[key]);
			key = "o";
			if( pack.ContainsKey(key) && pack[key] != null ) ret.commonflag4 = global::MsgPack.TypeConv.toByte(pack[key]);
			key = "p";
			if( pack.ContainsKey(key) && pack[key] != null ) ret.commonflag5 = global::MsgPack.TypeConv.toByte(pack[key]);
			key = "q";
			if( pack.ContainsKey(key) && pack[key] != null ) ret.commonflag6 = global::MsgPack.TypeConv.toByte(pack[key]);
			key = "r";
			if( pack.ContainsKey(key) && pack[key] != null ) ret.commonflag7 = global::MsgPack.TypeConv.toByte(pack[key]);
			key = "s";
			if( pack.ContainsKey(key) && pack[key] != null ) ret.commonflag8 = global::MsgPack.TypeConv.toByte(pack[key]);
			key = "t";
			if( pack.ContainsKey(key) && pack[key] != null ) ret.param0 = global::MsgPack.TypeConv.toLong(pack[key]);
			key = "u";
			if( pack.ContainsKey(key) && pack[key] != null ) ret.param1 = global::MsgPack.TypeConv.toLong(pack[key]);
			key = "v";
			if( pack.ContainsKey(key) && pack[key] != null ) ret.param2 = global::MsgPack.TypeConv.toLong(pack[key]);
			key = "w";
			if( pack.ContainsKey(key) && pack[key] != null ) ret.param3 = global::MsgPack.TypeConv.toLong(pack[key]);
			key = "x";
			if( pack.ContainsKey(key) && pack[key] != null ) ret.param4 = global::MsgPack.TypeConv.toLong(pack[key]);
			key = "y";
			if( pack.ContainsKey(key) && pack[key] != null ) ret.statustype = global::MsgPack.TypeConv.toByte(pack[key]);
			key = "z";
			if( pack.ContainsKey(key) && pack[key] != null ) ret.statusvalue = global::MsgPack.TypeConv.toInt(pack[key]);
			key = "aa";
			if( pack.ContainsKey(key) && pack[key] != null ) ret.enablemale = global::MsgPack.TypeConv.toByte(pack[key]);
			key = "ab";
			if( pack.ContainsKey(key) && pack[key] != null ) ret.enablefemale = global::MsgPack.TypeConv.toByte(pack[key]);
			key = "ac";
			if( pack.ContainsKey(key) && pack[key] != null ) ret.flagrace = global::MsgPack.TypeConv.toInt(pack[key]);
			key = "ad";
			if( pack.ContainsKey(key) && pack[key] != null ) ret.flagjob = global::MsgPack.TypeConv.toInt(pack[key]);
			key = "ae";
			if( pack.ContainsKey(key) && pack[key] != null ) ret.packOverFlow = global::MsgPack.TypeConv.toByte(pack[key]);
			key = "af";
			if( pack.ContainsKey(key) && pack[key] != null ) ret.pso2Equipment = global::MsgPack.TypeConv.toByte(pack[key]);
			key = "ag";
			if( pack.ContainsKey(key) && pack[key] != null ) ret.saleValue = global::MsgPack.TypeConv.toLong(pack[key]);
			key = "ah";
			if( pack.ContainsKey(key) && pack[key] != null ) ret.paidScratchFlag = global::MsgPack.TypeConv.toInt(pack[key]);
			// exparams can be any of many classes, so ToObject stores the runtime class name under
			// "ai0" beside the data under "ai". Here "ai0" is fetched with the indexer rather than
			// ContainsKey, so any pack that has "ai" must also carry "ai0".
			key = "ai";
			if( pack.ContainsKey(key) && pack[key] != null ){
				var clazz = (string)pack[ key + "0" ];
				// A null or unrecognised class name matches no case and leaves exparams null.
				// Example: a WeaponExParams instance is written with "ai0" = "WeaponExParams",
				// which selects WeaponExParams.FromObject here, while a class whose name is not
				// listed would be written but not read back. The "as" cast passes null to the
				// chosen FromObject when "ai" is not a dictionary.
				if( clazz != null ) switch( clazz ){
					case "AddonExParams" : ret.exparams = global::Talreria.Common.O.Item.AddonExParams.FromObject(pack[key] as IDictionary<string,object>); break;
					case "AvaterWeaponExParams" : ret.exparams = global::Talreria.Common.O.Item.AvaterWeaponExParams.FromObject(pack[key] as IDictionary<string,object>); break;
					case "ChipExParams" : ret.exparams = global::Talreria.Common.O.Item.ChipExParams.FromObject(pack[key] as IDictionary<string,object>); break;
					case "CostumeExParams" : ret.exparams = global::Talreria.Common.O.Item.CostumeExParams.FromObject(pack[key] as IDictionary<string,object>); break;
					case "GadgetExParams" : ret.exparams = global::Talreria.Common.O.Item.GadgetExParams.FromObject(pack[key] as IDictionary<string,object>); break;
					case "PartsExParams" : ret.exparams = global::Talreria.Common.O.Item.PartsExParams.FromObject(pack[key] as IDictionary<string,object>); break;
					case "PATechDiskExParams" : ret.exparams = global::Talreria.Common.O.Item.PATechDiskExParams.FromObject(pack[key] as IDictionary<string,object>); break;
					case "PetCandyParams" : ret.exparams = global::Talreria.Common.O.Item.PetCandyParams.FromObject(pack[key] as IDictionary<string,object>); break;
					case "PetEggParams" : ret.exparams = global::Talreria.Common.O.Item.PetEggParams.FromObject(pack[key] as IDictionary<string,object>); break;
					case "StackAddMagDeviceExParams" : ret.exparams = global::Talreria.Common.O.Item.StackAddMagDeviceExParams.FromObject(pack[key] as IDictionary<string,object>); break;
					case "StackBoostExParams" : ret.exparams = global::Talreria.Common.O.Item.StackBoostExParams.FromObject(pack[key] as IDictionary<string,object>); break;
					case "StackCommonExParams" : ret.exparams = global::Talreria.Common.O.Item.StackCommonExParams.FromObject(pack[key] as IDictionary<string,object>); break;
					case "StackHealExParams" : ret.exparams = global::Talreria.Common.O.Item.StackHealExParams.FromObject(pack[key] as IDictionary<string,object>); break;
					case "StackMagAAExParams" : ret.exparams = global::Talreria.Common.O.Item.StackMagAAExParams.FromObject(pack[key] as IDictionary<string,object>); break;
					case "StackMagCLExParams" : ret.exparams = global::Talreria.Common.O.Item.StackMagCLExParams.FromObject(pack[key] as IDictionary<string,object>); break;
					case "StackMagFDExParams" : ret.exparams = global::Talreria.Common.O.Item.StackMagFDExParams.FromObject(pack[key] as IDictionary<string,object>); break;
					case "StackMagHTExParams" : ret.exparams = global::Talreria.Common.O.Item.StackMagHTExParams.FromObject(pack[key] as IDictionary<string,object>); break;
					case "StackMagLVExParams" : ret.exparams = global::Talreria.Common.O.Item.StackMagLVExParams.FromObject(pack[key] as IDictionary<string,object>); break;
					case "StackMagPBExParams" : ret.exparams = global::Talreria.Common.O.Item.StackMagPBExParams.FromObject(pack[key] as IDictionary<string,object>); break;
					case "StackMagSAAExParams" : ret.exparams = global::Talreria.Common.O.Item.StackMagSAAExParams.FromObject(pack[key] as IDictionary<string,object>); break;
					case "StackMagTAExParams" : ret.exparams = global::Talreria.Common.O.Item.StackMagTAExParams.FromObject(pack[key] as IDictionary<string,object>); break;
					case "StackMusicDiscExParams" : ret.exparams = global::Talreria.Common.O.Item.StackMusicDiscExParams.FromObject(pack[key] as IDictionary<string,object>); break;
					case "StackPaidPassExParams" : ret.exparams = global::Talreria.Common.O.Item.StackPaidPassExParams.FromObject(pack[key] as IDictionary<string,object>); break;
					case "StackPaidTicketExParams" : ret.exparams = global::Talreria.Common.O.Item.StackPaidTicketExParams.FromObject(pack[key] as IDictionary<string,object>); break;
					case "StackRoomGoodsExParams" : ret.exparams = global::Talreria.Common.O.Item.StackRoomGoodsExParams.FromObject(pack[key] as IDictionary<string,object>); break;
					case "StackToolExParams" : ret.exparams = global::Talreria.Common.O.Item.StackToolExParams.FromObject(pack[key] as IDictionary<string,object>); break;
					case "WeaponExParams" : ret.exparams = global::Talreria.Common.O.Item.WeaponExParams.FromObject(pack[key] as IDictionary<string,object>); break;
				}
			}
			return ret;
		}

		/// <summary>
		/// Every scalar field is written, null strings included, so the result always has keys "a"
		/// through "ah"; "ai" and "ai0" appear only when exparams is set. Add on a fresh Dictionary
		/// throws ArgumentException on a repeated key, so each key must appear only once below.
		/// </summary>
		public override IDictionary<string, object> ToObject(){
			IDictionary<string, object> ret = new Dictionary<string, object>();
			// The enum goes out as int because FromObject reads it back through toInt and a cast.
			ret.Add( "a" , (int)resultType );
			ret.Add( "b" , newItem );
			ret.Add( "c" , itemno );
			ret.Add( "d" , masterno );
			ret.Add( "e" , ismobile );
			ret.Add( "f" , name );
			ret.Add( "g" , rarity );
			ret.Add( "h" , sortindex );
			ret.Add( "i" , icon );
			ret.Add( "j" , basevalue );
			ret.Add( "k" , commonflag0 );
			ret.Add( "l" , commonflag1 );
			ret.Add( "m" , commonflag2 );
			ret.Add( "n" , commonflag3 );
			ret.Add( "o" , commonflag4 );
			ret.Add( "p" , commonflag5 );
			ret.Add( "q" , commonflag6 );
			ret.Add( "r" , commonflag7 );
			ret.Add( "s" , commonflag8 );
			ret.Add( "t" , param0 );
			ret.Add( "u" , param1 );
			ret.Add( "v" , param2 );
			ret.Add( "w" , param3 );
			ret.Add( "x" , param4 );
			ret.Add( "y" , statustype );
			ret.Add( "z" , statusvalue );
			ret.Add( "aa" , enablemale );
			ret.Add( "ab" , enablefemale );
			ret.Add( "ac" , flagrace );
			ret.Add( "ad" , flagjob );
			ret.Add( "ae" , packOverFlow );
			ret.Add( "af" , pso2Equipment );
			ret.Add( "ag" , saleValue );
			ret.Add( "ah" , paidScratchFlag );
			// GetType().Name gives the runtime class name without its namespace, which is exactly
			// the string the switch in FromObject matches against.
			if( this.exparams != null ) ret.Add( "ai" , exparams.ToObject() );
			if( this.exparams != null ) ret.Add( "ai0" , this.exparams.GetType().Name );
			return ret;
		}
	}
}
