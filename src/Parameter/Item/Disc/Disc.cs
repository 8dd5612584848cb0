/*
 * Declares serializable disc item data. BaseData holds a Static with no fields and a Dynamic of
 * per-instance values. Dynamic packs most values into byte (0 to 255) and short (up to 32767)
 * fields, so any value stored there must fit those ranges; the three score fields are floats.
 */
using System;

namespace Parameter.Item.Disc
{
  [Serializable]
  public class BaseData : CommonData
  {
    public Static Static = new Static();
    public Dynamic Dynamic = new Dynamic();
  }

  [Serializable]
  public class Static
  {
  }

  [Serializable]
  public class Dynamic
  {
    public bool IsLock = false;
    public byte Level = 0;
    public byte CustomizeType = 0;
    public byte CustomizeLank = 0;
    public byte ElementKind = 0;
    public short ElementValue = 0;
    public byte TechnicCustomizeSub = 0;
    public byte MeritCutomizeKind = 0;
    public short MeritCutomizeValue = 0;
    public byte DemeritCutomizeKind = 0;
    public short DemeritCutomizeValue = 0;
    public short PATECType = 0;
    public short PATECIndex = 0;
    public byte PATECCostomizeID = 0;
    public float MeritScore = 0f;
    public float DemeritScore = 0f;
    public float ElementScore = 0f;
  }
}
