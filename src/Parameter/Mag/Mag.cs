/*
 * Declares serializable per-mag state in three parts. Personal holds name, color and identity
 * values; Amass holds seven stat levels with their experience and an Energy value; Action holds
 * photon blast, auto action and trigger settings. Each part has a Clone. Personal and Amass hold
 * only value types and strings, so MemberwiseClone is enough for them, while Action also copies
 * its three lists. Amass derives an overall Level from its stat levels.
 */
using System;
using System.Collections.Generic;
using Definition;

namespace Parameter.Mag
{
  [Serializable]
  public class Personal
  {
    /// <summary>名前.</summary>
    public string Name = "";
    /// <summary>
    /// The color channels default to fixed float values, each between 0 and 1.
    /// </summary>
    public float ColorAlpha = 1f;
    public float ColorRed = 0.984313738f;
    public float ColorGreen = 0.01568628f;
    public float ColorBlue = 0.788235247f;
    public long ItemNo = 0L;
    public int Type = 0;
    public int ID = 0;
    public bool IsColorFlg = false;
    /// <summary>
    /// These three start at -1, while the other int fields start at 0.
    /// </summary>
    public int ColorPickerX = -1;
    public int ColorPickerY = -1;
    public int ColorSaturation = -1;
    public bool IsEquipment = false;

    public Personal Clone()
    {
      return (Personal) this.MemberwiseClone();
    }
  }

  [Serializable]
  public class Amass
  {
    /// <summary>拡張データ:的撃ち</summary>
    public int Energy = 0;
    /// <summary>拡張データ:撃滅</summary>
    public int StrikeLv = 0;
    /// <summary>拡張データ:狩猟</summary>
    public int FireArmLv = 0;
    /// <summary>拡張データ:刹那</summary>
    public int TechnicLv = 0;
    /// <summary>拡張データ:戦技</summary>
    public int SkillLv = 0;
    /// <summary>拡張データ:堅守</summary>
    public int DefenseLv = 0;
    /// <summary>拡張データ:健脚</summary>
    public int ReflexesLv = 0;
    /// <summary>拡張データ:生存</summary>
    public int MentalLv = 0;
    /// <summary>拡張データ:撃滅の経験値</summary>
    public int StrikeExp = 0;
    /// <summary>拡張データ:狩猟の経験値</summary>
    public int FireArmExp = 0;
    /// <summary>拡張データ:刹那の経験値</summary>
    public int TechnicExp = 0;
    /// <summary>拡張データ:戦技の経験値</summary>
    public int SkillExp = 0;
    /// <summary>拡張データ:堅守の経験値</summary>
    public int DefenseExp = 0;
    /// <summary>拡張データ:健脚の経験値</summary>
    public int ReflexesExp = 0;
    /// <summary>拡張データ:生存の経験値</summary>
    public int MentalExp = 0;

    public Amass()
    {
    }

    /// <summary>
    /// Sums the seven stat levels and leaves out Energy and every Exp field. For example, StrikeLv
    /// 3, TechnicLv 2 and the rest at 0 give a Level of 5.
    /// </summary>
    public int Level
    {
      get
      {
        return this.StrikeLv + this.FireArmLv + this.TechnicLv + this.SkillLv + this.DefenseLv + this.ReflexesLv + this.MentalLv;
      }
    }

    public Amass Clone()
    {
      return (Amass) this.MemberwiseClone();
    }
  }

  /// <summary>
  /// The three trigger lists each start with four entries: TriggerAction with 0 to 3, and
  /// TriggerLevel and TriggerRule with all zeros. Field initializers run per instance, so every new
  /// Action gets its own lists.
  /// </summary>
  [Serializable]
  public class Action
  {
    /// <summary>フォトンブラストタイプ</summary>
    public int PhotonBlastType = 0;
    /// <summary>フォトンブラストインデックスキー</summary>
    public int PhotonBlastIndex = 0;
    /// <summary>フォトンブラストID(サーバー上の管理キー)</summary>
    public int PhotonBlastID = 0;
    /// <summary>通常アウトアクションカテゴリ</summary>
    public int AoutActionCategory = 0;
    /// <summary>通常アウトアクションインデックス</summary>
    public int AoutActionIndex = 0;
    /// <summary>アクション発動条件</summary>
    public List<int> TriggerAction = new List<int>()
    {
      0,
      1,
      2,
      3
    };
    /// <summary>アクションの発動に必要なコネ</summary>
    public List<int> TriggerLevel = new List<int>()
    {
      0,
      0,
      0,
      0
    };
    /// <summary>ルール条件</summary>
    public List<int> TriggerRule = new List<int>()
    {
      0,
      0,
      0,
      0
    };
    /// <summary>開放済みのアクションスロット数</summary>
    public byte NumActionSlot = 1;
    public int CraftTimer = 0;
    public int SuperAoutActionIndex = 0;

    public Action Clone()
    {
      // MemberwiseClone is shallow, so the three lists are copied separately to keep the clone
      // independent of the source.
      Action action = (Action) this.MemberwiseClone();
      action.TriggerAction = new List<int>(this.TriggerAction);
      action.TriggerLevel = new List<int>(this.TriggerLevel);
      action.TriggerRule = new List<int>(this.TriggerRule);
      return action;
    }
  }
}
