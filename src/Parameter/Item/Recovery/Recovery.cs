/*
 * Declares serializable recovery item data built on the Stack types. Its Spec pairs a flat
 * HealValue with a HealValueRatio and has four independent flags, so one item can mark HP, CP,
 * condition and DP at once.
 */
using System;

namespace Parameter.Item.Recovery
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
  public class Dynamic : Parameter.Item.Stack.Dynamic
  {
  }

  [Serializable]
  public class Spec : Parameter.Item.Stack.Spec
  {
    public int SkillIndex = 0;
    public int HealValue = 0;
    public float HealValueRatio = 0f;
    public bool IsHealHP = false;
    public bool IsHealCP = false;
    public bool IsHealCondition = false;
    public bool IsHealDP = false;
  }
}
