/*
 * Declares serializable parts item data. BaseData creates all four sections up front, and Dynamic
 * holds lock, equip and fondness values.
 */
using System;
using UnityEngine;

namespace Parameter.Item.Parts
{
  [Serializable]
  public class BaseData : CommonData
  {
    public Static Static = new Static();
    public Dynamic Dynamic = new Dynamic();
    public EquipInformation EquipInformation = new EquipInformation();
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
    /// <summary>
    /// The indexer is created per instance, so each Dynamic has its own ColorIndexer, and it is not
    /// null by default.
    /// </summary>
    public Parameter.Player.ColorIndexer Indexer = new Parameter.Player.ColorIndexer();
    public byte IsPSO2Equip = 0;
    public bool IsFondness = false;
    public short FondnessVal = 0;
  }

  [Serializable]
  public class Spec
  {
    public int ResourceAssign = 0;
  }
}
