/*
 * Declares the serializable data for one item kind. BaseData bundles a Static, a Dynamic and a
 * Spec, each created in its field initializer so none starts null. Dynamic and Spec extend the
 * Stack types, and Static adds nothing.
 */
using System;

namespace Parameter.Item.Boost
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
    /// <summary>
    /// Each stat pairs an int amount with a float ratio, and every field starts at zero, so an
    /// untouched Spec adds nothing.
    /// </summary>
    public int StrikeBoost = 0;
    public float StrikeBoostRatio = 0f;
    public int FireArmBoost = 0;
    public float FireArmBoostRatio = 0f;
    public int TechnicBoost = 0;
    public float TechnicBoostRatio = 0f;
    public int DefenseBoost = 0;
    public float DefenseBoostRatio = 0f;
    public int ReflexesBoost = 0;
    public float ReflexesBoostRatio = 0f;
    public int MentalBoost = 0;
    public float MentalBoostRatio = 0f;
    public int HPBoost = 0;
    public float HPBoostRatio = 0f;
    public int CPBoost = 0;
    public float CPBoostRatio = 0f;
    public float CriticalUpRatio = 0f;
    public float ExperienceUpRatio = 0f;
    public float RareDropUpRatio = 0f;
    public float MesetaUpRatio = 0f;
    public int EffectTimeMinute = 0;
  }
}
