/*
 * Declares serializable pet egg data. Spec holds fixed settings: Min/Max pairs for each stat and
 * attribute values with lock flags. Dynamic holds the values of one egg, such as its level, added
 * stats, attribute, experience and name. Both types use MagicAttribute for the attribute and
 * default it to MagicAttribute.None, so the two agree until one of them is assigned.
 */
using System;
using Definition;

namespace Parameter.Item.PetEgg
{
  [Serializable]
  public class BaseData : CommonData
  {
    public Static Static = new Static();
    public Dynamic Dynamic = new Dynamic();
    public Spec Spec = new Spec();
  }

  [Serializable]
  public class Static
  {
  }

  [Serializable]
  public class Dynamic
  {
    public bool IsLock = false;
    public bool IsOwnerShip = false;
    public bool IsHatching = false;
    public int PetLv = 0;
    public int AddHP = 0;
    public int AddStrike = 0;
    public int AddFireArm = 0;
    public int AddTechnic = 0;
    public int AddSkill = 0;
    /// <summary>
    /// This defaults to MagicAttribute.None, the same as the Spec attribute, until a value is rolled
    /// or copied in.
    /// </summary>
    public MagicAttribute Attribute = MagicAttribute.None;
    public int AttributeValue = 0;
    public int PotentialID = 0;
    public int Exp = 0;
    public bool IsLimitBreak = false;
    /// <summary>
    /// PetName starts as an empty string rather than null, so it can be read without a null check
    /// until something assigns null.
    /// </summary>
    public string PetName = "";
  }

  [Serializable]
  public class Spec
  {
    /// <summary>
    /// Each stat is a Min/Max pair, and all pairs start at zero, so an unset Spec describes a zero
    /// range for every stat.
    /// </summary>
    public int MaxLv = 0;
    public int HPMin = 0;
    public int HPMax = 0;
    public int StrikeMin = 0;
    public int StrikeMax = 0;
    public int FireArmMin = 0;
    public int FireArmMax = 0;
    public int TechnicMin = 0;
    public int TechnicMax = 0;
    public int SkillMin = 0;
    public int SkillMax = 0;
    public MagicAttribute Attribute = MagicAttribute.None;
    public bool AttributeLock = false;
    public int AttributeValue = 0;
    public bool AttributeValueLock = false;
    public int PotentialLotID = 0;
    public int PetID = 0;
    public int EnableHatching = 0;
    public int StandardLv = 0;
  }
}
