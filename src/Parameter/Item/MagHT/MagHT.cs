/*
 * Declares serializable data for an item kind built on the Stack Dynamic and Spec types. Its Spec
 * adds two integer keys, SkillIndex and MagIndex, both zero by default.
 */
using System;
using UnityEngine;

namespace Parameter.Item.MagHT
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
    public int MagIndex = 0;
  }
}
