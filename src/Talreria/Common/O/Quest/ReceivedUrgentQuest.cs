/*
 * Converts an urgent-quest payload, and the field-row data it shares with ReceivedQuest, between
 * typed objects and string-keyed dictionaries. ReceivedUrgentQuest.FromObject walks keys a to e
 * and hands each row to FieldRow.FromObject, which in turn calls Enemy, FieldDropItem and
 * SocialEncountUser. RaidBoss, RaidBossAttackLog, BuffParameter and RaidBossInflationInfo are
 * converted by their own methods. ToObject reverses the walk with the same keys: it writes list
 * keys as empty lists when the field is null, and writes a nested object, plus its runtime type
 * name under the key followed by 0, only when the object is non-null. A missing or null key leaves
 * its field at the constructor's value.
 */
namespace Talreria.Common.O.Quest
{
  using System.Collections.Generic;

  /// <summary>
  /// ReceivedUrgentQuest
  /// </summary>
  public class ReceivedUrgentQuest
  {
    /// <summary>
    /// フィールド行リスト。
    /// </summary>
    public  List<FieldRow> fieldRows;

    /// <summary>
    /// 討伐対象ボス。
    /// </summary>
    public RaidBoss raidBoss;

    /// <summary>
    /// 戦闘中ログ。
    /// </summary>
    public List<RaidBossAttackLog> raidBossAttackLog;

    /// <summary>
    /// クエストにかかっているバフ。
    /// </summary>
    public List<Talreria.Common.O.Character.BuffParameter> buff;

    /// <summary>
    /// レイド報酬インフレ情報。
    /// </summary>
    public RaidBossInflationInfo raidBossInflationInfo;

    /// <summary>
    /// Initializes a new instance of the <see cref="ReceivedUrgentQuest"/> class.
    /// </summary>
    public ReceivedUrgentQuest()
    {
      // fieldRows, raidBossAttackLog and raidBossInflationInfo start non-null, so a pack without
      // a, c or e still gives usable values. raidBoss and buff start null.
      this.fieldRows = new List<FieldRow>();
      this.raidBossAttackLog = new List<RaidBossAttackLog>();
      this.raidBossInflationInfo = new RaidBossInflationInfo();
    }

    /// <summary>
    /// オブジェクト変換処理。
    /// </summary>
    /// <param name="pack">オブジェクトデータ。</param>
    /// <returns>変換したクラス。</returns>
    public static ReceivedUrgentQuest FromObject(IDictionary<string, object> pack)
    {
      var n = new ReceivedUrgentQuest();

      if (pack == null)
      {
        return n;
      }

      var key = "a";
      if (pack.ContainsKey(key) && pack[key] != null)
      {
        // A present key a replaces the constructor's list. An entry that is not a dictionary
        // reaches FieldRow.FromObject as null and becomes a default row with an empty enemy list.
        var arrayData = pack[key] as IList<object>;
        n.fieldRows = new List<FieldRow>();
        for (var i = 0; i < arrayData.Count; i++)
        {
          n.fieldRows.Add(FieldRow.FromObject(arrayData[i] as IDictionary<string, object>));
        }
      }

      key = "b";
      if (pack.ContainsKey(key) && pack[key] != null)
      {
        // raidBoss is read straight through RaidBoss.FromObject. The b0 name that ToObject writes
        // is not consulted here.
        n.raidBoss = RaidBoss.FromObject(pack[key] as IDictionary<string, object>);
      }

      key = "c";
      if (pack.ContainsKey(key) && pack[key] != null)
      {
        var arrayData = pack[key] as IList<object>;
        n.raidBossAttackLog = new List<RaidBossAttackLog>();
        for (var i = 0; i < arrayData.Count; i++)
        {
          n.raidBossAttackLog.Add(RaidBossAttackLog.FromObject(arrayData[i] as IDictionary<string, object>));
        }
      }

      key = "d";
      if (pack.ContainsKey(key) && pack[key] != null)
      {
        var arrayData = pack[key] as IList<object>;
        n.buff = new List<Talreria.Common.O.Character.BuffParameter>();
        for (var i = 0; i < arrayData.Count; i++)
        {
          n.buff.Add(Talreria.Common.O.Character.BuffParameter.FromObject(arrayData[i] as IDictionary<string, object>));
        }
      }

      key = "e";
      if (pack.ContainsKey(key) && pack[key] != null)
      {
        // This replaces the constructor's default instance only when e is present and non-null.
        // Otherwise the default is kept, so raidBossInflationInfo is not null after this method
        // returns.
        n.raidBossInflationInfo = RaidBossInflationInfo.FromObject(pack[key] as IDictionary<string, object>);
      }

      return n;
    }

    /// <summary>
    /// オブジェクト変換処理。
    /// </summary>
    /// <returns>オブジェクトデータ。</returns>
    public virtual IDictionary<string, object> ToObject()
    {
      // Lists a, c and d are always written, empty when null. Keys b and e, with their b0 and e0
      // type names, appear only when the object is set.
      var r = new Dictionary<string, object>();
      var list4 = new List<IDictionary<string, object>>();
      if (this.fieldRows != null)
      {
        foreach (var i in this.fieldRows)
        {
          list4.Add(i.ToObject());
        }
      }
      r.Add("a", list4);
      if (this.raidBoss != null)
      {
        r.Add("b", this.raidBoss.ToObject());
      }
      if (this.raidBoss != null)
      {
        r.Add("b0", this.raidBoss.GetType().Name);
      }
      var list4_ = new List<IDictionary<string, object>>();
      if (this.raidBossAttackLog != null)
      {
        foreach (var i_ in this.raidBossAttackLog)
        {
          list4_.Add(i_.ToObject());
        }
      }
      r.Add("c", list4_);
      var list4__ = new List<IDictionary<string, object>>();
      if (this.buff != null)
      {
        foreach (var i__ in this.buff)
        {
          list4__.Add(i__.ToObject());
        }
      }
      r.Add("d", list4__);
      // After construction or FromObject this field is non-null, so e and e0 are left out only if
      // a caller has set it to null.
      if (this.raidBossInflationInfo != null)
      {
        r.Add("e", this.raidBossInflationInfo.ToObject());
      }
      if (this.raidBossInflationInfo != null)
      {
        r.Add("e0", this.raidBossInflationInfo.GetType().Name);
      }
      return r;
    }

  }

  /// <summary>
  /// ReceivedUrgentQuest
  /// </summary>
  public class FieldRow
  {
    /// <summary>
    /// 左列空間イベント。
    /// </summary>
    public Event leftEvent;

    /// <summary>
    /// 中央列空間イベント。
    /// </summary>
    public Event centerEvent;

    /// <summary>
    /// 右列空間イベント。
    /// </summary>
    public Event rigthEvent;

    /// <summary>
    /// 左列PSE。
    /// </summary>
    public PSE leftPSE;

    /// <summary>
    /// 中央列PSE。
    /// </summary>
    public PSE centerPSE;

    /// <summary>
    /// 右列PSE。
    /// </summary>
    public PSE rightPSE;

    /// <summary>
    /// フィールドに存在する敵リスト。
    /// </summary>
    public  List<Enemy> enemys;

    /// <summary>
    /// フィールドの獲得する経験値（低）。
    /// </summary>
    public int expByLow;

    /// <summary>
    /// フィールドの獲得Meseta。
    /// </summary>
    public long mesetaByLow;

    /// <summary>
    /// フィールドのドロップアイテム。
    /// </summary>
    public FieldDropItem dropItem;

    /// <summary>
    /// 出現するすれ違いユーザー。
    /// </summary>
    public SocialEncountUser encountUser;

    /// <summary>
    /// 休憩時のHP回復率。
    /// </summary>
    public byte hpRecoverRate;

    /// <summary>
    /// Initializes a new instance of the <see cref="FieldRow"/> class.
    /// </summary>
    public FieldRow()
    {
      // enemys starts empty, while dropItem and encountUser start null. That null is how a row
      // with no drop or no encountered user travels through ToObject, which then leaves out j or
      // k.
      this.enemys = new List<Enemy>();
    }

    /// <summary>
    /// オブジェクト変換処理。
    /// </summary>
    /// <param name="pack">オブジェクトデータ。</param>
    /// <returns>変換したクラス。</returns>
    public static FieldRow FromObject(IDictionary<string, object> pack)
    {
      var n = new FieldRow();

      if (pack == null)
      {
        return n;
      }

      var key = "a";
      if (pack.ContainsKey(key) && pack[key] != null)
      {
        // Each of the six cell enums (events from a to c, PSE values from d to f) is narrowed
        // through byte, mirroring the (int)(byte) writes in ToObject.
        n.leftEvent = (Event)(byte)MsgPack.TypeConv.toInt(pack[key]);
      }

      key = "b";
      if (pack.ContainsKey(key) && pack[key] != null)
      {
        n.centerEvent = (Event)(byte)MsgPack.TypeConv.toInt(pack[key]);
      }

      key = "c";
      if (pack.ContainsKey(key) && pack[key] != null)
      {
        n.rigthEvent = (Event)(byte)MsgPack.TypeConv.toInt(pack[key]);
      }

      key = "d";
      if (pack.ContainsKey(key) && pack[key] != null)
      {
        n.leftPSE = (PSE)(byte)MsgPack.TypeConv.toInt(pack[key]);
      }

      key = "e";
      if (pack.ContainsKey(key) && pack[key] != null)
      {
        n.centerPSE = (PSE)(byte)MsgPack.TypeConv.toInt(pack[key]);
      }

      key = "f";
      if (pack.ContainsKey(key) && pack[key] != null)
      {
        n.rightPSE = (PSE)(byte)MsgPack.TypeConv.toInt(pack[key]);
      }

      key = "g";
      if (pack.ContainsKey(key) && pack[key] != null)
      {
        var arrayData = pack[key] as IList<object>;
        // This replaces the constructor's empty list only when g is present. A row packed without
        // enemies keeps an empty list, never null.
        n.enemys = new List<Enemy>();
        for (var i = 0; i < arrayData.Count; i++)
        {
          n.enemys.Add(Enemy.FromObject(arrayData[i] as IDictionary<string, object>));
        }
      }

      key = "h";
      if (pack.ContainsKey(key) && pack[key] != null)
      {
        n.expByLow = (int)MsgPack.TypeConv.toInt(pack[key]);
      }

      key = "i";
      if (pack.ContainsKey(key) && pack[key] != null)
      {
        n.mesetaByLow = (long)MsgPack.TypeConv.toLong(pack[key]);
      }

      key = "j";
      if (pack.ContainsKey(key) && pack[key] != null)
      {
        // ToObject writes j0, but it is not read here, so the drop is always rebuilt through
        // FieldDropItem.FromObject.
        n.dropItem = FieldDropItem.FromObject(pack[key] as IDictionary<string, object>);
      }

      key = "k";
      if (pack.ContainsKey(key) && pack[key] != null)
      {
        // Likewise k0 is not read, and the user is always rebuilt as a SocialEncountUser.
        n.encountUser = SocialEncountUser.FromObject(pack[key] as IDictionary<string, object>);
      }

      key = "l";
      if (pack.ContainsKey(key) && pack[key] != null)
      {
        // The rate is stored in a byte, so it holds 0 to 255, and ToObject writes it back as a
        // byte.
        n.hpRecoverRate = (byte)MsgPack.TypeConv.toByte(pack[key]);
      }

      return n;
    }

    /// <summary>
    /// オブジェクト変換処理。
    /// </summary>
    /// <returns>オブジェクトデータ。</returns>
    public virtual IDictionary<string, object> ToObject()
    {
      // Keys a to f carry the enums as ints, and g is always present as a list. Keys h and i keep
      // the int and long widths of expByLow and mesetaByLow.
      var r = new Dictionary<string, object>();
      r.Add("a", (int)(byte)this.leftEvent);
      r.Add("b", (int)(byte)this.centerEvent);
      r.Add("c", (int)(byte)this.rigthEvent);
      r.Add("d", (int)(byte)this.leftPSE);
      r.Add("e", (int)(byte)this.centerPSE);
      r.Add("f", (int)(byte)this.rightPSE);
      var list4 = new List<IDictionary<string, object>>();
      if (this.enemys != null)
      {
        foreach (var i in this.enemys)
        {
          list4.Add(i.ToObject());
        }
      }
      r.Add("g", list4);
      r.Add("h", (int)this.expByLow);
      r.Add("i", (long)this.mesetaByLow);
      // Keys j and j0 are written only together, and only for a non-null drop. The same holds for
      // k and k0.
      if (this.dropItem != null)
      {
        r.Add("j", this.dropItem.ToObject());
      }
      if (this.dropItem != null)
      {
        r.Add("j0", this.dropItem.GetType().Name);
      }
      if (this.encountUser != null)
      {
        r.Add("k", this.encountUser.ToObject());
      }
      if (this.encountUser != null)
      {
        r.Add("k0", this.encountUser.GetType().Name);
      }
      r.Add("l", (byte)this.hpRecoverRate);
      return r;
    }

  }

  /// <summary>
  /// ReceivedUrgentQuest
  /// </summary>
  public class Enemy
  {
    /// <summary>
    /// クエストに登場する敵Id。
    /// </summary>
    public uint enemyId;

    /// <summary>
    /// クエストに登場する敵数。
    /// </summary>
    public uint enemyNum;

    /// <summary>
    /// Initializes a new instance of the <see cref="Enemy"/> class.
    /// </summary>
    public Enemy()
    {
    }

    /// <summary>
    /// オブジェクト変換処理。
    /// </summary>
    /// <param name="pack">オブジェクトデータ。</param>
    /// <returns>変換したクラス。</returns>
    public static Enemy FromObject(IDictionary<string, object> pack)
    {
      // A null pack, as FieldRow passes for a list entry that is not a dictionary, gives an Enemy
      // with enemyId and enemyNum both at 0. A single missing key zeroes only its own field.
      var n = new Enemy();

      if (pack == null)
      {
        return n;
      }

      var key = "a";
      if (pack.ContainsKey(key) && pack[key] != null)
      {
        n.enemyId = (uint)MsgPack.TypeConv.toUInt(pack[key]);
      }

      key = "b";
      if (pack.ContainsKey(key) && pack[key] != null)
      {
        n.enemyNum = (uint)MsgPack.TypeConv.toUInt(pack[key]);
      }

      return n;
    }

    /// <summary>
    /// オブジェクト変換処理。
    /// </summary>
    /// <returns>オブジェクトデータ。</returns>
    public virtual IDictionary<string, object> ToObject()
    {
      var r = new Dictionary<string, object>();
      // Both values are written as uint, matching the toUInt reads in FromObject.
      r.Add("a", (uint)this.enemyId);
      r.Add("b", (uint)this.enemyNum);
      return r;
    }

  }

  /// <summary>
  /// ReceivedUrgentQuest
  /// </summary>
  public class FieldDropItem
  {
    /// <summary>
    /// ドロップアイテム共通マスターNo。
    /// </summary>
    public ulong masterNo;

    /// <summary>
    /// ドロップ区分。
    /// </summary>
    public Common.O.Quest.DropType dropType;

    /// <summary>
    /// 汎用パラメータ0。
    /// </summary>
    public long param0;

    /// <summary>
    /// 汎用パラメータ1。
    /// </summary>
    public long param1;

    /// <summary>
    /// 汎用パラメータ2。
    /// </summary>
    public long param2;

    /// <summary>
    /// 汎用パラメータ3。
    /// </summary>
    public long param3;

    /// <summary>
    /// 汎用パラメータ4。
    /// </summary>
    public long param4;

    /// <summary>
    /// レアリティ。
    /// </summary>
    public byte rarity;

    /// <summary>
    /// イベント発生の原因になった敵Id（射撃演習の的対応）。
    /// </summary>
    public int enemyId;

    /// <summary>
    /// Initializes a new instance of the <see cref="FieldDropItem"/> class.
    /// </summary>
    public FieldDropItem()
    {
    }

    /// <summary>
    /// オブジェクト変換処理。
    /// </summary>
    /// <param name="pack">オブジェクトデータ。</param>
    /// <returns>変換したクラス。</returns>
    public static FieldDropItem FromObject(IDictionary<string, object> pack)
    {
      // Fields absent from the pack stay at 0. This includes dropType, which then holds the
      // DropType value 0.
      var n = new FieldDropItem();

      if (pack == null)
      {
        return n;
      }

      var key = "a";
      if (pack.ContainsKey(key) && pack[key] != null)
      {
        n.masterNo = (ulong)MsgPack.TypeConv.toULong(pack[key]);
      }

      key = "b";
      if (pack.ContainsKey(key) && pack[key] != null)
      {
        // The value is narrowed through byte like the other enums here, and ToObject writes it
        // back as (int)(byte).
        n.dropType = (Common.O.Quest.DropType)(byte)MsgPack.TypeConv.toInt(pack[key]);
      }

      key = "c";
      if (pack.ContainsKey(key) && pack[key] != null)
      {
        // param0 to param4 are five long slots whose meaning this class does not define. Keys c to
        // g map to them in order, and the same order must hold in ToObject.
        n.param0 = (long)MsgPack.TypeConv.toLong(pack[key]);
      }

      key = "d";
      if (pack.ContainsKey(key) && pack[key] != null)
      {
        n.param1 = (long)MsgPack.TypeConv.toLong(pack[key]);
      }

      key = "e";
      if (pack.ContainsKey(key) && pack[key] != null)
      {
        n.param2 = (long)MsgPack.TypeConv.toLong(pack[key]);
      }

      key = "f";
      if (pack.ContainsKey(key) && pack[key] != null)
      {
        n.param3 = (long)MsgPack.TypeConv.toLong(pack[key]);
      }

      key = "g";
      if (pack.ContainsKey(key) && pack[key] != null)
      {
        n.param4 = (long)MsgPack.TypeConv.toLong(pack[key]);
      }

      key = "h";
      if (pack.ContainsKey(key) && pack[key] != null)
      {
        n.rarity = (byte)MsgPack.TypeConv.toByte(pack[key]);
      }

      key = "i";
      if (pack.ContainsKey(key) && pack[key] != null)
      {
        // enemyId is an int here, while Enemy.enemyId is a uint, so the two are read and written
        // at different widths.
        n.enemyId = (int)MsgPack.TypeConv.toInt(pack[key]);
      }

      return n;
    }

    /// <summary>
    /// オブジェクト変換処理。
    /// </summary>
    /// <returns>オブジェクトデータ。</returns>
    public virtual IDictionary<string, object> ToObject()
    {
      // Every field is written without a condition because none is a reference type. The explicit
      // casts keep the widths that FromObject reads back.
      var r = new Dictionary<string, object>();
      r.Add("a", (ulong)this.masterNo);
      r.Add("b", (int)(byte)this.dropType);
      r.Add("c", (long)this.param0);
      r.Add("d", (long)this.param1);
      r.Add("e", (long)this.param2);
      r.Add("f", (long)this.param3);
      r.Add("g", (long)this.param4);
      r.Add("h", (byte)this.rarity);
      r.Add("i", (int)this.enemyId);
      return r;
    }

  }

  /// <summary>
  /// ReceivedUrgentQuest
  /// </summary>
  public class SocialEncountUser
  {
    /// <summary>
    /// ユーザーNo。
    /// </summary>
    public uint userNo;

    /// <summary>
    /// プレイヤーIdName。
    /// </summary>
    public string playerIdName;

    /// <summary>
    /// キャラクター名。
    /// </summary>
    public string charaName;

    /// <summary>
    /// 種族。
    /// </summary>
    public Common.O.Character.RaceType race;

    /// <summary>
    /// 性別。
    /// </summary>
    public Common.O.Character.SexType sex;

    /// <summary>
    /// クラス。
    /// </summary>
    public Common.O.Character.ClassType classType;

    /// <summary>
    /// レベル。
    /// </summary>
    public uint level;

    /// <summary>
    /// チップ。
    /// </summary>
    public Talreria.Common.O.Item.CharaItemCommon chip;

    /// <summary>
    /// コメント。
    /// </summary>
    public string comment;

    /// <summary>
    /// 友達数。
    /// </summary>
    public int friendCount;

    /// <summary>
    /// 友達申請を受け取った数。
    /// </summary>
    public int friendReceivedFriendRequestCount;

    /// <summary>
    /// 友達申請を送った数。
    /// </summary>
    public int friendSentFriendRequestCount;

    /// <summary>
    /// Initializes a new instance of the <see cref="SocialEncountUser"/> class.
    /// </summary>
    public SocialEncountUser()
    {
    }

    /// <summary>
    /// オブジェクト変換処理。
    /// </summary>
    /// <param name="pack">オブジェクトデータ。</param>
    /// <returns>変換したクラス。</returns>
    public static SocialEncountUser FromObject(IDictionary<string, object> pack)
    {
      // When their keys are missing, strings stay null and numbers and enums stay 0. chip stays
      // null unless h and a recognised h0 name are both present.
      var n = new SocialEncountUser();

      if (pack == null)
      {
        return n;
      }

      var key = "a";
      if (pack.ContainsKey(key) && pack[key] != null)
      {
        n.userNo = (uint)MsgPack.TypeConv.toUInt(pack[key]);
      }

      key = "b";
      if (pack.ContainsKey(key) && pack[key] != null)
      {
        // Strings are cast directly rather than converted, so b, c and i must hold string values.
        // Any other non-null value makes the cast throw InvalidCastException.
        n.playerIdName = (string)pack[key];
      }

      key = "c";
      if (pack.ContainsKey(key) && pack[key] != null)
      {
        n.charaName = (string)pack[key];
      }

      key = "d";
      if (pack.ContainsKey(key) && pack[key] != null)
      {
        // race, sex and classType are narrowed through byte, mirroring the (int)(byte) writes in
        // ToObject.
        n.race = (Common.O.Character.RaceType)(byte)MsgPack.TypeConv.toInt(pack[key]);
      }

      key = "e";
      if (pack.ContainsKey(key) && pack[key] != null)
      {
        n.sex = (Common.O.Character.SexType)(byte)MsgPack.TypeConv.toInt(pack[key]);
      }

      key = "f";
      if (pack.ContainsKey(key) && pack[key] != null)
      {
        n.classType = (Common.O.Character.ClassType)(byte)MsgPack.TypeConv.toInt(pack[key]);
      }

      key = "g";
      if (pack.ContainsKey(key) && pack[key] != null)
      {
        n.level = (uint)MsgPack.TypeConv.toUInt(pack[key]);
      }

      key = "h";
      if (pack.ContainsKey(key) && pack[key] != null)
      {
        // h0 chooses the converter for chip among CharaItemCommon, QuestResultItem and RewardItem,
        // the same three names accepted for equipWeapon and itemCommon. Any other name leaves chip
        // null.
        switch ((string)pack["h0"])
        {
          case "CharaItemCommon":
            n.chip = Talreria.Common.O.Item.CharaItemCommon.FromObject(pack[key] as IDictionary<string, object>);
            break;
          case "QuestResultItem":
            n.chip = QuestResultItem.FromObject(pack[key] as IDictionary<string, object>);
            break;
          case "RewardItem":
            n.chip = RewardItem.FromObject(pack[key] as IDictionary<string, object>);
            break;
        }
      }

      key = "i";
      if (pack.ContainsKey(key) && pack[key] != null)
      {
        n.comment = (string)pack[key];
      }

      key = "j";
      if (pack.ContainsKey(key) && pack[key] != null)
      {
        // Keys j, k and l fill the three friend counts independently, and each stays 0 when its
        // key is missing.
        n.friendCount = (int)MsgPack.TypeConv.toInt(pack[key]);
      }

      key = "k";
      if (pack.ContainsKey(key) && pack[key] != null)
      {
        n.friendReceivedFriendRequestCount = (int)MsgPack.TypeConv.toInt(pack[key]);
      }

      key = "l";
      if (pack.ContainsKey(key) && pack[key] != null)
      {
        n.friendSentFriendRequestCount = (int)MsgPack.TypeConv.toInt(pack[key]);
      }

      return n;
    }

    /// <summary>
    /// オブジェクト変換処理。
    /// </summary>
    /// <returns>オブジェクトデータ。</returns>
    public virtual IDictionary<string, object> ToObject()
    {
      var r = new Dictionary<string, object>();
      r.Add("a", (uint)this.userNo);
      // Unlike chip, strings are written even when null, so b, c and i are always present.
      // FromObject then skips a null value and leaves the field null.
      r.Add("b", (string)this.playerIdName);
      r.Add("c", (string)this.charaName);
      r.Add("d", (int)(byte)this.race);
      r.Add("e", (int)(byte)this.sex);
      r.Add("f", (int)(byte)this.classType);
      r.Add("g", (uint)this.level);
      if (this.chip != null)
      {
        r.Add("h", this.chip.ToObject());
      }
      if (this.chip != null)
      {
        // h0 is written only alongside h, so the type name that FromObject needs is present
        // whenever h is.
        r.Add("h0", this.chip.GetType().Name);
      }
      r.Add("i", (string)this.comment);
      r.Add("j", (int)this.friendCount);
      r.Add("k", (int)this.friendReceivedFriendRequestCount);
      r.Add("l", (int)this.friendSentFriendRequestCount);
      return r;
    }

  }
}
