/*
 * Converts the extra parameters of several item kinds to and from string-keyed dictionaries, read
 * and written with the MsgPack type helpers. Each class pairs a static FromObject with a ToObject
 * that writes the same keys in the same order, so the two must always change together. FromObject
 * builds a default instance and fills only the fields whose short key is present and non-null.
 * Keys are letters in field order, from "a" to "z" and then "aa". ChipExParams nests
 * ChipLimitEffect, WeaponoidAbility and ChipBoostSkill, and ChipLimitEffect nests an array of
 * ChipLimitEffectParam; each nested type is converted by its own pair of methods.
 */
using System.Collections;
using System.Collections.Generic;


namespace Talreria.Common.O.Item
{
	/// <summary>
	///  スタック積載機器追加追加パラメータクラス
	/// </summary>
	public class StackAddMagDeviceExParams : StackCommonExParams
	{
		/// <summary>
		///  コンストラクタ
		/// </summary>
		public StackAddMagDeviceExParams ()
		{
		}

		/// <summary>
		///  パケットからインスタンスを生成する
		/// </summary>
		public static new StackAddMagDeviceExParams FromObject (IDictionary<string, object> pack)
		{
			// The instance is created before the null check, so a null pack still yields an object
			// with every field at its default rather than null.
			StackAddMagDeviceExParams instance = new StackAddMagDeviceExParams ();
	
			if (pack == null) {
				return instance;
			}

			// One variable is reused for every lookup so each block has the same shape. A missing
			// or null entry skips its block and leaves the field at zero.
			string key;

			// The inherited carryable, despcategory and usable take keys "a" to "c" here because
			// this class adds no fields of its own. In the other stack classes these three come
			// after the class's own fields, so their letters differ per class.
			key = "a";
			if (pack.ContainsKey (key) && pack [key] != null) {
				// The value goes through MsgPack.TypeConv.toInt rather than an unboxing cast,
				// which would accept only a value boxed exactly as int.
				instance.carryable = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "b";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.despcategory = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "c";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.usable = MsgPack.TypeConv.toInt (pack [key]);
			}
	
			// This is returned even when no key matched, so callers never get null from this
			// method.
			return instance;
		}
	
		/// <summary>
		///  パケットオブジェクトへパック
		/// </summary>
		public override IDictionary<string, object> ToObject ()
		{
			// A new dictionary is built on each call, using the letters FromObject reads, so a
			// round trip restores all three values. Because this is an override, a caller holding
			// the base type still gets these keys.
			IDictionary<string, object> pack = new Dictionary<string, object> ();
			pack.Add ("a", carryable);
			pack.Add ("b", despcategory);
			pack.Add ("c", usable);
			return pack;
		}
	}

	/// <summary>
	///  自作チップ追加パラメータ
	/// </summary>
	public class ChipExParams : CharaItemExParams
	{
		/// <summary>使用ポイント</summary>
		public int cost;
		/// <summary>属性値</summary>
		public int level;
		/// <summary>属性値</summary>
		public int maxlevel;
		/// <summary>属性値</summary>
		public int element;
		/// <summary>属性値</summary>
		public int elementbase;
		/// <summary>属性値</summary>
		public int hpbase;
		/// <summary>属性値</summary>
		public int cpbase;
		/// <summary>追加アビリティ</summary>
		public int abilityid;
		/// <summary>属性値</summary>
		public int leveluptable;
		/// <summary>属性値</summary>
		public float elementgrowth;
		/// <summary>属性値</summary>
		public float hpgrowth;
		/// <summary>属性値</summary>
		public float tpgrowth;
		/// <summary>属性値</summary>
		public int paramuptable;
		/// <summary>属性値</summary>
		public int synthesisparam;
		/// <summary>属性値</summary>
		public int releasematerialid1;
		/// <summary>属性値</summary>
		public int releasematerialid2;
		/// <summary>属性値</summary>
		public int releasematerialid3;
		/// <summary>属性値</summary>
		public int releasematerialid4;
		/// <summary>属性値</summary>
		public int releasematerialid5;
		/// <summary>属性値</summary>
		public int releasetable;
		/// <summary>属性値</summary>
		public int evolutionid;
		/// <summary>属性値</summary>
		public byte chipalreadyhave;
		/// <summary>属性値</summary>
		public ChipLimitEffect limitEffect;
		/// <summary>属性値</summary>
		public int weaponoidID;
		/// <summary>属性値</summary>
		public WeaponoidAbility weaponoidAbility;
		/// <summary>属性値</summary>
		public int chipSlotNum;
		/// <summary>ブーストスキル</summary>
		public ChipBoostSkill boostSkill;

		/// <summary>コンストラクタ</summary>
		public ChipExParams ()
		{
			// Numbers start at zero and the three nested objects start null; FromObject fills them
			// only when their keys are present.
			return;
		}

		/// <summary>パケットからインスタンスを生成する</summary>
		public static new ChipExParams FromObject (IDictionary<string, object> pack)
		{
			// Static methods cannot be overridden, so this hides the base FromObject. Callers must
			// name ChipExParams to reach it, since calling the base type's FromObject does not
			// dispatch here.
			ChipExParams instance = new ChipExParams ();

			if (pack == null) {
				return instance;
			}

			string key;

			// Keys run from "a" to "z" in field order and then "aa". A new field needs the next
			// key appended at the same place here and in ToObject, or values land in the wrong
			// fields.
			key = "a";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.cost = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "b";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.level = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "c";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.maxlevel = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "d";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.element = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "e";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.elementbase = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "f";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.hpbase = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "g";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.cpbase = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "h";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.abilityid = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "i";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.leveluptable = MsgPack.TypeConv.toInt (pack [key]);
			}

			// The three growth rates use a plain unboxing cast, so the entry must be boxed as
			// float exactly. A boxed double or int raises InvalidCastException rather than being
			// converted.
			key = "j";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.elementgrowth = (float)pack [key];
			}

			key = "k";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.hpgrowth = (float)pack [key];
			}

			key = "l";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.tpgrowth = (float)pack [key];
			}

			key = "m";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.paramuptable = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "n";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.synthesisparam = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "o";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.releasematerialid1 = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "p";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.releasematerialid2 = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "q";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.releasematerialid3 = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "r";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.releasematerialid4 = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "s";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.releasematerialid5 = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "t";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.releasetable = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "u";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.evolutionid = MsgPack.TypeConv.toInt (pack [key]);
			}

			// toByte narrows the value to fit the byte field. ToObject writes it back boxed as a
			// byte.
			key = "v";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.chipalreadyhave = MsgPack.TypeConv.toByte (pack [key]);
			}

			// The entry is read as a nested dictionary. If it is another type, the as-cast yields
			// null and ChipLimitEffect.FromObject returns a default instance, so limitEffect is
			// non-null whenever the key holds any non-null value.
			key = "w";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.limitEffect = ChipLimitEffect.FromObject (pack [key] as IDictionary<string, object>);
			}

			// weaponoidID sits between the two nested entries because the letters follow field
			// order, not value kind.
			key = "x";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.weaponoidID = MsgPack.TypeConv.toInt (pack [key]);
			}

			// Same pattern as "w": a non-dictionary value still produces a default
			// WeaponoidAbility rather than leaving the field null.
			key = "y";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.weaponoidAbility = WeaponoidAbility.FromObject (pack [key] as IDictionary<string, object>);
			}

			key = "z";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.chipSlotNum = MsgPack.TypeConv.toInt (pack [key]);
			}

			// "aa" is the key after "z". ToObject writes the same two letters for boostSkill.
			key = "aa";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.boostSkill = ChipBoostSkill.FromObject (pack [key] as IDictionary<string, object>);
			}
			
			return instance;
		}

		/// <summary>パケットオブジェクトへパック</summary>
		public override IDictionary<string, object> ToObject ()
		{
			// Every scalar field is written on each call, so the result always holds keys "a" to
			// "v", "x" and "z" whatever the object's state.
			IDictionary<string, object> pack = new Dictionary<string, object> ();
			pack.Add ("a", cost);
			pack.Add ("b", level);
			pack.Add ("c", maxlevel);
			pack.Add ("d", element);
			pack.Add ("e", elementbase);
			pack.Add ("f", hpbase);
			pack.Add ("g", cpbase);
			pack.Add ("h", abilityid);
			pack.Add ("i", leveluptable);
			pack.Add ("j", elementgrowth);
			pack.Add ("k", hpgrowth);
			pack.Add ("l", tpgrowth);
			pack.Add ("m", paramuptable);
			pack.Add ("n", synthesisparam);
			pack.Add ("o", releasematerialid1);
			pack.Add ("p", releasematerialid2);
			pack.Add ("q", releasematerialid3);
			pack.Add ("r", releasematerialid4);
			pack.Add ("s", releasematerialid5);
			pack.Add ("t", releasetable);
			pack.Add ("u", evolutionid);
			pack.Add ("v", chipalreadyhave);
			// Nested objects are written only when set. A null field leaves both keys out, and
			// FromObject, finding no "w", leaves limitEffect null again.
			if (limitEffect != null) {
				pack.Add ("w", limitEffect.ToObject ());
				// "w0" carries the runtime class name of the nested object, which differs from
				// ChipLimitEffect when a subclass is stored. FromObject in this class never reads
				// it.
				pack.Add ("w0", limitEffect.GetType ().Name);
			}
			pack.Add ("x", weaponoidID);
			// Same rule as limitEffect: "y" and its partner "y0" are present together or not at
			// all.
			if (weaponoidAbility != null) {
				pack.Add ("y", weaponoidAbility.ToObject ());
				pack.Add ("y0", weaponoidAbility.GetType ().Name);
			}
			pack.Add ("z", chipSlotNum);
			// "aa" and "aa0" follow the same rule for boostSkill.
			if (boostSkill != null) {
				pack.Add ("aa", boostSkill.ToObject ());
				pack.Add ("aa0", boostSkill.GetType ().Name);
			}
			return pack;
		}
	}
	
	/// <summary>
	/// チップ限定効果情報
	/// </summary>
	public class ChipLimitEffect
	{
		/// <summary>現在有効期間の開始時刻</summary>
		public System.DateTime startTime;
		/// <summary>現在有効期間の終了時刻</summary>
		public System.DateTime endTime;
		/// <summary>現在有効期間開始のクエスト</summary>
		public int startQuestNO;
		/// <summary>現在有効期間終了のクエスト</summary>
		public int endQuestNO;
		/// <summary>有効期間中の限定効果</summary>
		public ChipLimitEffectParam[] effects;

		/// <summary>コンストラクタ</summary>
		public ChipLimitEffect ()
		{
			// Both DateTime fields start at DateTime.MinValue, the quest numbers at zero, and
			// effects starts null.
			return;
		}

		/// <summary>パケットからインスタンスを生成する</summary>
		public static ChipLimitEffect FromObject (IDictionary<string, object> pack)
		{
			// A null pack returns this default instance. ChipExParams relies on that to get a
			// non-null object from a non-dictionary entry.
			ChipLimitEffect instance = new ChipLimitEffect ();

			if (pack == null) {
				return instance;
			}

			string key;

			key = "a";
			if (pack.ContainsKey (key) && pack [key] != null) {
				// The wire value is a tick count in 100-nanosecond units, rebuilt with the
				// DateTime(long) constructor, so Kind always comes back as Unspecified. For
				// example, a value of 0 gives DateTime.MinValue, the same as an absent key.
				instance.startTime = new System.DateTime (MsgPack.TypeConv.toLong (pack [key]));
			}

			key = "b";
			if (pack.ContainsKey (key) && pack [key] != null) {
				// Uses the same tick conversion as startTime. The two times are read
				// independently, with no check that endTime follows startTime.
				instance.endTime = new System.DateTime (MsgPack.TypeConv.toLong (pack [key]));
			}

			key = "c";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.startQuestNO = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "d";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.endQuestNO = MsgPack.TypeConv.toInt (pack [key]);
			}

			// A non-null entry must be an IList<object>. The array is sized to the list's count,
			// so an empty list yields a zero-length array rather than null.
			key = "e";
			if (pack.ContainsKey (key) && pack [key] != null) {
				IList<object> tmpList = pack [key] as IList<object>;
				instance.effects = new ChipLimitEffectParam[tmpList.Count];
				for (int ii1 = 0; ii1 < tmpList.Count; ++ii1) {
					// Each element goes through ChipLimitEffectParam.FromObject, where a null or
					// non-dictionary element becomes a default instance, so every slot is filled.
					// A list of three dictionaries gives a three-element array in the same order.
					instance.effects [ii1] = ChipLimitEffectParam.FromObject (tmpList [ii1] as IDictionary<string, object>);
				}
			}

			return instance;
		}

		/// <summary>パケットオブジェクトへパック</summary>
		public virtual IDictionary<string, object> ToObject ()
		{
			IDictionary<string, object> pack = new Dictionary<string, object> ();
			// Ticks writes each time as a long, the form the constructor in FromObject reads back.
			pack.Add ("a", startTime.Ticks);
			pack.Add ("b", endTime.Ticks);
			pack.Add ("c", startQuestNO);
			pack.Add ("d", endQuestNO);
			// The list is built even when effects is null, and "e" is always written. A null array
			// therefore comes back from FromObject as a zero-length array, not null.
			List<IDictionary<string, object>> tmpList = new List<IDictionary<string, object>> ();
			if (effects != null) {
				foreach (ChipLimitEffectParam tmp1 in effects) {
					// Each element is packed by its own virtual ToObject, so a subclass of
					// ChipLimitEffectParam writes its own keys into this list.
					tmpList.Add (tmp1.ToObject ());
				}
			}
			pack.Add ("e", tmpList);
			return pack;
		}
	}

	/// <summary>
	/// チップ限定効果のパラメータ情報
	/// </summary>
	public class ChipLimitEffectParam
	{
		/// <summary>限定効果ID</summary>
		public int effectID;
		/// <summary>効果レベル</summary>
		public int effectValue;
		/// <summary>必要フレンド状態</summary>
		public int friendStatus;
		/// <summary>注釈</summary>
		public string attention;
		/// <summary>解説文</summary>
		public string effectComment;
		/// <summary>カテゴリ</summary>
		public string effectCategory;
		/// <summary>説明文</summary>
		public string effectExplain;

		/// <summary>コンストラクタ</summary>
		public ChipLimitEffectParam ()
		{
			// The three numbers start at zero and the four strings at null.
			return;
		}

		/// <summary>パケットからインスタンスを生成する</summary>
		public static ChipLimitEffectParam FromObject (IDictionary<string, object> pack)
		{
			// Like the other FromObject methods, a null pack gives a default instance.
			// ChipLimitEffect relies on this to fill slots for null list elements.
			ChipLimitEffectParam instance = new ChipLimitEffectParam ();

			if (pack == null) {
				return instance;
			}

			string key;

			key = "a";
			if (pack.ContainsKey (key) && pack [key] != null) {
				// Keys "a" to "c" carry the three numbers and "d" to "g" the four strings, in
				// field order.
				instance.effectID = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "b";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.effectValue = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "c";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.friendStatus = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "d";
			if (pack.ContainsKey (key) && pack [key] != null) {
				// The strings use a reference cast, so a non-null entry must be a string or the
				// cast throws InvalidCastException. A null entry is skipped and leaves the field
				// null.
				instance.attention = (string)pack [key];
			}

			key = "e";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.effectComment = (string)pack [key];
			}

			key = "f";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.effectCategory = (string)pack [key];
			}

			key = "g";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.effectExplain = (string)pack [key];
			}
			
			return instance;
		}

		/// <summary>パケットオブジェクトへパック</summary>
		public virtual IDictionary<string, object> ToObject ()
		{
			// Strings are written even when null, so the key is present with a null value.
			// FromObject treats that the same as a missing key, so a round trip keeps null as
			// null.
			IDictionary<string, object> pack = new Dictionary<string, object> ();
			pack.Add ("a", effectID);
			pack.Add ("b", effectValue);
			pack.Add ("c", friendStatus);
			pack.Add ("d", attention);
			pack.Add ("e", effectComment);
			pack.Add ("f", effectCategory);
			pack.Add ("g", effectExplain);
			return pack;
		}
	}

	/// <summary>
	/// ソードブッパのスキル効果情報
	/// </summary>
	public class WeaponoidAbility
	{
		/// <summary>効果ID</summary>
		public int effectID;
		/// <summary>効果対象パラメータA</summary>
		public int effectParamA;
		/// <summary>効果対象パラメータB</summary>
		public int effectParamB;
		/// <summary>効果数据1</summary>
		public int effectValueA;
		/// <summary>効果数据2</summary>
		public int effectValueB;
		/// <summary>効果数据3</summary>
		public int effectValueC;
		/// <summary>発動条件</summary>
		public int trigger;

		/// <summary>コンストラクタ</summary>
		public WeaponoidAbility ()
		{
			// All seven fields start at zero.
			return;
		}

		/// <summary>パケットからインスタンスを生成する</summary>
		public static WeaponoidAbility FromObject (IDictionary<string, object> pack)
		{
			// ChipExParams calls this with the as-cast result of its "y" entry, so a null pack
			// here means that entry was not a dictionary.
			WeaponoidAbility instance = new WeaponoidAbility ();

			if (pack == null) {
				return instance;
			}

			string key;

			// Keys "a" to "g" follow field order: effectID, the two effect parameters, the three
			// effect values, then trigger.
			key = "a";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.effectID = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "b";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.effectParamA = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "c";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.effectParamB = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "d";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.effectValueA = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "e";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.effectValueB = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "f";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.effectValueC = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "g";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.trigger = MsgPack.TypeConv.toInt (pack [key]);
			}
			
			return instance;
		}

		/// <summary>パケットオブジェクトへパック</summary>
		public virtual IDictionary<string, object> ToObject ()
		{
			// All seven values are written every time. Each is an int, so no null handling is
			// needed.
			IDictionary<string, object> pack = new Dictionary<string, object> ();
			pack.Add ("a", effectID);
			pack.Add ("b", effectParamA);
			pack.Add ("c", effectParamB);
			pack.Add ("d", effectValueA);
			pack.Add ("e", effectValueB);
			pack.Add ("f", effectValueC);
			pack.Add ("g", trigger);
			return pack;
		}
	}

	/// <summary>
	/// チップブーストスキル情報
	/// </summary>
	public class ChipBoostSkill
	{
		/// <summary>スキル発動コスト</summary>
		public int skillCost;
		/// <summary>スキル内容</summary>
		public int skillType;
		/// <summary>スキル発動トリガーID</summary>
		public int triggerId;
		/// <summary>スキルデータ、大きい分類</summary>
		public int skillParam1;
		/// <summary>スキルデータ、小さい分類</summary>
		public int skillParam2;
		/// <summary>スキルデータ、効果値</summary>
		public int skillValue1;
		/// <summary>スキルデータ、効果値</summary>
		public int skillValue2;
		/// <summary>
		/// Read from key "h" and written back under the same key.
		/// </summary>
		public int skillValue3;
		/// <summary>
		/// Read from key "i", the last key of this record, and written back under it.
		/// </summary>
		public int abilityid;

		/// <summary>コンストラクタ</summary>
		public ChipBoostSkill ()
		{
			// Every field starts at zero until FromObject fills it.
			return;
		}

		/// <summary>パケットからインスタンスを生成する</summary>
		public static ChipBoostSkill FromObject (IDictionary<string, object> pack)
		{
			// ChipExParams calls this for its "aa" entry. A non-dictionary value arrives as null
			// and yields this all-zero instance.
			ChipBoostSkill instance = new ChipBoostSkill ();

			if (pack == null) {
				return instance;
			}

			string key;

			key = "a";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.skillCost = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "b";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.skillType = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "c";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.triggerId = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "d";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.skillParam1 = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "e";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.skillParam2 = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "f";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.skillValue1 = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "g";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.skillValue2 = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "h";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.skillValue3 = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "i";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.abilityid = MsgPack.TypeConv.toInt (pack [key]);
			}
			
			return instance;
		}

		/// <summary>パケットオブジェクトへパック</summary>
		public virtual IDictionary<string, object> ToObject ()
		{
			// The nine values go out under "a" to "i" in field order, matching the reads in
			// FromObject.
			IDictionary<string, object> pack = new Dictionary<string, object> ();
			pack.Add ("a", skillCost);
			pack.Add ("b", skillType);
			pack.Add ("c", triggerId);
			pack.Add ("d", skillParam1);
			pack.Add ("e", skillParam2);
			pack.Add ("f", skillValue1);
			pack.Add ("g", skillValue2);
			pack.Add ("h", skillValue3);
			pack.Add ("i", abilityid);
			return pack;
		}
	}

	/// <summary>
	///  スタック自室商品追加パラメータ
	/// </summary>
	public class StackRoomGoodsExParams : StackCommonExParams
	{
		/// <summary>フックアイテムの横の大きさ</summary>
		public int gridsizeX;
		/// <summary>フックアイテムの高さ</summary>
		public int gridsizeY;
		/// <summary>RM値段</summary>
		public int cost;
		/// <summary>部屋モノの分類</summary>
		public int type;
		/// <summary>置く場所の分類</summary>
		public int place;
		/// <summary>MAX幾つ商品を置くことが可能で</summary>
		public int num;

		/// <summary>
		///  コンストラクタ
		/// </summary>
		public StackRoomGoodsExParams ()
		{
		}

		/// <summary>
		///  パケットからインスタンスを生成する
		/// </summary>
		public static new StackRoomGoodsExParams FromObject (IDictionary<string, object> pack)
		{
			// This class's own fields take "a" to "f", and the inherited three take "g" to "i".
			StackRoomGoodsExParams instance = new StackRoomGoodsExParams ();
	
			if (pack == null) {
				return instance;
			}

			string key;

			key = "a";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.gridsizeX = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "b";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.gridsizeY = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "c";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.cost = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "d";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.type = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "e";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.place = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "f";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.num = MsgPack.TypeConv.toInt (pack [key]);
			}

			// Here the inherited fields come after the six own fields, unlike
			// StackAddMagDeviceExParams where they start at "a". Reading with another stack
			// class's letters would mix them up.
			key = "g";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.carryable = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "h";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.despcategory = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "i";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.usable = MsgPack.TypeConv.toInt (pack [key]);
			}
	
			return instance;
		}

		/// <summary>
		///  パケットオブジェクトへパック
		/// </summary>
		public override IDictionary<string, object> ToObject ()
		{
			// The order must match FromObject: own fields first, then carryable, despcategory and
			// usable.
			IDictionary<string, object> pack = new Dictionary<string, object> ();
			pack.Add ("a", gridsizeX);
			pack.Add ("b", gridsizeY);
			pack.Add ("c", cost);
			pack.Add ("d", type);
			pack.Add ("e", place);
			pack.Add ("f", num);
			pack.Add ("g", carryable);
			pack.Add ("h", despcategory);
			pack.Add ("i", usable);
			return pack;
		}
	}

	/// <summary>
	///  スタックミュージックディスク追加パラメータ
	/// </summary>
	public class StackMusicDiscExParams : StackCommonExParams
	{
		/// <summary>著作権使用料</summary>
		public int jasracTrust;

		/// <summary>
		///  コンストラクタ
		/// </summary>
		public StackMusicDiscExParams ()
		{
		}

		/// <summary>
		///  パケットからインスタンスを生成する
		/// </summary>
		public static new StackMusicDiscExParams FromObject (IDictionary<string, object> pack)
		{
			// One own field sits under "a", then the inherited three under "b" to "d".
			StackMusicDiscExParams instance = new StackMusicDiscExParams ();
	
			if (pack == null) {
				return instance;
			}

			string key;

			key = "a";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.jasracTrust = MsgPack.TypeConv.toInt (pack [key]);
			}

			// The inherited fields follow the single own field, so carryable is "b" in this class.
			key = "b";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.carryable = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "c";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.despcategory = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "d";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.usable = MsgPack.TypeConv.toInt (pack [key]);
			}
	
			return instance;
		}

		/// <summary>
		///  パケットオブジェクトへパック
		/// </summary>
		public override IDictionary<string, object> ToObject ()
		{
			// Writes the same four keys FromObject reads, so a round trip restores every field.
			IDictionary<string, object> pack = new Dictionary<string, object> ();
			pack.Add ("a", jasracTrust);
			pack.Add ("b", carryable);
			pack.Add ("c", despcategory);
			pack.Add ("d", usable);
			return pack;
		}
	}

	/// <summary>
	/// パートナーキャンディ情報
	/// </summary>
	public class PetCandyParams : StackCommonExParams
	{
		/// <summary>立幅</summary>
		public int height;
		/// <summary>横幅</summary>
		public int width;
		/// <summary>強化限度値</summary>
		public int compressLv;
		/// <summary>全部適正</summary>
		public int fixedElement;
		/// <summary>モデルID</summary>
		public int modelID;
		/// <summary>進化先</summary>
		public int compressDest;
		/// <summary>判定基準Lv</summary>
		public int standardLv;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public PetCandyParams ()
		{
		}

		/// <summary>
		/// パケットからインスタンスを生成する
		/// </summary>
		public static new PetCandyParams FromObject (IDictionary<string, object> pack)
		{
			// Seven own fields sit under "a" to "g" and the inherited three under "h" to "j".
			PetCandyParams instance = new PetCandyParams ();
		
			if (pack == null) {
				return instance;
			}

			string key;

			key = "a";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.height = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "b";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.width = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "c";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.compressLv = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "d";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.fixedElement = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "e";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.modelID = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "f";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.compressDest = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "g";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.standardLv = MsgPack.TypeConv.toInt (pack [key]);
			}

			// The inherited fields start after standardLv, at "h".
			key = "h";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.carryable = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "i";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.despcategory = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "j";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.usable = MsgPack.TypeConv.toInt (pack [key]);
			}
		
			return instance;
		}

		/// <summary>
		/// パケットオブジェクトへパック
		/// </summary>
		public override IDictionary<string, object> ToObject ()
		{
			// Writes ten keys, "a" to "j", all ints and all present on every call.
			IDictionary<string, object> pack = new Dictionary<string, object> ();
			pack.Add ("a", height);
			pack.Add ("b", width);
			pack.Add ("c", compressLv);
			pack.Add ("d", fixedElement);
			pack.Add ("e", modelID);
			pack.Add ("f", compressDest);
			pack.Add ("g", standardLv);
			pack.Add ("h", carryable);
			pack.Add ("i", despcategory);
			pack.Add ("j", usable);
			return pack;
		}
	}

	/// <summary>
	///  アバター武器追加パラメータ
	/// </summary>
	public class AvaterWeaponExParams : CharaItemExParams
	{
		/// <summary>モデルIDリスト</summary>
		public int[] modelIdByCategory;

		/// <summary>
		///  コンストラクタ
		/// </summary>
		public AvaterWeaponExParams ()
		{
		}

		/// <summary>
		///  パケットからインスタンスを生成する
		/// </summary>
		public static new AvaterWeaponExParams FromObject (IDictionary<string, object> pack)
		{
			// modelIdByCategory stays null unless key "a" holds a value.
			AvaterWeaponExParams instance = new AvaterWeaponExParams ();
	
			if (pack == null) {
				return instance;
			}

			string key;

			key = "a";
			if (pack.ContainsKey (key) && pack [key] != null) {
				// The entry must be an IList<object>, and each element is converted with toInt. An
				// empty list yields a zero-length array, and a list of two numbers yields a
				// two-element array in the same order.
				IList<object> tmpList = pack [key] as IList<object>;
				instance.modelIdByCategory = new int[tmpList.Count];
				for (int ii1 = 0; ii1 < tmpList.Count; ++ii1) {
					instance.modelIdByCategory [ii1] = MsgPack.TypeConv.toInt (tmpList [ii1]);
				}
			}
	
			return instance;
		}

		/// <summary>
		///  パケットオブジェクトへパック
		/// </summary>
		public override IDictionary<string, object> ToObject ()
		{
			IDictionary<string, object> pack = new Dictionary<string, object> ();
			// The int array is stored as is rather than copied into a list. A null array is
			// written as a null value, which FromObject skips, leaving the field null.
			pack.Add ("a", modelIdByCategory);
			return pack;
		}
	}

	/// <summary>
	///  追加パラメータ
	/// </summary>
	public class PATechDiskExParams : CharaItemExParams
	{
		/// <summary>ボーナスパラメータのターゲットINDEX</summary>
		public byte paramIndex;
		/// <summary>補正値 [100 * 1,   +0% , 変化なし]</summary>
		public int conditionValue;

		/// <summary>
		///  コンストラクタ
		/// </summary>
		public PATechDiskExParams ()
		{
		}

		/// <summary>
		///  パケットからインスタンスを生成する
		/// </summary>
		public static new PATechDiskExParams FromObject (IDictionary<string, object> pack)
		{
			// Two fields: paramIndex under "a" and conditionValue under "b".
			PATechDiskExParams instance = new PATechDiskExParams ();
	
			if (pack == null) {
				return instance;
			}

			string key;

			key = "a";
			if (pack.ContainsKey (key) && pack [key] != null) {
				// toByte narrows the value to fit the byte field.
				instance.paramIndex = MsgPack.TypeConv.toByte (pack [key]);
			}

			key = "b";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.conditionValue = MsgPack.TypeConv.toInt (pack [key]);
			}
	
			return instance;
		}

		/// <summary>
		///  パケットオブジェクトへパック
		/// </summary>
		public override IDictionary<string, object> ToObject ()
		{
			IDictionary<string, object> pack = new Dictionary<string, object> ();
			// paramIndex is boxed as a byte and conditionValue as an int.
			pack.Add ("a", paramIndex);
			pack.Add ("b", conditionValue);
			return pack;
		}
	}

	/// <summary>
	///  パートナー系のアイテム追加パラメータ
	/// </summary>
	public class PetEggParams : CharaItemExParams
	{
		/// <summary>最大レベル</summary>
		public int maxLv;
		/// <summary>HP最低値</summary>
		public int minHP;
		/// <summary>HP最大値</summary>
		public int maxHP;
		/// <summary>パラメータ1最低値</summary>
		public int minStrike;
		/// <summary>パラメータ1最大値</summary>
		public int maxStrike;
		/// <summary>パラメータ2最低値</summary>
		public int minFirearm;
		/// <summary>パラメータ2最大値</summary>
		public int maxFirearm;
		/// <summary>パラメータ3最低値</summary>
		public int minTechnic;
		/// <summary>パラメータ3最大値</summary>
		public int maxTechnic;
		/// <summary>パラメータ4最低値</summary>
		public int minSkill;
		/// <summary>パラメータ4最大値</summary>
		public int maxSkill;
		/// <summary>優位な属性　1</summary>
		public int attrType;
		/// <summary>優位な属性fix</summary>
		public int attrTypeLock;
		/// <summary>優位な属性強度</summary>
		public int attrRate;
		/// <summary>優位な属性強度と色fix</summary>
		public int attrRateLock;
		/// <summary>FixedPotentialポイント.潜在ID</summary>
		public int potentialID;
		/// <summary>FixedPotentialポイント.パートナーID</summary>
		public int petID;
		/// <summary>孵化ポイントが溜まっているか</summary>
		public int enableHatching;
		/// <summary>Dbランク</summary>
		public int standardLv;
		/// <summary>染色色切り替えが可能か</summary>
		public int ColorChangePracticable;
		/// <summary>染色カラーID</summary>
		public int ColorID;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public PetEggParams ()
		{
		}

		/// <summary>
		/// パケットからインスタンスを生成する
		/// </summary>
		public static new PetEggParams FromObject (IDictionary<string, object> pack)
		{
			// Twenty-one int fields sit under "a" to "u". Minimum and maximum values are read
			// independently, with no check that a minimum is not above its maximum.
			PetEggParams instance = new PetEggParams ();
		
			if (pack == null) {
				return instance;
			}

			string key;

			// Each min/max pair takes two consecutive letters; for example, minHP is "b" and maxHP
			// is "c".
			key = "a";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.maxLv = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "b";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.minHP = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "c";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.maxHP = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "d";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.minStrike = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "e";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.maxStrike = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "f";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.minFirearm = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "g";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.maxFirearm = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "h";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.minTechnic = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "i";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.maxTechnic = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "j";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.minSkill = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "k";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.maxSkill = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "l";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.attrType = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "m";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.attrTypeLock = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "n";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.attrRate = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "o";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.attrRateLock = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "p";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.potentialID = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "q";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.petID = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "r";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.enableHatching = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "s";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.standardLv = MsgPack.TypeConv.toInt (pack [key]);
			}

			// The last two keys, "t" and "u", carry the color fields.
			key = "t";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.ColorChangePracticable = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "u";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.ColorID = MsgPack.TypeConv.toInt (pack [key]);
			}
		
			return instance;
		}

		/// <summary>
		/// パケットオブジェクトへパック
		/// </summary>
		public override IDictionary<string, object> ToObject ()
		{
			// Writes all twenty-one keys in field order, matching the reads above. Inherited
			// CharaItemExParams fields are not written here.
			IDictionary<string, object> pack = new Dictionary<string, object> ();
			pack.Add ("a", maxLv);
			pack.Add ("b", minHP);
			pack.Add ("c", maxHP);
			pack.Add ("d", minStrike);
			pack.Add ("e", maxStrike);
			pack.Add ("f", minFirearm);
			pack.Add ("g", maxFirearm);
			pack.Add ("h", minTechnic);
			pack.Add ("i", maxTechnic);
			pack.Add ("j", minSkill);
			pack.Add ("k", maxSkill);
			pack.Add ("l", attrType);
			pack.Add ("m", attrTypeLock);
			pack.Add ("n", attrRate);
			pack.Add ("o", attrRateLock);
			pack.Add ("p", potentialID);
			pack.Add ("q", petID);
			pack.Add ("r", enableHatching);
			pack.Add ("s", standardLv);
			pack.Add ("t", ColorChangePracticable);
			pack.Add ("u", ColorID);
			return pack;
		}
	}
}
