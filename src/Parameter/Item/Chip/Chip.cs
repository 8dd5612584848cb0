/*
 * Declares the serializable chip item data and how it is copied. BaseData groups sections that are
 * always created (Static, Dynamic, EquipInformation, Spec, DownCost) with three optional sections
 * that stay null until assigned. BaseData.Clone shallow-copies itself and then replaces every
 * section reference with the result of that section's Clone, so the copy does not share Static,
 * Dynamic, Spec or DownCost with the source. Most section Clones are plain MemberwiseClone, which
 * is enough for value fields and immutable strings. DownCost also derives two cost totals that
 * differ in whether the WeaponoidEffect share is counted.
 */
using System;
using Definition;
using Definition.Item;

namespace Parameter.Item.Chip
{
  [Serializable]
  public class BaseData : CommonData
  {
    public Static Static = new Static();
    public Dynamic Dynamic = new Dynamic();
    public EquipInformation EquipInformation = new EquipInformation();
    public Spec Spec = new Spec();
    /// <summary>
    /// LimitedEffects, WPCAbiReleaseEffect and ChildSkillEffect default to null, so code that reads
    /// them must check for null; Clone keeps them null when they are.
    /// </summary>
    public LimitedEffects LimitedEffects = null;
    public WPCAbilityReleaseEffect WPCAbiReleaseEffect = null;
    public ChildSkillEffect ChildSkillEffect = null;
    public DownCost DownCost = new DownCost();

    /// <summary>
    /// Reads the inherited Type and returns true for WeaponLauncher, WeaponTwinMachineGun and
    /// WeaponRod, and false for every other TypeID.
    /// </summary>
    public bool IsMaterialChip
    {
      get
      {
        switch (Type)
        {
          case TypeID.WeaponLauncher:
          case TypeID.WeaponTwinMachineGun:
          case TypeID.WeaponRod:
            return true;
          default:
            return false;
        }
      }
    }

    /// <summary>
    /// MemberwiseClone first copies every field, including the section references, and the lines
    /// below then swap each reference for a copy. Without them the clone would share its Dynamic
    /// with the source, and a level change on one would show on both.
    /// </summary>
    public BaseData Clone()
    {
      BaseData baseData = (BaseData) this.MemberwiseClone();
      baseData.Static = this.Static.Clone();
      baseData.Dynamic = this.Dynamic.Clone();
      baseData.EquipInformation = this.EquipInformation.Clone();
      baseData.Spec = this.Spec.Clone();
      // Optional sections are cloned only when present, so a null stays null in the copy instead
      // of throwing.
      baseData.LimitedEffects = this.LimitedEffects == null ? null : this.LimitedEffects.Clone();
      baseData.WPCAbiReleaseEffect = this.WPCAbiReleaseEffect == null ? null : this.WPCAbiReleaseEffect.Clone();
      baseData.ChildSkillEffect = this.ChildSkillEffect == null ? null : this.ChildSkillEffect.Clone();
      baseData.DownCost = this.DownCost.Clone();
      return baseData;
    }
  }

  /// <summary>
  /// Every field here is a bool, int, float or enum, so the MemberwiseClone in Clone gives a copy
  /// that shares nothing mutable.
  /// </summary>
  [Serializable]
  public class Static
  {
    public bool RepeatForbid = false;
    public int CostCP = 0;
    public float CostProbability = 0f;
    public PutTimingID PutTiming = PutTimingID.Dummy;
    public int PutTimingDamageHp = 0;
    public int PutTimingDamageVariation = 0;
    public int PutTimingDeadHp = 0;
    public int CoolTime = 0;
    public EndTimingID EndTiming = EndTimingID.Dummy;
    public int CoolTimeSupportType = 0;
    public TergetID Terget = TergetID.Player;
    public FunctionID Function = FunctionID.Dummy;
    public FunctionParamTypeID FunctionParamType1 = FunctionParamTypeID.Dummy;
    public FunctionParamTypeID FunctionParamType2 = FunctionParamTypeID.Dummy;
    public float FunctionParam1 = 0f;
    public float FunctionParam2 = 0f;
    public float FunctionParam3 = 0f;
    public FunctionParamTypeID FunctionBoostParamType1 = FunctionParamTypeID.Dummy;
    public FunctionParamTypeID FunctionBoostParamType2 = FunctionParamTypeID.Dummy;
    public float FunctionBoostParam1 = 0f;
    public float FunctionBoostParam2 = 0f;
    public float FunctionBoostParam3 = 0f;
    /// <summary>アビリティID.</summary>
    public AbilityEffectID AbilityEffectId = AbilityEffectID.Dummy;

    public Static Clone()
    {
      return (Static) this.MemberwiseClone();
    }
  }

  /// <summary>
  /// The fields are value types plus one string; strings are immutable, so the shallow
  /// MemberwiseClone in Clone is enough for an independent copy.
  /// </summary>
  [Serializable]
  public class Dynamic
  {
    public bool IsLock = false;
    public bool Favorite = false;
    public int Level = 0;
    public int LevelExp = 0;
    public int AbilityLevel = 0;
    public bool IsMoblie = false;
    public int AbilityID = 0;
    public int LevelNext = 0;
    public int ElementAdd = 0;
    public int HpAdd = 0;
    public int CpAdd = 0;
    public double Release = 0.0;
    public int AbilityGroupID = 0;
    public string AbilityName = "";
    public int AbilityMaxLevel = 0;
    public int AbilityType = 0;
    public bool LimitWeaponGunSlash = false;
    public bool LimitWeaponSword = false;
    public bool LimitWeaponPartizan = false;
    public bool LimitWeaponWiredLance = false;
    public bool LimitWeaponAssaultRifle = false;
    public bool LimitWeaponLauncher = false;
    public bool LimitWeaponRod = false;
    public bool LimitWeaponTalis = false;
    public bool LimitWeaponKnuckle = false;
    public bool LimitWeaponTwinDagger = false;
    public bool LimitWeaponDoubleSaber = false;
    public bool LimitWeaponWand = false;
    public bool LimitWeaponTwinMachineGun = false;
    public bool LimitWeaponKatana = false;
    public bool LimitWeaponCompoundBow = false;
    public bool LimitWeaponUnarmed = false;
    public bool LimitWeaponJetBoots = false;
    public bool LimitWeaponDualBlade = false;
    public bool LimitWeaponReserve3 = false;
    public bool LimitWeaponReserve4 = false;
    public bool LimitWeaponReserve5 = false;
    public bool LimitWeaponReserve6 = false;
    public bool BonusClassHunter = false;
    public bool BonusClassRanger = false;
    public bool BonusClassForce = false;
    public bool BonusClassFighter = false;
    public bool BonusClassGunner = false;
    public bool BonusClassTechter = false;
    public bool BonusClassBraver = false;
    public bool BonusClassBouncer = false;
    public bool BonusClassReserve2 = false;
    public bool BonusClassReserve3 = false;
    public bool BonusClassReserve4 = false;
    public bool BonusClassReserve5 = false;
    public bool BonusClassReserve6 = false;
    public bool BonusClassReserve7 = false;
    public bool GetEventFlag = false;
    public int FriendShipLv = 0;
    public int StageLv = 0;
    public int ReleaseExp = 0;
    public int ReleaseExpMax = 0;
    public int Num = 0;

    public Dynamic Clone()
    {
      return (Dynamic) this.MemberwiseClone();
    }
  }

  /// <summary>
  /// Like Static, Spec holds only value-type fields, so its MemberwiseClone copy is independent of
  /// the source.
  /// </summary>
  [Serializable]
  public class Spec
  {
    public int Cost = 0;
    public int StartLevel = 0;
    public int MaxLevel = 0;
    public int Element = 0;
    public int ElementBaseParam = 0;
    public int HpBaseParam = 0;
    public int CpBaseParam = 0;
    public int LevelUpTable = 0;
    public float ElementGrowth = 0f;
    public float HpGrowth = 0f;
    public float CpGrowth = 0f;
    public int ParamUpTable = 0;
    public int SynthesisParam = 0;
    public ushort ReleaseMaterialID1 = 0;
    public ushort ReleaseMaterialID2 = 0;
    public ushort ReleaseMaterialID3 = 0;
    public ushort ReleaseMaterialID4 = 0;
    public ushort ReleaseMaterialID5 = 0;
    public int ReleaseTable = 0;
    public ushort EvolutionID = 0;
    public bool IsAlreadyHave = false;
    public int WeaponoidID = 0;
    public int ChildrenChipNum = 0;

    public Spec Clone()
    {
      return (Spec) this.MemberwiseClone();
    }
  }

  [Serializable]
  public class LimitedEffects
  {
    public DateTime startTime;
    public DateTime endTime;
    public int startQuestNO;
    public int endQuestNO;
    public LimitedEffectFunctionParam[] functionParams;

    public LimitedEffects Clone()
    {
      // The array is cloned so that writing a slot in the copy's array leaves the source's array
      // unchanged, but Array.Clone is shallow and both arrays point at the same
      // LimitedEffectFunctionParam objects. functionParams must be set before calling, because its
      // Clone is called without a null check.
      LimitedEffects limitedEffects = (LimitedEffects) this.MemberwiseClone();
      if (limitedEffects != null)
        limitedEffects.functionParams = (LimitedEffectFunctionParam[]) this.functionParams.Clone();
      return limitedEffects;
    }
  }

  /// <summary>
  /// The fields are an enum, two ints and strings, so MemberwiseClone yields a copy that can be
  /// changed without affecting the source.
  /// </summary>
  [Serializable]
  public class LimitedEffectFunctionParam
  {
    public LimitedEffectID effectID;
    public int effectValue;
    public int friendStatus;
    public string attention;
    public string effectComment;
    public string effectCategory;
    public string effectExplain;

    public LimitedEffectFunctionParam Clone()
    {
      return (LimitedEffectFunctionParam) this.MemberwiseClone();
    }
  }

  /// <summary>
  /// All fields are value types, so the MemberwiseClone copy is independent.
  /// </summary>
  [Serializable]
  public class WPCAbilityReleaseEffect
  {
    public WPCAbilityReleaseFunctionID Function = WPCAbilityReleaseFunctionID.Dummy;
    public FunctionParamTypeID FunctionParamType1 = FunctionParamTypeID.Dummy;
    public FunctionParamTypeID FunctionParamType2 = FunctionParamTypeID.Dummy;
    public float FunctionParam1 = 0f;
    public float FunctionParam2 = 0f;
    public float FunctionParam3 = 0f;
    public int Trigger = 0;

    public WPCAbilityReleaseEffect Clone()
    {
      return (WPCAbilityReleaseEffect) this.MemberwiseClone();
    }
  }

  [Serializable]
  public class ChildSkillEffect
  {
    /// <summary>スキルCost.</summary>
    public int SkillCost = 0;
    /// <summary>単独スキルID.</summary>
    public int SkillID = 0;
    /// <summary>単独スキル発動タイミング.</summary>
    public LinkSkillPutTimingID PutTiming = LinkSkillPutTimingID.Dummy;
    /// <summary>単独スキル効果パラメータ1の効果値の意味.</summary>
    public FunctionParamTypeID FunctionParamType1 = FunctionParamTypeID.Dummy;
    /// <summary>単独スキル効果パラメータ2の効果値の意味.</summary>
    public FunctionParamTypeID FunctionParamType2 = FunctionParamTypeID.Dummy;
    /// <summary>単独スキル効果パラメータ1(増加値).</summary>
    public float FunctionParam1 = 0f;
    /// <summary>単独スキル効果パラメータ2(増加値).</summary>
    public float FunctionParam2 = 0f;
    /// <summary>単独スキル効果パラメータ3(増加値).</summary>
    public float FunctionParam3 = 0f;
    /// <summary>単独スキルアビリティID.</summary>
    public int Abilityid = -1;

    /// <summary>
    /// A shallow copy is enough because every field is an int, float or enum.
    /// </summary>
    public ChildSkillEffect Clone()
    {
      return (ChildSkillEffect) this.MemberwiseClone();
    }
  }

  /// <summary>武器錬成で使用したコストの内訳</summary>
  [Serializable]
  public class DownCost
  {
    /// <summary>武器錬成能力効果発動分</summary>
    public int WeaponoidEffect;
    /// <summary>属性共鳴分</summary>
    public int AttributeResonance;
    /// <summary>レア13チップ消費効果分</summary>
    public int Rarity13ChipEffect;

    /// <summary>
    /// Sets all three shares to zero, the same as the field defaults, so a new DownCost reports 0
    /// for both totals.
    /// </summary>
    public DownCost()
    {
      WeaponoidEffect = 0;
      AttributeResonance = 0;
      Rarity13ChipEffect = 0;
    }

    /// <summary>ダウンさせたコスト数(表示用)</summary>
    public int TotalDownCostShow
    {
      // Sums all three shares. For example, WeaponoidEffect 2, AttributeResonance 1 and
      // Rarity13ChipEffect 3 give 6 here, while TotalDownCostCalc gives 4.
      get { return WeaponoidEffect + AttributeResonance + Rarity13ChipEffect; }
    }

    /// <summary>ダウンさせたコスト数(計算用)</summary>
    public int TotalDownCostCalc
    {
      // 錬成能力効果分はこちらには算入しない
      get { return AttributeResonance + Rarity13ChipEffect; }
    }

    /// <summary>
    /// All three fields are ints, so the MemberwiseClone copy is independent.
    /// </summary>
    public DownCost Clone()
    {
      return (DownCost) this.MemberwiseClone();
    }
  }
}
