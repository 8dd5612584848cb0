/*
 * Maps raid damage-ranking entries, their equipment palettes, ranking reward bands and a received
 * quest's layout to and from string-keyed dictionaries holding packed data. Each class pairs a
 * static FromObject with a virtual ToObject. FromObject starts from a default instance and fills
 * only the fields whose single-letter key is present and non-null, and ToObject writes the same
 * keys back. Nested objects go through the nested type's own FromObject or ToObject, so
 * ReceivedQuest drives the FieldRow, Enemy and buff conversions, and RaidDPSInfo drives
 * DPSEquipPalette. Where a field can hold several item types, ToObject writes the runtime type
 * name under the field's key followed by 0, and FromObject reads that name to pick the converter.
 */
namespace Talreria.Common.O.Quest
{
  using System.Collections.Generic;

  /// <summary>
  /// ReceivedQuest
  /// </summary>
  public class RaidDPSInfo
  {
    /// <summary>
    /// キャラクターNo。
    /// </summary>
    public int charaNo;

    /// <summary>
    /// キャラクター名。
    /// </summary>
    public string charaName;

    /// <summary>
    /// 最大与ダメージ。
    /// </summary>
    public long maxDamage;

    /// <summary>
    /// ランキング順位。
    /// </summary>
    public long dpsRank;

    /// <summary>
    /// 装備したDPSパレット。
    /// </summary>
    public DPSEquipPalette dpsEquipPalette;

    /// <summary>
    /// Initializes a new instance of the <see cref="RaidDPSInfo"/> class.
    /// </summary>
    public RaidDPSInfo()
    {
    }

    /// <summary>
    /// オブジェクト変換処理。
    /// </summary>
    /// <param name="pack">オブジェクトデータ。</param>
    /// <returns>変換したクラス。</returns>
    public static RaidDPSInfo FromObject(IDictionary<string, object> pack)
    {
      // A null pack, or one that lacks a key, gives default values: 0 for the numbers and null for
      // charaName and dpsEquipPalette.
      var n = new RaidDPSInfo();

      if (pack == null)
      {
        return n;
      }

      // Every key is checked for presence and for a non-null value, so an explicit nil in the pack
      // is treated the same as an absent key.
      var key = "a";
      if (pack.ContainsKey(key) && pack[key] != null)
      {
        n.charaNo = (int)MsgPack.TypeConv.toInt(pack[key]);
      }

      key = "b";
      if (pack.ContainsKey(key) && pack[key] != null)
      {
        n.charaName = (string)pack[key];
      }

      key = "c";
      if (pack.ContainsKey(key) && pack[key] != null)
      {
        n.maxDamage = (long)MsgPack.TypeConv.toLong(pack[key]);
      }

      key = "d";
      if (pack.ContainsKey(key) && pack[key] != null)
      {
        n.dpsRank = (long)MsgPack.TypeConv.toLong(pack[key]);
      }

      key = "e";
      if (pack.ContainsKey(key) && pack[key] != null)
      {
        // The palette is rebuilt through DPSEquipPalette.FromObject. The e0 type name that
        // ToObject writes next to it is not read here, so the result is always a DPSEquipPalette.
        n.dpsEquipPalette = DPSEquipPalette.FromObject(pack[key] as IDictionary<string, object>);
      }

      return n;
    }

    /// <summary>
    /// オブジェクト変換処理。
    /// </summary>
    /// <returns>オブジェクトデータ。</returns>
    public virtual IDictionary<string, object> ToObject()
    {
      // charaName is written even when it is null, so key b is always present. FromObject then
      // skips the null value and leaves the name null, which keeps the round trip consistent.
      var r = new Dictionary<string, object>();
      r.Add("a", this.charaNo);
      r.Add("b", this.charaName);
      r.Add("c", this.maxDamage);
      r.Add("d", this.dpsRank);
      // Keys e and e0 are written only when a palette is set. With no palette, both keys are
      // absent and a reader leaves dpsEquipPalette null.
      if (this.dpsEquipPalette != null)
      {
        r.Add("e", this.dpsEquipPalette.ToObject());
      }
      if (this.dpsEquipPalette != null)
      {
        // GetType().Name is the runtime class name, so an instance of a derived class would be
        // recorded under its own name rather than DPSEquipPalette.
        r.Add("e0", this.dpsEquipPalette.GetType().Name);
      }
      return r;
    }

  }

  /// <summary>
  /// ReceivedQuest
  /// </summary>
  public class DPSEquipPalette
  {
    /// <summary>
    /// 装備武器。
    /// </summary>
    public Talreria.Common.O.Item.CharaItemCommon equipWeapon;

    /// <summary>
    /// 装備チップ。
    /// </summary>
    public List<Talreria.Common.O.Item.CharaItemCommon> equipChips;

    /// <summary>
    /// Initializes a new instance of the <see cref="DPSEquipPalette"/> class.
    /// </summary>
    public DPSEquipPalette()
    {
    }

    /// <summary>
    /// オブジェクト変換処理。
    /// </summary>
    /// <param name="pack">オブジェクトデータ。</param>
    /// <returns>変換したクラス。</returns>
    public static DPSEquipPalette FromObject(IDictionary<string, object> pack)
    {
      // The constructor does not create equipChips, so both equipWeapon and equipChips are null
      // when pack is null or lacks their keys.
      var n = new DPSEquipPalette();

      if (pack == null)
      {
        return n;
      }

      var key = "a";
      if (pack.ContainsKey(key) && pack[key] != null)
      {
        // The weapon's concrete type comes from the a0 name that ToObject writes. CharaItemCommon,
        // QuestResultItem and RewardItem each select their own FromObject, and the result is
        // stored in the same field. Any other name matches no case and leaves equipWeapon null
        // even though a is present.
        switch ((string)pack["a0"])
        {
          case "CharaItemCommon":
            n.equipWeapon = Talreria.Common.O.Item.CharaItemCommon.FromObject(pack[key] as IDictionary<string, object>);
            break;
          case "QuestResultItem":
            n.equipWeapon = QuestResultItem.FromObject(pack[key] as IDictionary<string, object>);
            break;
          case "RewardItem":
            n.equipWeapon = RewardItem.FromObject(pack[key] as IDictionary<string, object>);
            break;
        }
      }

      key = "b";
      if (pack.ContainsKey(key) && pack[key] != null)
      {
        // No type name is read for each list entry, so every chip goes through
        // CharaItemCommon.FromObject whatever type it was written as.
        var arrayData = pack[key] as IList<object>;
        // A fresh list is built whenever b is present, so an empty array gives an empty list
        // rather than null.
        n.equipChips = new List<Talreria.Common.O.Item.CharaItemCommon>();
        for (var i = 0; i < arrayData.Count; i++)
        {
          n.equipChips.Add(Talreria.Common.O.Item.CharaItemCommon.FromObject(arrayData[i] as IDictionary<string, object>));
        }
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
      if (this.equipWeapon != null)
      {
        r.Add("a", this.equipWeapon.ToObject());
      }
      if (this.equipWeapon != null)
      {
        // This name pairs with the switch in FromObject. A weapon whose runtime type is not one of
        // the three names listed there is not restored.
        r.Add("a0", this.equipWeapon.GetType().Name);
      }
      // Key b is always written, as an empty list when equipChips is null. As a result, a null
      // list comes back from FromObject as an empty list, not null.
      var list4 = new List<IDictionary<string, object>>();
      if (this.equipChips != null)
      {
        foreach (var i in this.equipChips)
        {
          list4.Add(i.ToObject());
        }
      }
      r.Add("b", list4);
      return r;
    }

  }

  /// <summary>
  /// ReceivedQuest
  /// </summary>
  public class DPSRankingReward
  {
    /// <summary>
    /// 順位（開始）。
    /// </summary>
    public int startRank;

    /// <summary>
    /// 順位（終了）。
    /// </summary>
    public int endRank;

    /// <summary>
    /// 報酬共通マスターNo。
    /// </summary>
    public Talreria.Common.O.Item.CharaItemCommon itemCommon;

    /// <summary>
    /// 報酬数。
    /// </summary>
    public int itemNum;

    /// <summary>
    /// Initializes a new instance of the <see cref="DPSRankingReward"/> class.
    /// </summary>
    public DPSRankingReward()
    {
    }

    /// <summary>
    /// オブジェクト変換処理。
    /// </summary>
    /// <param name="pack">オブジェクトデータ。</param>
    /// <returns>変換したクラス。</returns>
    public static DPSRankingReward FromObject(IDictionary<string, object> pack)
    {
      // Missing keys leave startRank, endRank and itemNum at 0 and itemCommon null.
      var n = new DPSRankingReward();

      if (pack == null)
      {
        return n;
      }

      var key = "a";
      if (pack.ContainsKey(key) && pack[key] != null)
      {
        n.startRank = (int)MsgPack.TypeConv.toInt(pack[key]);
      }

      key = "b";
      if (pack.ContainsKey(key) && pack[key] != null)
      {
        n.endRank = (int)MsgPack.TypeConv.toInt(pack[key]);
      }

      key = "c";
      if (pack.ContainsKey(key) && pack[key] != null)
      {
        // This uses the same dispatch as DPSEquipPalette: the c0 name picks CharaItemCommon,
        // QuestResultItem or RewardItem, and an unlisted name leaves itemCommon null.
        switch ((string)pack["c0"])
        {
          case "CharaItemCommon":
            n.itemCommon = Talreria.Common.O.Item.CharaItemCommon.FromObject(pack[key] as IDictionary<string, object>);
            break;
          case "QuestResultItem":
            n.itemCommon = QuestResultItem.FromObject(pack[key] as IDictionary<string, object>);
            break;
          case "RewardItem":
            n.itemCommon = RewardItem.FromObject(pack[key] as IDictionary<string, object>);
            break;
        }
      }

      key = "d";
      if (pack.ContainsKey(key) && pack[key] != null)
      {
        n.itemNum = (int)MsgPack.TypeConv.toInt(pack[key]);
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
      r.Add("a", (int)this.startRank);
      r.Add("b", (int)this.endRank);
      // Keys c and c0 appear together or not at all, matching FromObject, which reads c0 only once
      // c is found.
      if (this.itemCommon != null)
      {
        r.Add("c", this.itemCommon.ToObject());
      }
      if (this.itemCommon != null)
      {
        r.Add("c0", this.itemCommon.GetType().Name);
      }
      r.Add("d", (int)this.itemNum);
      return r;
    }

  }

  /// <summary>
  /// ReceivedQuest
  /// </summary>
  public class ReceivedQuest
  {
    /// <summary>
    /// ボス出現イベント発生種別。
    /// </summary>
    public IncidentGen bossIncidentGen;

    /// <summary>
    /// ボス出現イベント発生条件行。
    /// </summary>
    public byte bossIncidentRow;

    /// <summary>
    /// ボス出現リスト。
    /// </summary>
    public  List<Enemy> bossIncidentEnemys;

    /// <summary>
    /// ボス出現イベントの獲得経験値（低）。
    /// </summary>
    public uint bossIncidentExp;

    /// <summary>
    /// ボス出現イベントの獲得Meseta。
    /// </summary>
    public ulong bossIncidentMeseta;

    /// <summary>
    /// アイテムドロップ地点のイベント発生種別。
    /// </summary>
    public IncidentGen dropItemIncidentGen;

    /// <summary>
    /// アイテムドロップ地点のイベント発生条件行。
    /// </summary>
    public byte dropItemIncidentRow;

    /// <summary>
    /// フィールド行リスト。
    /// </summary>
    public List<FieldRow> fieldRows;

    /// <summary>
    /// クエストにかかっているバフ。
    /// </summary>
    public List<Talreria.Common.O.Character.BuffParameter> buff;

    /// <summary>
    /// クエスト開始時のムービーId。
    /// </summary>
    public int startMovieId;

    /// <summary>
    /// クエスト終了時のムービーId。
    /// </summary>
    public int endMovieId;

    /// <summary>
    /// Initializes a new instance of the <see cref="ReceivedQuest"/> class.
    /// </summary>
    public ReceivedQuest()
    {
      // Only bossIncidentEnemys and fieldRows start as empty lists. buff stays null until
      // FromObject finds key i or a caller sets it.
      this.bossIncidentEnemys = new List<Enemy>();
      this.fieldRows = new List<FieldRow>();
    }

    /// <summary>
    /// オブジェクト変換処理。
    /// </summary>
    /// <param name="pack">オブジェクトデータ。</param>
    /// <returns>変換したクラス。</returns>
    public static ReceivedQuest FromObject(IDictionary<string, object> pack)
    {
      var n = new ReceivedQuest();

      if (pack == null)
      {
        return n;
      }

      var key = "a";
      if (pack.ContainsKey(key) && pack[key] != null)
      {
        // The number is narrowed to byte before the enum cast, which matches ToObject's
        // (int)(byte) write. For example, a packed 2 becomes the IncidentGen value 2.
        n.bossIncidentGen = (IncidentGen)(byte)MsgPack.TypeConv.toInt(pack[key]);
      }

      key = "b";
      if (pack.ContainsKey(key) && pack[key] != null)
      {
        n.bossIncidentRow = (byte)MsgPack.TypeConv.toByte(pack[key]);
      }

      key = "c";
      if (pack.ContainsKey(key) && pack[key] != null)
      {
        var arrayData = pack[key] as IList<object>;
        // When c is present, a new list replaces the constructor's list. When c is absent, the
        // empty list from the constructor stays.
        n.bossIncidentEnemys = new List<Enemy>();
        for (var i = 0; i < arrayData.Count; i++)
        {
          n.bossIncidentEnemys.Add(Enemy.FromObject(arrayData[i] as IDictionary<string, object>));
        }
      }

      key = "d";
      if (pack.ContainsKey(key) && pack[key] != null)
      {
        n.bossIncidentExp = (uint)MsgPack.TypeConv.toUInt(pack[key]);
      }

      key = "e";
      if (pack.ContainsKey(key) && pack[key] != null)
      {
        // toULong keeps the full unsigned range, and ToObject writes the value back as ulong.
        n.bossIncidentMeseta = (ulong)MsgPack.TypeConv.toULong(pack[key]);
      }

      key = "f";
      if (pack.ContainsKey(key) && pack[key] != null)
      {
        n.dropItemIncidentGen = (IncidentGen)(byte)MsgPack.TypeConv.toInt(pack[key]);
      }

      key = "g";
      if (pack.ContainsKey(key) && pack[key] != null)
      {
        n.dropItemIncidentRow = (byte)MsgPack.TypeConv.toByte(pack[key]);
      }

      key = "h";
      if (pack.ContainsKey(key) && pack[key] != null)
      {
        var arrayData = pack[key] as IList<object>;
        n.fieldRows = new List<FieldRow>();
        for (var i = 0; i < arrayData.Count; i++)
        {
          n.fieldRows.Add(FieldRow.FromObject(arrayData[i] as IDictionary<string, object>));
        }
      }

      key = "i";
      if (pack.ContainsKey(key) && pack[key] != null)
      {
        // buff is created only here, when key i exists. Otherwise it remains null, unlike the two
        // lists made in the constructor.
        var arrayData = pack[key] as IList<object>;
        n.buff = new List<Talreria.Common.O.Character.BuffParameter>();
        for (var i = 0; i < arrayData.Count; i++)
        {
          n.buff.Add(Talreria.Common.O.Character.BuffParameter.FromObject(arrayData[i] as IDictionary<string, object>));
        }
      }

      key = "j";
      if (pack.ContainsKey(key) && pack[key] != null)
      {
        n.startMovieId = (int)MsgPack.TypeConv.toInt(pack[key]);
      }

      key = "k";
      if (pack.ContainsKey(key) && pack[key] != null)
      {
        n.endMovieId = (int)MsgPack.TypeConv.toInt(pack[key]);
      }

      return n;
    }

    /// <summary>
    /// オブジェクト変換処理。
    /// </summary>
    /// <returns>オブジェクトデータ。</returns>
    public virtual IDictionary<string, object> ToObject()
    {
      // Scalar and enum fields are always written. The three lists are always written too, each as
      // an empty list when its field is null, so a reader always finds keys c, h and i.
      var r = new Dictionary<string, object>();
      // Enums are written as int through byte, the inverse of the byte narrowing in FromObject.
      r.Add("a", (int)(byte)this.bossIncidentGen);
      r.Add("b", (byte)this.bossIncidentRow);
      var list4 = new List<IDictionary<string, object>>();
      if (this.bossIncidentEnemys != null)
      {
        foreach (var i in this.bossIncidentEnemys)
        {
          list4.Add(i.ToObject());
        }
      }
      r.Add("c", list4);
      r.Add("d", (uint)this.bossIncidentExp);
      r.Add("e", (ulong)this.bossIncidentMeseta);
      r.Add("f", (int)(byte)this.dropItemIncidentGen);
      r.Add("g", (byte)this.dropItemIncidentRow);
      var list4_ = new List<IDictionary<string, object>>();
      if (this.fieldRows != null)
      {
        foreach (var i_ in this.fieldRows)
        {
          list4_.Add(i_.ToObject());
        }
      }
      r.Add("h", list4_);
      // A null buff is written as an empty list, so FromObject of this output gives an empty buff
      // list rather than null.
      var list4__ = new List<IDictionary<string, object>>();
      if (this.buff != null)
      {
        foreach (var i__ in this.buff)
        {
          list4__.Add(i__.ToObject());
        }
      }
      r.Add("i", list4__);
      r.Add("j", (int)this.startMovieId);
      r.Add("k", (int)this.endMovieId);
      return r;
    }

  }

}
