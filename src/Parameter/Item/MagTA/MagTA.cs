/*
 * Declares serializable data for an item kind extending the shared Stack Dynamic and Spec types.
 * Its Spec adds three integers, TriggerAction, Level and Condition, each zero by default.
 */
using System;
using UnityEngine;

namespace Parameter.Item.MagTA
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
    public int TriggerAction = 0;
    public int Level = 0;
    public int Condition = 0;
  }
}
