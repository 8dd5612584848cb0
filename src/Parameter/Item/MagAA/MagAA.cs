/*
 * Declares serializable data for an item kind built on the shared Stack Dynamic and Spec types.
 * Its Spec adds AutoAttackCategory and Index, which have no initializer and start at zero.
 */
using System;
using UnityEngine;

namespace Parameter.Item.MagAA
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
    public int AutoAttackCategory;
    public int Index;
  }
}
