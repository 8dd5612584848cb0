/*
 * Holds a character's profile and appearance data and converts it to and from a dictionary keyed
 * by short letter codes. FromObject starts from a freshly constructed instance, so every nested
 * colour and figure object already exists, and it overwrites only the fields whose key is present
 * with a non-null value. ToObject writes every scalar field and each non-null nested object, and
 * it adds a companion key ending in 0 that holds that object's runtime type name. The assign
 * helpers sort a ushort part number into cast, layer or normal ranges and read a female flag from
 * its ten-thousands digit. The costume helpers apply those checks to selecttype_mainparts.
 */
using System.Collections;
using System.Collections.Generic;
using MsgPack;

namespace Talreria.Common.O.Character
{
	/// <summary>
	/// FromObject and ToObject read and write the public fields directly, so any new field needs a
	/// matching key in both methods, or it will not survive a round trip.
	/// </summary>
	public class CharaBasicInfo	
	{
		/// <summary>
		/// Every CharaColor and CharaFigure field is created here, so a new instance has no null
		/// nested object. FromObject relies on this for each nested key the input lacks.
		/// </summary>
		public CharaBasicInfo()
		{
			this.color_shell = new CharaColor();
			this.color_costume = new CharaColor();
			this.color_main = new CharaColor();
			this.color_sub1 = new CharaColor();
			this.color_sub2 = new CharaColor();
			this.color_sub3 = new CharaColor();
			this.color_eye = new CharaColor();
			this.color_hair = new CharaColor();
			this.figure_body = new CharaFigure();
			this.figure_arm = new CharaFigure();
			this.figure_leg = new CharaFigure();
			this.figure_breasts = new CharaFigure();
			this.figure_face = new CharaFigure();
			this.figure_faceparts = new CharaFigure();
			this.figure_eye = new CharaFigure();
			this.figure_nose1 = new CharaFigure();
			this.figure_nose2 = new CharaFigure();
			this.figure_lip = new CharaFigure();
			this.figure_ear = new CharaFigure();
			this.figure_castbody = new CharaFigure();
			this.figure_castarm = new CharaFigure();
			this.figure_castbreasts = new CharaFigure();
			this.figure_casthead = new CharaFigure();
			this.figure_accessory_offset = new CharaFigure();
			this.figure_head = new CharaFigure();
			this.figure_hip = new CharaFigure();
			this.figure_castleg = new CharaFigure();
			this.figure_casthip = new CharaFigure();
			this.figure_accessory_size = new CharaFigure();
			this.figure_accessory_rot = new CharaFigure();
		}
		public uint charano;
		public string charaname;
		/// <summary>
		/// FromObject reads enum fields as an int narrowed to byte, and ToObject writes them as
		/// int, so only underlying values from 0 to 255 come back unchanged after a round trip.
		/// </summary>
		public ClassType classType;
		public short level;
		public RaceType racetype;
		public SexType sextype;
		public ushort muscle;
		public CharaType ismobile;
		public MobilePlayed mobileplayflag;
		public Sended sended;
		public BodyBaseType bodybase;
		public ushort height;
		public MotionType motion;
		public DeleteRequest deleteRequest;
		/// <summary>
		/// getCurrentCostumeColor returns this object while selecttype_mainparts is outside the
		/// layer range of 20000 to 39999.
		/// </summary>
		public CharaColor color_costume;
		public CharaColor color_main;
		public CharaColor color_sub1;
		public CharaColor color_sub2;
		public CharaColor color_sub3;
		public CharaColor color_eye;
		public CharaColor color_hair;
		/// <summary>
		/// The costume helpers test this part number. Its range decides which costume colour
		/// applies: 0 to 19999 is normal, 20000 to 39999 is layer, and 40000 and above is cast.
		/// </summary>
		public ushort selecttype_mainparts;
		public ushort selecttype_bodypaint1;
		public ushort selecttype_bodypaint2;
		public ushort selecttype_eye;
		public ushort selecttype_eyebrow;
		public ushort selecttype_eyelash;
		public ushort selecttype_face;
		public ushort selecttype_facepaint1;
		public ushort selecttype_facepaint2;
		public ushort selecttype_hair;
		public ushort selecttype_acccessory1;
		public ushort selecttype_acccessory2;
		public ushort selecttype_acccessory3;
		public ushort selecttype_facepaint3;
		public ushort selecttype_leg;
		public ushort selecttype_arm;
		public ushort selecttype_basewear;
		public ushort selecttype_innerwear;
		public ushort selecttype_bodypaint3;
		/// <summary>
		/// The three priority fields are plain bytes, read with toByte and written back raw, unlike
		/// the enums, which pass through int.
		/// </summary>
		public byte priority_inner;
		public byte priority_bodypaint1;
		public byte priority_bodypaint3;
		public CharaFigure figure_body;
		public CharaFigure figure_arm;
		public CharaFigure figure_leg;
		public CharaFigure figure_breasts;
		public CharaFigure figure_face;
		public CharaFigure figure_faceparts;
		public CharaFigure figure_eye;
		public CharaFigure figure_nose1;
		public CharaFigure figure_nose2;
		public CharaFigure figure_lip;
		public CharaFigure figure_ear;
		public CharaFigure figure_castbody;
		public CharaFigure figure_castarm;
		public CharaFigure figure_castbreasts;
		public CharaFigure figure_casthead;
		public CharaFigure figure_accessory_offset;
		public CharaFigure figure_head;
		public CharaFigure figure_hip;
		public CharaFigure figure_castleg;
		public CharaFigure figure_casthip;
		public CharaFigure figure_accessory_size;
		public CharaFigure figure_accessory_rot;
		/// <summary>
		/// This object replaces color_costume while selecttype_mainparts lies in 20000 to 39999.
		/// The constructor creates it first, but it is serialized last, under key bn.
		/// </summary>
		public CharaColor color_shell;
		/// <summary>
		/// Unlike the other enum fields, this one is decoded with a direct cast from int, with no
		/// narrowing to byte.
		/// </summary>
		public ColorChangeType color_change_type;
		public ushort eyebrow_rate;
		/// <summary>
		/// The range checks below compare against literals, not these constants, so changing a
		/// bound means editing both places. This value equals the literal in IsCastAssign.
		/// </summary>
		private const uint ASSIGN_CAST_MIN = 40000;

		/// <summary>
		/// Together with ASSIGN_SEPARATE_MAX, this gives the same 20000 to 39999 span that
		/// IsLayerAssign tests.
		/// </summary>
		private const uint ASSIGN_SEPARATE_MIN = 20000;

		private const uint ASSIGN_SEPARATE_MAX = 39999;

		/// <summary>
		/// This equals the number IsCostumeNone compares for Male. Under IsFemaleAssign, 20000
		/// gives quotient 2 (even, not female), and the female value 30000 gives 3 (odd).
		/// </summary>
		private const ushort ASSIGN_DEFAULT_COS_MALE = 20000;

		private const ushort ASSIGN_DEFAULT_COS_FEMALE = 30000;

		/// <summary>
		/// Each base-inner value sits just above its sex's default costume number, 2000x for male
		/// and 3000x for female. All of them fall in the layer range, and IsFemaleAssign tells them
		/// apart by the ten-thousands digit, 2 or 3.
		/// </summary>
		private const ushort ASSIGN_DEFAULT_BASEINNER_HUMAM_M = 20001;

		private const ushort ASSIGN_DEFAULT_BASEINNER_HUMAM_F = 30001;

		private const ushort ASSIGN_DEFAULT_BASEINNER_NEWMAN_M = 20002;

		private const ushort ASSIGN_DEFAULT_BASEINNER_NEWMAN_F = 30002;

		private const ushort ASSIGN_DEFAULT_BASEINNER_DEWMAN_M = 20003;

		private const ushort ASSIGN_DEFAULT_BASEINNER_DEWMAN_F = 30003;

		private const ushort ASSIGN_DEFAULT_BASEINNER_CAST_M = 20004;

		private const ushort ASSIGN_DEFAULT_BASEINNER_CAST_F = 30004;

		/// <summary>
		/// The body paint defaults sit in the normal range. Under IsFemaleAssign, 0 gives quotient
		/// 0 (not female) and 10000 gives 1 (female).
		/// </summary>
		private const ushort ASSIGN_DEFAULT_BODYPAINT_M = 0;

		private const ushort ASSIGN_DEFAULT_BODYPAINT_F = 10000;
		
		/// <summary>
		/// Because the parameter is a ushort, the cast range runs from 40000 to 65535. For example,
		/// 40000 returns true and 39999 returns false.
		/// </summary>
		public bool IsCastAssign(ushort assign)
		{
			return assign >= 40000;
		}

		/// <summary>
		/// This is true for 20000 to 39999 inclusive, so both 19999 and 40000 give false.
		/// </summary>
		public bool IsLayerAssign(ushort assign)
		{
			return assign <= 39999 && assign >= 20000;
		}

		/// <summary>
		/// The three checks split the whole ushort range with no overlap: 0 to 19999 is normal,
		/// 20000 to 39999 is layer, and 40000 to 65535 is cast. Exactly one of the three is true
		/// for any value.
		/// </summary>
		public bool IsNormalAssign(ushort assign)
		{
			return !IsCastAssign(assign) && !IsLayerAssign(assign);
		}

		/// <summary>
		/// Division binds tighter than &amp;, so this tests whether the ten-thousands quotient is
		/// odd. For example, 30001 gives 3 and true, 20001 gives 2 and false, 55000 gives 5 and
		/// true, and 9999 gives 0 and false. The range is not checked, so cast and normal numbers
		/// also get an answer.
		/// </summary>
		public bool IsFemaleAssign(ushort assign)
		{
			return ((int)assign / 10000 & 1) != 0;
		}

		/// <summary>
		/// Chooses the colour for the current costume by testing selecttype_mainparts. Layer
		/// numbers 20000 to 39999 read color_shell, and every other number, cast numbers included,
		/// reads color_costume.
		/// </summary>
		public CharaColor getCurrentCostumeColor()
		{
			if (IsLayerAssignCostume())
			{
				return this.color_shell;
			}
			return this.color_costume;
		}

		/// <summary>
		/// This ties the layer test to selecttype_mainparts, and getCurrentCostumeColor depends on
		/// it for its choice of colour.
		/// </summary>
		public bool IsLayerAssignCostume()
		{
			return this.IsLayerAssign(this.selecttype_mainparts);
		}

		/// <summary>
		/// Any selecttype_mainparts value of 40000 or more counts as a cast costume.
		/// </summary>
		public bool IsCastAssignCostume()
		{
			return this.IsCastAssign(this.selecttype_mainparts);
		}

		/// <summary>
		/// Applies the odd-quotient rule to selecttype_mainparts. For example, 30000 gives 3 and
		/// returns true, while 20000 gives 2 and returns false.
		/// </summary>
		private bool IsFemaleAssignCostume()
		{
			return this.IsFemaleAssign(this.selecttype_mainparts);
		}

		/// <summary>
		/// Only the male base numbers 20000 and 30000 count as "no costume". Any sex other than
		/// Male is checked against 30000.
		/// </summary>
		public bool IsCostumeNone()
		{
			// Only the exact base number matches. A Male with 30000 returns false, any other sex
			// with 20000 returns false, and so does any other part number such as 20001 or 30001.
			if (this.sextype == SexType.Male)
			{
				return this.selecttype_mainparts == 20000;
			}
			return this.selecttype_mainparts == 30000;
		}
		
		
		/// <summary>
		/// A null pack returns the constructor's defaults. Absent keys keep zero for numbers, null
		/// for strings, and the constructor's nested objects. The keys run from a to z and then aa
		/// to bp, and each must match the key ToObject writes for the same field.
		/// </summary>
		public static CharaBasicInfo FromObject(IDictionary<string, object> pack)
		{
			var param = new CharaBasicInfo();
			if (pack == null) return param;
			string key  = "";
			key = "a";
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.charano = MsgPack.TypeConv.toUInt(pack[key]);
			key = "b";
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.charaname = (string)pack[key];
			key = "c";
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.classType = (ClassType)(byte)MsgPack.TypeConv.toInt(pack[key]);
			key = "d";
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.level = MsgPack.TypeConv.toShort(pack[key]);
			key = "e";
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.racetype = (RaceType)(byte)MsgPack.TypeConv.toInt(pack[key]);
			key = "f";
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.sextype = (SexType)(byte)MsgPack.TypeConv.toInt(pack[key]);
			key = "g";
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.muscle = MsgPack.TypeConv.toUShort(pack[key]);
			key = "h";
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.ismobile = (CharaType)(byte)MsgPack.TypeConv.toInt(pack[key]);
			key = "i";
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.mobileplayflag = (MobilePlayed)(byte)MsgPack.TypeConv.toInt(pack[key]);
			key = "j";
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.sended = (Sended)(byte)MsgPack.TypeConv.toInt(pack[key]);
			key = "k";
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.bodybase = (BodyBaseType)(byte)MsgPack.TypeConv.toInt(pack[key]);
			key = "l";
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.height = MsgPack.TypeConv.toUShort(pack[key]);
			key = "m";
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.motion = (MotionType)(byte)MsgPack.TypeConv.toInt(pack[key]);
			key = "n";
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.deleteRequest = (DeleteRequest)(byte)MsgPack.TypeConv.toInt(pack[key]);
			key = "o";
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.color_costume = CharaColor.FromObject(pack[key] as IDictionary<string, object>);
			key = "p";
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.color_main = CharaColor.FromObject(pack[key] as IDictionary<string, object>);
			key = "q";
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.color_sub1 = CharaColor.FromObject(pack[key] as IDictionary<string, object>);
			key = "r";
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.color_sub2 = CharaColor.FromObject(pack[key] as IDictionary<string, object>);
			key = "s";
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.color_sub3 = CharaColor.FromObject(pack[key] as IDictionary<string, object>);
			key = "t";
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.color_eye = CharaColor.FromObject(pack[key] as IDictionary<string, object>);
			key = "u";
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.color_hair = CharaColor.FromObject(pack[key] as IDictionary<string, object>);
			key = "v";
			// The assign and costume helpers test this value once decoding has finished.
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.selecttype_mainparts = MsgPack.TypeConv.toUShort(pack[key]);
			key = "w";
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.selecttype_bodypaint1 = MsgPack.TypeConv.toUShort(pack[key]);
			key = "x";
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.selecttype_bodypaint2 = MsgPack.TypeConv.toUShort(pack[key]);
			key = "y";
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.selecttype_eye = MsgPack.TypeConv.toUShort(pack[key]);
			key = "z";
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.selecttype_eyebrow = MsgPack.TypeConv.toUShort(pack[key]);
			key = "aa";
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.selecttype_eyelash = MsgPack.TypeConv.toUShort(pack[key]);
			key = "ab";
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.selecttype_face = MsgPack.TypeConv.toUShort(pack[key]);
			key = "ac";
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.selecttype_facepaint1 = MsgPack.TypeConv.toUShort(pack[key]);
			key = "ad";
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.selecttype_facepaint2 = MsgPack.TypeConv.toUShort(pack[key]);
			key = "ae";
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.selecttype_hair = MsgPack.TypeConv.toUShort(pack[key]);
			key = "af";
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.selecttype_acccessory1 = MsgPack.TypeConv.toUShort(pack[key]);
			key = "ag";
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.selecttype_acccessory2 = MsgPack.TypeConv.toUShort(pack[key]);
			key = "ah";
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.selecttype_acccessory3 = MsgPack.TypeConv.toUShort(pack[key]);
			key = "ai";
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.selecttype_facepaint3 = MsgPack.TypeConv.toUShort(pack[key]);
			key = "aj";
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.selecttype_leg = MsgPack.TypeConv.toUShort(pack[key]);
			key = "ak";
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.selecttype_arm = MsgPack.TypeConv.toUShort(pack[key]);
			key = "al";
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.selecttype_basewear = MsgPack.TypeConv.toUShort(pack[key]);
			key = "am";
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.selecttype_innerwear = MsgPack.TypeConv.toUShort(pack[key]);
			key = "an";
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.selecttype_bodypaint3 = MsgPack.TypeConv.toUShort(pack[key]);
			key = "ao";
			// Read with toByte rather than through an int cast, matching the raw byte that
			// ToObject writes.
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.priority_inner = MsgPack.TypeConv.toByte(pack[key]);
			key = "ap";
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.priority_bodypaint1 = MsgPack.TypeConv.toByte(pack[key]);
			key = "aq";
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.priority_bodypaint3 = MsgPack.TypeConv.toByte(pack[key]);
			key = "ar";
			// This follows the same pattern as the colours: a present key replaces the
			// constructor's default figure with whatever CharaFigure.FromObject returns for the
			// nested value.
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.figure_body = CharaFigure.FromObject(pack[key] as IDictionary<string, object>);
			key = "as";
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.figure_arm = CharaFigure.FromObject(pack[key] as IDictionary<string, object>);
			key = "at";
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.figure_leg = CharaFigure.FromObject(pack[key] as IDictionary<string, object>);
			key = "au";
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.figure_breasts = CharaFigure.FromObject(pack[key] as IDictionary<string, object>);
			key = "av";
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.figure_face = CharaFigure.FromObject(pack[key] as IDictionary<string, object>);
			key = "aw";
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.figure_faceparts = CharaFigure.FromObject(pack[key] as IDictionary<string, object>);
			key = "ax";
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.figure_eye = CharaFigure.FromObject(pack[key] as IDictionary<string, object>);
			key = "ay";
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.figure_nose1 = CharaFigure.FromObject(pack[key] as IDictionary<string, object>);
			key = "az";
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.figure_nose2 = CharaFigure.FromObject(pack[key] as IDictionary<string, object>);
			key = "ba";
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.figure_lip = CharaFigure.FromObject(pack[key] as IDictionary<string, object>);
			key = "bb";
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.figure_ear = CharaFigure.FromObject(pack[key] as IDictionary<string, object>);
			key = "bc";
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.figure_castbody = CharaFigure.FromObject(pack[key] as IDictionary<string, object>);
			key = "bd";
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.figure_castarm = CharaFigure.FromObject(pack[key] as IDictionary<string, object>);
			key = "be";
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.figure_castbreasts = CharaFigure.FromObject(pack[key] as IDictionary<string, object>);
			key = "bf";
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.figure_casthead = CharaFigure.FromObject(pack[key] as IDictionary<string, object>);
			key = "bg";
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.figure_accessory_offset = CharaFigure.FromObject(pack[key] as IDictionary<string, object>);
			key = "bh";
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.figure_head = CharaFigure.FromObject(pack[key] as IDictionary<string, object>);
			key = "bi";
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.figure_hip = CharaFigure.FromObject(pack[key] as IDictionary<string, object>);
			key = "bj";
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.figure_castleg = CharaFigure.FromObject(pack[key] as IDictionary<string, object>);
			key = "bk";
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.figure_casthip = CharaFigure.FromObject(pack[key] as IDictionary<string, object>);
			key = "bl";
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.figure_accessory_size = CharaFigure.FromObject(pack[key] as IDictionary<string, object>);
			key = "bm";
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.figure_accessory_rot = CharaFigure.FromObject(pack[key] as IDictionary<string, object>);
			key = "bn";
			// color_shell is decoded last among the nested keys, though the constructor creates it
			// first. Only the key decides which field is filled.
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.color_shell = CharaColor.FromObject(pack[key] as IDictionary<string, object>);
			key = "bo";
			// The full int is cast to ColorChangeType with no byte narrowing, so values above 255
			// keep their full size.
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.color_change_type = (ColorChangeType)MsgPack.TypeConv.toInt(pack[key]);
			key = "bp";
			// This is the last key read, matching the last key ToObject writes.
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.eyebrow_rate = MsgPack.TypeConv.toUShort(pack[key]);
			return param;
		}
		
		/// <summary>
		/// Scalar fields are always written, so the result holds every scalar key even when its
		/// value is zero or null. Enums are widened to int, matching the int read in FromObject.
		/// </summary>
		public virtual IDictionary<string,object> ToObject()
		{
			// Each key is added once with Add, so reusing a key in this method would throw
			// ArgumentException.
			Dictionary<string,object> pack = new Dictionary<string,object>();
			pack.Add("a",this.charano);
			pack.Add("b",this.charaname);
			pack.Add("c",(int)this.classType);
			pack.Add("d",this.level);
			pack.Add("e",(int)this.racetype);
			pack.Add("f",(int)this.sextype);
			pack.Add("g",this.muscle);
			pack.Add("h",(int)this.ismobile);
			pack.Add("i",(int)this.mobileplayflag);
			pack.Add("j",(int)this.sended);
			pack.Add("k",(int)this.bodybase);
			pack.Add("l",this.height);
			pack.Add("m",(int)this.motion);
			pack.Add("n",(int)this.deleteRequest);
			// Each nested object is written as its own ToObject result, plus a companion key with
			// a 0 suffix that holds GetType().Name, for example o and o0. FromObject never reads
			// the suffixed keys. A null field drops both keys, so after a round trip it comes back
			// as the constructor's default object instead of null.
			if(this.color_costume != null) pack.Add("o",this.color_costume.ToObject());
			if(this.color_costume != null) pack.Add("o0",this.color_costume.GetType().Name);
			if(this.color_main != null) pack.Add("p",this.color_main.ToObject());
			if(this.color_main != null) pack.Add("p0",this.color_main.GetType().Name);
			if(this.color_sub1 != null) pack.Add("q",this.color_sub1.ToObject());
			if(this.color_sub1 != null) pack.Add("q0",this.color_sub1.GetType().Name);
			if(this.color_sub2 != null) pack.Add("r",this.color_sub2.ToObject());
			if(this.color_sub2 != null) pack.Add("r0",this.color_sub2.GetType().Name);
			if(this.color_sub3 != null) pack.Add("s",this.color_sub3.ToObject());
			if(this.color_sub3 != null) pack.Add("s0",this.color_sub3.GetType().Name);
			if(this.color_eye != null) pack.Add("t",this.color_eye.ToObject());
			if(this.color_eye != null) pack.Add("t0",this.color_eye.GetType().Name);
			if(this.color_hair != null) pack.Add("u",this.color_hair.ToObject());
			if(this.color_hair != null) pack.Add("u0",this.color_hair.GetType().Name);
			// The part numbers are written as raw ushort values, and FromObject reads them back
			// with toUShort.
			pack.Add("v",this.selecttype_mainparts);
			pack.Add("w",this.selecttype_bodypaint1);
			pack.Add("x",this.selecttype_bodypaint2);
			pack.Add("y",this.selecttype_eye);
			pack.Add("z",this.selecttype_eyebrow);
			pack.Add("aa",this.selecttype_eyelash);
			pack.Add("ab",this.selecttype_face);
			pack.Add("ac",this.selecttype_facepaint1);
			pack.Add("ad",this.selecttype_facepaint2);
			pack.Add("ae",this.selecttype_hair);
			pack.Add("af",this.selecttype_acccessory1);
			pack.Add("ag",this.selecttype_acccessory2);
			pack.Add("ah",this.selecttype_acccessory3);
			pack.Add("ai",this.selecttype_facepaint3);
			pack.Add("aj",this.selecttype_leg);
			pack.Add("ak",this.selecttype_arm);
			pack.Add("al",this.selecttype_basewear);
			pack.Add("am",this.selecttype_innerwear);
			pack.Add("an",this.selecttype_bodypaint3);
			// The priority bytes are written without widening, and FromObject reads them back with
			// toByte.
			pack.Add("ao",this.priority_inner);
			pack.Add("ap",this.priority_bodypaint1);
			pack.Add("aq",this.priority_bodypaint3);
			// The figures use the same key-pair scheme as the colours: ar holds the figure's
			// dictionary and ar0 holds its type name.
			if(this.figure_body != null) pack.Add("ar",this.figure_body.ToObject());
			if(this.figure_body != null) pack.Add("ar0",this.figure_body.GetType().Name);
			if(this.figure_arm != null) pack.Add("as",this.figure_arm.ToObject());
			if(this.figure_arm != null) pack.Add("as0",this.figure_arm.GetType().Name);
			if(this.figure_leg != null) pack.Add("at",this.figure_leg.ToObject());
			if(this.figure_leg != null) pack.Add("at0",this.figure_leg.GetType().Name);
			if(this.figure_breasts != null) pack.Add("au",this.figure_breasts.ToObject());
			if(this.figure_breasts != null) pack.Add("au0",this.figure_breasts.GetType().Name);
			if(this.figure_face != null) pack.Add("av",this.figure_face.ToObject());
			if(this.figure_face != null) pack.Add("av0",this.figure_face.GetType().Name);
			if(this.figure_faceparts != null) pack.Add("aw",this.figure_faceparts.ToObject());
			if(this.figure_faceparts != null) pack.Add("aw0",this.figure_faceparts.GetType().Name);
			if(this.figure_eye != null) pack.Add("ax",this.figure_eye.ToObject());
			if(this.figure_eye != null) pack.Add("ax0",this.figure_eye.GetType().Name);
			if(this.figure_nose1 != null) pack.Add("ay",this.figure_nose1.ToObject());
			if(this.figure_nose1 != null) pack.Add("ay0",this.figure_nose1.GetType().Name);
			if(this.figure_nose2 != null) pack.Add("az",this.figure_nose2.ToObject());
			if(this.figure_nose2 != null) pack.Add("az0",this.figure_nose2.GetType().Name);
			if(this.figure_lip != null) pack.Add("ba",this.figure_lip.ToObject());
			if(this.figure_lip != null) pack.Add("ba0",this.figure_lip.GetType().Name);
			if(this.figure_ear != null) pack.Add("bb",this.figure_ear.ToObject());
			if(this.figure_ear != null) pack.Add("bb0",this.figure_ear.GetType().Name);
			if(this.figure_castbody != null) pack.Add("bc",this.figure_castbody.ToObject());
			if(this.figure_castbody != null) pack.Add("bc0",this.figure_castbody.GetType().Name);
			if(this.figure_castarm != null) pack.Add("bd",this.figure_castarm.ToObject());
			if(this.figure_castarm != null) pack.Add("bd0",this.figure_castarm.GetType().Name);
			if(this.figure_castbreasts != null) pack.Add("be",this.figure_castbreasts.ToObject());
			if(this.figure_castbreasts != null) pack.Add("be0",this.figure_castbreasts.GetType().Name);
			if(this.figure_casthead != null) pack.Add("bf",this.figure_casthead.ToObject());
			if(this.figure_casthead != null) pack.Add("bf0",this.figure_casthead.GetType().Name);
			if(this.figure_accessory_offset != null) pack.Add("bg",this.figure_accessory_offset.ToObject());
			if(this.figure_accessory_offset != null) pack.Add("bg0",this.figure_accessory_offset.GetType().Name);
			if(this.figure_head != null) pack.Add("bh",this.figure_head.ToObject());
			if(this.figure_head != null) pack.Add("bh0",this.figure_head.GetType().Name);
			if(this.figure_hip != null) pack.Add("bi",this.figure_hip.ToObject());
			if(this.figure_hip != null) pack.Add("bi0",this.figure_hip.GetType().Name);
			if(this.figure_castleg != null) pack.Add("bj",this.figure_castleg.ToObject());
			if(this.figure_castleg != null) pack.Add("bj0",this.figure_castleg.GetType().Name);
			if(this.figure_casthip != null) pack.Add("bk",this.figure_casthip.ToObject());
			if(this.figure_casthip != null) pack.Add("bk0",this.figure_casthip.GetType().Name);
			if(this.figure_accessory_size != null) pack.Add("bl",this.figure_accessory_size.ToObject());
			if(this.figure_accessory_size != null) pack.Add("bl0",this.figure_accessory_size.GetType().Name);
			if(this.figure_accessory_rot != null) pack.Add("bm",this.figure_accessory_rot.ToObject());
			if(this.figure_accessory_rot != null) pack.Add("bm0",this.figure_accessory_rot.GetType().Name);
			// color_shell goes out under bn and bn0, after all the figures, matching its late key
			// in FromObject.
			if(this.color_shell != null) pack.Add("bn",this.color_shell.ToObject());
			if(this.color_shell != null) pack.Add("bn0",this.color_shell.GetType().Name);
			// This is written as int like the other enums, but FromObject casts it back without
			// narrowing to byte.
			pack.Add("bo",(int)this.color_change_type);
			pack.Add("bp",this.eyebrow_rate);
			return pack;
		}
	}
}
