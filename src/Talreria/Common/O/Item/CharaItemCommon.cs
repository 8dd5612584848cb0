/*
 * Holds the common fields of a character item and converts them to and from a string-keyed
 * dictionary whose keys are short letter codes, 'a' to 'af' for the plain fields plus 'ag' and
 * 'ag0' for the extra parameters. FromObject builds a new instance field by field and leaves
 * defaults for absent or null entries. ToObject writes the same letters back, so the two methods
 * have to change together to stay a round trip. The per-kind extra data lives in exparams, a
 * CharaItemExParams subclass: ToObject stores its dictionary under 'ag' and its runtime class name
 * under 'ag0', and FromObject picks the matching subclass parser by that name. The XmlInclude
 * attributes let XmlSerializer accept the two quest item subclasses wherever this type is
 * declared.
 */
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using UnityEngine;
using MsgPack;

// クラス
//   アイテム情報共通項目

namespace Talreria.Common.O.Item
{
	//--------------------------------------------
	//	アイテム情報共通項目
	//--------------------------------------------
	[XmlInclude(typeof(global::Talreria.Common.O.Quest.RewardItem))]
	[XmlInclude(typeof(global::Talreria.Common.O.Quest.QuestResultItem))]
	public class CharaItemCommon
	{

		/// <summary>
		/// Serialized under key 'a' by both FromObject and ToObject, while FriendItemCommon puts
		/// its itemno under 'f'.
		/// </summary>
		public long itemno;

		// プロジェクトID
		public long masterno;

		// マスタデータ抽出先明示化フラグ(0=default,1=mobile)
		public byte ismobile;

		// アイテム名文字列
		public string name;

		// レアリティ(0:黒,1:黄，2:赤，3:青，4:銀)
		public byte rarity;

		// ソートキー
		public int sortindex;

		// アイコンの参照名
		public string icon;

		// 市場取引額に影響する値
		public long basevalue;

		// 共通フラグ(0) 0:価値なし 1:合成推奨 2:合成不可 3:店舗売却不可 4-7:未定義
		public byte commonflag0;

		// 共通フラグ(1) 0:施設倉庫保管不可 1:交換/譲渡不可 2-7:未定義
		public byte commonflag1;

		// 共通フラグ(2) 0:市場出荷不可  1-7:未定義
		public byte commonflag2;

		// 共通フラグ(3) 0:キャラ転送不可  1-7:未定義
		public byte commonflag3;

		// 共通フラグ(4) 0:1:未定義
		public byte commonflag4;

		// 共通フラグ(5) 0:1:未定義
		public byte commonflag5;

		// 共通フラグ(6) 0:1:未定義
		public byte commonflag6;

		// 共通フラグ(7) 0:1:未定義
		public byte commonflag7;

		// 共通フラグ(8) 0:1:未定義
		public byte commonflag8;

		// 汎用パラメータ0
		public long param0;
		// 汎用パラメータ1
		public long param1;
		// 汎用パラメータ2
		public long param2;
		// 汎用パラメータ3
		public long param3;
		// 汎用パラメータ4
		public long param4;

		// ステータスタイプ(0=非対応)

		public byte statustype;
		// ステータス値(0で対)
		public int statusvalue;

		//--------------------------------------------
		//	装備制限条件(なし状態は全て1)
		//--------------------------------------------
		// 性別OK(0=NG,1=OK) 
		public byte enablemale;
		public byte enablefemale;
		// 種族OK(1=OK,0=NG) flagが0000,0100,1000,1100の4パターンのいずれかであれば装備可能
		public int flagrace;
		// 職業OK(1=OK,0=NG) flagが00000~11111のいずれかであれば装備可能
		public int flagjob;

		//--------------------------------------------
		//	PSO2仕様の追加項目
		//--------------------------------------------
		public byte packOverFlow; // PSO2用(0: カオス、7:S、8:A …)
		public byte pso2Equipment; // 装備品であるか否か
		public long saleValue; // NPC売却時の値段
		/// <summary>
		/// Kept as an int, unlike the other flags. FromObject reads it through TypeConv.toInt and
		/// ToObject writes the int as it stands.
		/// </summary>
		public int paidScratchFlag;            // スクラッチに含まれるか否か

		//--------------------------------------------
		//	固有持ち情報
		//--------------------------------------------
		public CharaItemExParams	exparams;

		//--------------------------------------------
		//		Objectパース
		//--------------------------------------------
		public static CharaItemCommon FromObject( IDictionary<string, object> pack )
		{
			// The instance is created before the null check, so a null pack still yields a usable
			// object with every number at zero and name, icon and exparams null.
			CharaItemCommon retbp = new CharaItemCommon();
			if( pack == null )
			{
				return retbp;
			}

			// Each key is read only when it is present and non-null, so a missing key keeps the
			// field's default instead of failing. The letters must match the ones ToObject writes;
			// for example, 'e' is rarity in both methods.
			string ptag = "a";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.itemno = TypeConv.toLong(pack[ptag]);
			ptag = "b";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.masterno = TypeConv.toLong(pack[ptag]);
			ptag = "c";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.ismobile = TypeConv.toByte(pack[ptag]);
			ptag = "d";
			// Strings are cast rather than converted through TypeConv, so a non-string value under
			// 'd' or 'g' makes the cast throw InvalidCastException.
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.name = (string)pack[ptag];
			ptag = "e";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.rarity = TypeConv.toByte(pack[ptag]);
			ptag = "f";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.sortindex = TypeConv.toInt(pack[ptag]);
			ptag = "g";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.icon = (string)pack[ptag];
			ptag = "h";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.basevalue = TypeConv.toLong(pack[ptag]);
			ptag = "i";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.commonflag0 = TypeConv.toByte(pack[ptag]);
			ptag = "j";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.commonflag1 = TypeConv.toByte(pack[ptag]);
			ptag = "k";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.commonflag2 = TypeConv.toByte(pack[ptag]);
			ptag = "l";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.commonflag3 = TypeConv.toByte(pack[ptag]);
			ptag = "m";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.commonflag4 = TypeConv.toByte(pack[ptag]);
			ptag = "n";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.commonflag5 = TypeConv.toByte(pack[ptag]);
			ptag = "o";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.commonflag6 = TypeConv.toByte(pack[ptag]);
			ptag = "p";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.commonflag7 = TypeConv.toByte(pack[ptag]);
			ptag = "q";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.commonflag8 = TypeConv.toByte(pack[ptag]);
			ptag = "r";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.param0 = TypeConv.toLong(pack[ptag]);
			ptag = "s";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.param1 = TypeConv.toLong(pack[ptag]);
			ptag = "t";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.param2 = TypeConv.toLong(pack[ptag]);
			ptag = "u";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.param3 = TypeConv.toLong(pack[ptag]);
			ptag = "v";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.param4 = TypeConv.toLong(pack[ptag]);
			ptag = "w";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.statustype = TypeConv.toByte(pack[ptag]);
			ptag = "x";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.statusvalue = TypeConv.toInt(pack[ptag]);
			ptag = "y";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.enablemale = TypeConv.toByte(pack[ptag]);
			ptag = "z";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.enablefemale = TypeConv.toByte(pack[ptag]);
			// After 'z' the keys continue with two letters, 'aa', 'ab' and so on up to 'ag',
			// following the same order as ToObject.
			ptag = "aa";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.flagrace = TypeConv.toInt(pack[ptag]);
			ptag = "ab";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.flagjob = TypeConv.toInt(pack[ptag]);
			ptag = "ac";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.packOverFlow = TypeConv.toByte(pack[ptag]);
			ptag = "ad";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.pso2Equipment = TypeConv.toByte(pack[ptag]);
			ptag = "ae";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.saleValue = TypeConv.toLong(pack[ptag]);
			ptag = "af";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.paidScratchFlag = TypeConv.toInt(pack[ptag]);
			ptag = "ag";
			// 'ag' holds the extra parameters as a nested dictionary, and the class name needed to
			// decode it is stored separately under 'ag0'.
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
			{
				// 'ag0' is indexed without a ContainsKey check, so it is expected whenever 'ag' is
				// present; ToObject writes both keys under the same condition.
				string sub_type = (string)(pack["ag0"]);
				if (sub_type != null)
				{
					// Names are matched exactly against the Type.Name values that ToObject writes;
					// a WeaponExParams instance is written as 'WeaponExParams' and read back
					// through WeaponExParams.FromObject. A name with no case here leaves exparams
					// null, so any new CharaItemExParams subclass needs its own case to survive a
					// round trip.
					switch (sub_type)
					{
						case "AddonExParams":
							// 'as' yields null when the 'ag' value is not a string-keyed
							// dictionary, and the FromObject methods of WeaponExParams and
							// AddonExParams then return an all-zero instance.
							retbp.exparams = AddonExParams.FromObject(pack[ptag] as IDictionary<string, object>);
							break;
						case "AvaterWeaponExParams":
							retbp.exparams = AvaterWeaponExParams.FromObject(pack[ptag] as IDictionary<string, object>);
							break;
						case "ChipExParams":
							retbp.exparams = ChipExParams.FromObject(pack[ptag] as IDictionary<string, object>);
							break;
						case "CostumeExParams":
							retbp.exparams = CostumeExParams.FromObject(pack[ptag] as IDictionary<string, object>);
							break;
						case "GadgetExParams":
							retbp.exparams = GadgetExParams.FromObject(pack[ptag] as IDictionary<string, object>);
							break;
						case "PartsExParams":
							retbp.exparams = PartsExParams.FromObject(pack[ptag] as IDictionary<string, object>);
							break;
						case "PATechDiskExParams":
							retbp.exparams = PATechDiskExParams.FromObject(pack[ptag] as IDictionary<string, object>);
							break;
						case "PetCandyParams":
							retbp.exparams = PetCandyParams.FromObject(pack[ptag] as IDictionary<string, object>);
							break;
						case "PetEggParams":
							retbp.exparams = PetEggParams.FromObject(pack[ptag] as IDictionary<string, object>);
							break;
						case "StackAddMagDeviceExParams":
							retbp.exparams = StackAddMagDeviceExParams.FromObject(pack[ptag] as IDictionary<string, object>);
							break;
						case "StackBoostExParams":
							retbp.exparams = StackBoostExParams.FromObject(pack[ptag] as IDictionary<string, object>);
							break;
						case "StackCommonExParams":
							retbp.exparams = StackCommonExParams.FromObject(pack[ptag] as IDictionary<string, object>);
							break;
						case "StackHealExParams":
							retbp.exparams = StackHealExParams.FromObject(pack[ptag] as IDictionary<string, object>);
							break;
						case "StackMagAAExParams":
							retbp.exparams = StackMagAAExParams.FromObject(pack[ptag] as IDictionary<string, object>);
							break;
						case "StackMagCLExParams":
							retbp.exparams = StackMagCLExParams.FromObject(pack[ptag] as IDictionary<string, object>);
							break;
						case "StackMagFDExParams":
							retbp.exparams = StackMagFDExParams.FromObject(pack[ptag] as IDictionary<string, object>);
							break;
						case "StackMagHTExParams":
							retbp.exparams = StackMagHTExParams.FromObject(pack[ptag] as IDictionary<string, object>);
							break;
						case "StackMagLVExParams":
							retbp.exparams = StackMagLVExParams.FromObject(pack[ptag] as IDictionary<string, object>);
							break;
						case "StackMagPBExParams":
							retbp.exparams = StackMagPBExParams.FromObject(pack[ptag] as IDictionary<string, object>);
							break;
						case "StackMagSAAExParams":
							retbp.exparams = StackMagSAAExParams.FromObject(pack[ptag] as IDictionary<string, object>);
							break;
						case "StackMagTAExParams":
							retbp.exparams = StackMagTAExParams.FromObject(pack[ptag] as IDictionary<string, object>);
							break;
						case "StackMusicDiscExParams":
							retbp.exparams = StackMusicDiscExParams.FromObject(pack[ptag] as IDictionary<string, object>);
							break;
						case "StackPaidPassExParams":
							retbp.exparams = StackPaidPassExParams.FromObject(pack[ptag] as IDictionary<string, object>);
							break;
						case "StackPaidTicketExParams":
							retbp.exparams = StackPaidTicketExParams.FromObject(pack[ptag] as IDictionary<string, object>);
							break;
						case "StackRoomGoodsExParams":
							retbp.exparams = StackRoomGoodsExParams.FromObject(pack[ptag] as IDictionary<string, object>);
							break;
						case "StackToolExParams":
							retbp.exparams = StackToolExParams.FromObject(pack[ptag] as IDictionary<string, object>);
							break;
						case "WeaponExParams":
							retbp.exparams = WeaponExParams.FromObject(pack[ptag] as IDictionary<string, object>);
							break;
					}
				}
			}
			return retbp;
		}

		/// <summary>
		/// Writes every scalar field on each call, even when it is zero or null, so the result
		/// always holds the 32 keys 'a' through 'af'. A null name or icon is stored as a present
		/// key holding null, which FromObject then skips. The method is virtual, so a subclass can
		/// override it.
		/// </summary>
		public virtual IDictionary<string, object> ToObject()
		{
			IDictionary<string, object> body = new Dictionary<string, object>();

			// Dictionary.Add throws ArgumentException on a repeated key, so any new field needs a
			// letter that is not yet used in this method.
			body.Add("a", itemno);
			body.Add("b", masterno);
			body.Add("c", ismobile);
			body.Add("d", name);
			body.Add("e", rarity);
			body.Add("f", sortindex);
			body.Add("g", icon);
			body.Add("h", basevalue);
			body.Add("i", commonflag0);
			body.Add("j", commonflag1);
			body.Add("k", commonflag2);
			body.Add("l", commonflag3);
			body.Add("m", commonflag4);
			body.Add("n", commonflag5);
			body.Add("o", commonflag6);
			body.Add("p", commonflag7);
			body.Add("q", commonflag8);
			body.Add("r", param0);
			body.Add("s", param1);
			body.Add("t", param2);
			body.Add("u", param3);
			body.Add("v", param4);
			body.Add("w", statustype);
			body.Add("x", statusvalue);
			body.Add("y", enablemale);
			body.Add("z", enablefemale);
			body.Add("aa", flagrace);
			body.Add("ab", flagjob);
			body.Add("ac", packOverFlow);
			body.Add("ad", pso2Equipment);
			body.Add("ae", saleValue);
			body.Add("af", paidScratchFlag);

			// The extra parameters are added only when they are set, and 'ag0' records their class
			// name without a namespace for FromObject's switch.
			if (exparams != null)
				body.Add("ag", exparams.ToObject());

			// This uses the same condition as above, so 'ag' and 'ag0' are either both present or
			// both absent.
			if (exparams != null)
				body.Add("ag0", (exparams.GetType()).Name);
			return body;
		}
	}
}
