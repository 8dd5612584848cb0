/*
 * Holds the common fields of a support item and converts them to and from a dictionary keyed by
 * single letters 'a' to 'n'. The shape mirrors CharaItemCommon, but the letters are assigned
 * differently: here 'a' is masterno and 'f' is itemno, so neither class can read the other's
 * dictionaries. The extra parameters go under 'l' with their class name under 'l0', and FromObject
 * accepts only FriendChipExParams or FriendWeaponExParams there.
 */
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using UnityEngine;
using MsgPack;

namespace Talreria.Common.O.Item
{
	//--------------------------------------------
	//	サポートアイテム情報共通項目
	//--------------------------------------------
	public class FriendItemCommon
	{
		// プロジェクトID
		public long masterno;
		// マスタデータ抽出先明示化フラグ(0=default,1=mobile)
		public byte ismobile;
		// アイテム名文字列
		public string name;
		// レアリティ(0:黒,1:黄，2:赤，3:青，4:銀)
		public byte rarity;
		// アイコンの参照名
		public string icon;
		public long itemno;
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
		/// <summary>
		/// Stays null unless 'l0' names one of the two friend subclasses that FromObject handles.
		/// </summary>
		public FriendItemExParams exparams;
		// 職業OK(1=OK,0=NG) flagが00000~11111のいずれかであれば装備可能
		public int flagjob;

		// 特訓レベル？
		public int extendlevel;

		/// <summary>
		/// A null pack returns an instance with numbers at zero and name, icon and exparams null.
		/// Absent or null keys likewise keep their defaults, and 'm' and 'n' are read whether or
		/// not 'l' was present.
		/// </summary>
		public static FriendItemCommon FromObject( IDictionary<string, object> pack )
		{
			FriendItemCommon retbp = new FriendItemCommon();
			if( pack == null )
			{
				return retbp;
			}

			string ptag = "a";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.masterno = TypeConv.toLong(pack[ptag]);
			ptag = "b";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.ismobile = TypeConv.toByte(pack[ptag]);
			ptag = "c";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.name = (string)pack[ptag];
			ptag = "d";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.rarity = TypeConv.toByte(pack[ptag]);
			ptag = "e";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.icon = (string)pack[ptag];
			ptag = "f";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.itemno = TypeConv.toLong(pack[ptag]);
			ptag = "g";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.param0 = TypeConv.toLong(pack[ptag]);
			ptag = "h";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.param1 = TypeConv.toLong(pack[ptag]);
			ptag = "i";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.param2 = TypeConv.toLong(pack[ptag]);
			ptag = "j";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.param3 = TypeConv.toLong(pack[ptag]);
			ptag = "k";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.param4 = TypeConv.toLong(pack[ptag]);
			ptag = "l";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
			{
				// 'l0' is indexed without a check, which relies on ToObject writing it together
				// with 'l'. Any name other than the two cases below leaves exparams null.
				string sub_type = (string)(pack["l0"]);
				if (sub_type != null)
				{
					switch (sub_type)
					{
						case "FriendChipExParams":
							retbp.exparams = FriendChipExParams.FromObject(pack[ptag] as IDictionary<string, object>);
							break;
						case "FriendWeaponExParams":
							retbp.exparams = FriendWeaponExParams.FromObject(pack[ptag] as IDictionary<string, object>);
							break;
					}
				}
			}
			ptag = "m";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.flagjob = TypeConv.toInt(pack[ptag]);

			ptag = "n";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.extendlevel = TypeConv.toInt(pack[ptag]);
			return retbp;
		}

		/// <summary>
		/// Writes 'a' to 'k', 'm' and 'n' on every call, and adds 'l' and 'l0' only when exparams
		/// is set. The result therefore holds either 13 or 15 keys.
		/// </summary>
		public virtual IDictionary<string, object> ToObject()
		{
			IDictionary<string, object> body = new Dictionary<string, object>();

			body.Add("a", masterno);
			body.Add("b", ismobile);
			body.Add("c", name);
			body.Add("d", rarity);
			body.Add("e", icon);
			body.Add("f", itemno);
			body.Add("g", param0);
			body.Add("h", param1);
			body.Add("i", param2);
			body.Add("j", param3);
			body.Add("k", param4);

			if (exparams != null)
				body.Add("l", exparams.ToObject());

			if (exparams != null)
				body.Add("l0", (exparams.GetType()).Name);

			body.Add("m", flagjob);
			body.Add("n", extendlevel);
			return body;
		}
	}
}
