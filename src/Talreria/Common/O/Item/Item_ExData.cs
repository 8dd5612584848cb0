/*
 * Defines the abstract base for per-kind item extra data and two of its subclasses, one for
 * weapons and one for add-on equipment. Each subclass pairs a static FromObject, which fills a new
 * instance from a dictionary keyed 'a' onward, with a ToObject override that writes every field
 * back under the same letters. FromObject leaves zero for any key that is absent or null.
 * CharaItemCommon nests the ToObject result and stores the runtime class name, then on reading
 * uses that name to call the matching FromObject. The XmlInclude list registers each listed
 * subclass with XmlSerializer, so a CharaItemExParams field can hold any of them.
 */
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using UnityEngine;
using MsgPack;

namespace Talreria.Common.O.Item
{
	//	CharaItemのスーパークラス
	//	必ず何れかのデータを含んでいる
	[XmlInclude(typeof(WeaponExParams))]
	[XmlInclude(typeof(AddonExParams))]
	[XmlInclude(typeof(CostumeExParams))]
	[XmlInclude(typeof(PartsExParams))]
	[XmlInclude(typeof(StackCommonExParams))]
	[XmlInclude(typeof(StackHealExParams))]
	[XmlInclude(typeof(StackBoostExParams))]
	[XmlInclude(typeof(StackToolExParams))]
	[XmlInclude(typeof(StackMagPBExParams))]
	[XmlInclude(typeof(StackMagAAExParams))]
	[XmlInclude(typeof(StackMagTAExParams))]
	[XmlInclude(typeof(StackMagHTExParams))]
	[XmlInclude(typeof(StackMagCLExParams))]
	[XmlInclude(typeof(StackMagFDExParams))]
	[XmlInclude(typeof(StackMagLVExParams))]
	[XmlInclude(typeof(StackMagSAAExParams))]
	[XmlInclude(typeof(StackPaidTicketExParams))]
	[XmlInclude(typeof(StackPaidPassExParams))]
	[XmlInclude(typeof(StackAddMagDeviceExParams))]
	[XmlInclude(typeof(StackRoomGoodsExParams))]
	[XmlInclude(typeof(StackMusicDiscExParams))]
	[XmlInclude(typeof(ChipExParams))]
	[XmlInclude(typeof(AvaterWeaponExParams))]
	[XmlInclude(typeof(PATechDiskExParams))]
	[XmlInclude(typeof(PetEggParams))]
	[XmlInclude(typeof(PetCandyParams))]
	[XmlInclude(typeof(GadgetExParams))]
	//	個別データクラス
	public abstract class CharaItemExParams
	{
		/// <summary>
		/// Each subclass returns its fields as a new dictionary, which CharaItemCommon nests under
		/// 'ag'. A static method cannot be abstract, so there is no FromObject here; each subclass
		/// supplies its own, and CharaItemCommon calls it by class name.
		/// </summary>
		public abstract IDictionary<string, object> ToObject();
	}

	//--------------------------------------------
	//	武器：追加データ
	//--------------------------------------------
	public class WeaponExParams : CharaItemExParams
	{
		/// <summary>
		/// The keys 'a' to 'u' follow field order, from minstrike at 'a' to awakeningflag at 'u'.
		/// </summary>
		public int minstrike;
		public int maxstrike;
		public int minfirearm;
		public int maxfirearm;
		public int mintechnic;
		public int maxtechnic;
		public int powmagnification;
		public int fixpowmgnf;
		public int attribute;
		public int fixattr;
		public int attrratio;
		public int fixattrratio;
		public int targetdifference;
		public int rangemagnification;
		public int fixedelement;
		public int effectid;//エフェクト表記
		public int modelid;//武器種類
		public int seid;//音
		public int extendlevel;
		public int gammaflag;//ガンマ化
		public int awakeningflag;//覚醒

		/// <summary>
		/// Every field starts at zero, the same value FromObject leaves for any key that is absent
		/// or null.
		/// </summary>
		public WeaponExParams()
		{
			minstrike=0;
			maxstrike=0;
			minfirearm=0;
			maxfirearm=0;
			mintechnic=0;
			maxtechnic=0;
			powmagnification=0;
			fixpowmgnf=0;
			attribute=0;
			fixattr=0;
			attrratio=0;
			fixattrratio=0;
			targetdifference=0;
			rangemagnification=0;
			fixedelement=0;
			effectid=0;
			modelid=0;
			seid=0;
			extendlevel=0;
			gammaflag=0;
			awakeningflag=0;
		}

		/// <summary>
		/// A null pack yields the all-zero instance. Otherwise each key from 'a' to 'u' is
		/// converted with TypeConv.toInt when it is present and non-null. For example, a pack
		/// holding only 'q' sets modelid from that value and leaves zero in the other twenty
		/// fields.
		/// </summary>
		public static WeaponExParams FromObject( IDictionary<string, object> pack )
		{
			WeaponExParams retbp = new WeaponExParams();
			if( pack == null )
			{
				return retbp;
			}

			// ptag is reused for each key, and the check-then-read pattern treats a key mapped to
			// null the same as a missing key.
			string ptag = "a";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.minstrike = TypeConv.toInt(pack[ptag]);
			ptag = "b";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.maxstrike = TypeConv.toInt(pack[ptag]);
			ptag = "c";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.minfirearm = TypeConv.toInt(pack[ptag]);
			ptag = "d";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.maxfirearm = TypeConv.toInt(pack[ptag]);
			ptag = "e";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.mintechnic = TypeConv.toInt(pack[ptag]);
			ptag = "f";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.maxtechnic = TypeConv.toInt(pack[ptag]);
			ptag = "g";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.powmagnification = TypeConv.toInt(pack[ptag]);
			ptag = "h";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.fixpowmgnf = TypeConv.toInt(pack[ptag]);
			ptag = "i";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.attribute = TypeConv.toInt(pack[ptag]);
			ptag = "j";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.fixattr = TypeConv.toInt(pack[ptag]);
			ptag = "k";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.attrratio = TypeConv.toInt(pack[ptag]);
			ptag = "l";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.fixattrratio = TypeConv.toInt(pack[ptag]);
			ptag = "m";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.targetdifference = TypeConv.toInt(pack[ptag]);
			ptag = "n";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.rangemagnification = TypeConv.toInt(pack[ptag]);
			ptag = "o";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.fixedelement = TypeConv.toInt(pack[ptag]);
			ptag = "p";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.effectid = TypeConv.toInt(pack[ptag]);
			ptag = "q";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.modelid = TypeConv.toInt(pack[ptag]);
			ptag = "r";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.seid = TypeConv.toInt(pack[ptag]);
			ptag = "s";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.extendlevel = TypeConv.toInt(pack[ptag]);
			// 't' and 'u' are the last keys, so a new field needs the next unused letter both here
			// and in ToObject.
			ptag = "t";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.gammaflag = TypeConv.toInt(pack[ptag]);
			ptag = "u";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.awakeningflag = TypeConv.toInt(pack[ptag]);
			return retbp;
		}

		/// <summary>
		/// Writes all 21 keys on every call, zeros included, so a reader cannot tell a stored zero
		/// from a default.
		/// </summary>
		public override IDictionary<string, object> ToObject()
		{
			IDictionary<string, object> body = new Dictionary<string, object>();

			body.Add("a", minstrike);
			body.Add("b", maxstrike);
			body.Add("c", minfirearm);
			body.Add("d", maxfirearm);
			body.Add("e", mintechnic);
			body.Add("f", maxtechnic);
			body.Add("g", powmagnification);
			body.Add("h", fixpowmgnf);
			body.Add("i", attribute);
			body.Add("j", fixattr);
			body.Add("k", attrratio);
			body.Add("l", fixattrratio);
			body.Add("m", targetdifference);
			body.Add("n", rangemagnification);
			body.Add("o", fixedelement);
			body.Add("p", effectid);
			body.Add("q", modelid);
			body.Add("r", seid);
			body.Add("s", extendlevel);
			body.Add("t", gammaflag);
			body.Add("u", awakeningflag);
			return body;
		}
	}

	//--------------------------------------------
	//	装備品：追加データ
	//--------------------------------------------
	public class AddonExParams : CharaItemExParams
	{
		/// <summary>
		/// The keys 'a' to 'r' follow field order, from hp at 'a' to extendlevel at 'r'.
		/// </summary>
		public int hp;
		public int pp;
		public int defence;
		public int reflexes;
		public int mental;
		public int resiststrike;
		public int resistfirearm;
		public int resisttechnic;
		public int resistfire;
		public int resistice;
		public int resistthunder;
		public int resistwind;
		public int resistlight;
		public int resistdark;
		public int resourceid;
		public int effectid;
		/// <summary>
		/// fixedelement and extendlevel use 'q' and 'r' here but 'o' and 's' in WeaponExParams, so
		/// the letter for a given field name depends on the class.
		/// </summary>
		public int fixedelement;
		public int extendlevel;

		/// <summary>
		/// All 18 fields start at zero, the value left for any key that FromObject does not find.
		/// </summary>
		public AddonExParams()
		{
			hp=0;
			pp=0;
			defence=0;
			reflexes=0;
			mental=0;
			resiststrike=0;
			resistfirearm=0;
			resisttechnic=0;
			resistfire=0;
			resistice=0;
			resistthunder=0;
			resistwind=0;
			resistlight=0;
			resistdark=0;
			resourceid=0;
			effectid=0;
			fixedelement=0;
			extendlevel=0;
		}

		/// <summary>
		/// A null pack returns the all-zero instance; otherwise each present, non-null key from 'a'
		/// to 'r' is converted with TypeConv.toInt. CharaItemCommon reaches this method when its
		/// 'ag0' entry reads 'AddonExParams'.
		/// </summary>
		public static AddonExParams FromObject( IDictionary<string, object> pack )
		{
			AddonExParams retbp = new AddonExParams();
			if( pack == null )
			{
				return retbp;
			}

			string ptag = "a";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.hp = TypeConv.toInt(pack[ptag]);
			ptag = "b";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.pp = TypeConv.toInt(pack[ptag]);
			ptag = "c";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.defence = TypeConv.toInt(pack[ptag]);
			ptag = "d";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.reflexes = TypeConv.toInt(pack[ptag]);
			ptag = "e";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.mental = TypeConv.toInt(pack[ptag]);
			ptag = "f";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.resiststrike = TypeConv.toInt(pack[ptag]);
			ptag = "g";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.resistfirearm = TypeConv.toInt(pack[ptag]);
			ptag = "h";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.resisttechnic = TypeConv.toInt(pack[ptag]);
			ptag = "i";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.resistfire = TypeConv.toInt(pack[ptag]);
			ptag = "j";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.resistice = TypeConv.toInt(pack[ptag]);
			ptag = "k";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.resistthunder = TypeConv.toInt(pack[ptag]);
			ptag = "l";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.resistwind = TypeConv.toInt(pack[ptag]);
			ptag = "m";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.resistlight = TypeConv.toInt(pack[ptag]);
			ptag = "n";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.resistdark = TypeConv.toInt(pack[ptag]);
			ptag = "o";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.resourceid = TypeConv.toInt(pack[ptag]);
			ptag = "p";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.effectid = TypeConv.toInt(pack[ptag]);
			ptag = "q";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.fixedelement = TypeConv.toInt(pack[ptag]);
			ptag = "r";
			if (pack.ContainsKey(ptag) && pack[ptag] != null)
				retbp.extendlevel = TypeConv.toInt(pack[ptag]);
			return retbp;
		}

		/// <summary>
		/// Writes all 18 keys on every call and adds no nested entries, so the result is a flat
		/// dictionary of int values.
		/// </summary>
		public override IDictionary<string, object> ToObject()
		{
			IDictionary<string, object> body = new Dictionary<string, object>();

			body.Add("a", hp);
			body.Add("b", pp);
			body.Add("c", defence);
			body.Add("d", reflexes);
			body.Add("e", mental);
			body.Add("f", resiststrike);
			body.Add("g", resistfirearm);
			body.Add("h", resisttechnic);
			body.Add("i", resistfire);
			body.Add("j", resistice);
			body.Add("k", resistthunder);
			body.Add("l", resistwind);
			body.Add("m", resistlight);
			body.Add("n", resistdark);
			body.Add("o", resourceid);
			body.Add("p", effectid);
			body.Add("q", fixedelement);
			body.Add("r", extendlevel);
			return body;
		}
	}
}
