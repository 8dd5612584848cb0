/*
 * Declares serializable data for an item kind that extends the Stack Dynamic and Spec types. Its
 * Spec carries PaidFunction, EffectDays and EffectValue, each starting at zero.
 */
using System;

namespace Parameter.Item.Ticket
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
    public int PaidFunction = 0;
    public int EffectDays = 0;
    public int EffectValue = 0;
  }
}
