/*
 * Declares serializable weapon camouflage data. BaseData creates every section up front, Dynamic
 * holds lock, equip and color values, and Spec lists model IDs and allowed weapon types.
 */
using System;
using System.Collections.Generic;
using Definition.Item;

namespace Parameter.Item.WeaponCamouflage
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
    public byte IsPSO2Equip = 0;
    public bool IsColorSetting = false;
    public byte ColorX = 0;
    public byte ColorY = 0;
    public byte ColorZ = 0;
    public bool TraceFlag = false;
  }

  [Serializable]
  public class Spec
  {
    /// <summary>
    /// ModelID starts null, while bWeaponType starts as an empty list, so readers must null-check
    /// ModelID but can enumerate bWeaponType directly.
    /// </summary>
    public int[] ModelID = null;
    /// <summary>使用できる武器種類.</summary>
    public List<TypeID> bWeaponType = new List<TypeID>();
  }
}
