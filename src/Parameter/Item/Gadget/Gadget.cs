/*
 * Declares serializable gadget item data and its copy method. BaseData creates Static, Dynamic,
 * EquipInformation and Spec up front. Clone shallow-copies BaseData and then replaces each section
 * reference with the result of that section's Clone.
 */
using System;

namespace Parameter.Item.Gadget
{
  [Serializable]
  public class BaseData : CommonData
  {
    public Static Static = new Static();
    public Dynamic Dynamic = new Dynamic();
    public EquipInformation EquipInformation = new EquipInformation();
    public Spec Spec = new Spec();

    /// <summary>
    /// Without these replacements, the clone from MemberwiseClone would share its sections with the
    /// source, and changing GrindNum on the copy would also change the original.
    /// </summary>
    public BaseData Clone()
    {
      BaseData baseData = (BaseData) this.MemberwiseClone();
      baseData.Static = this.Static.Clone();
      baseData.Dynamic = this.Dynamic.Clone();
      baseData.EquipInformation = this.EquipInformation.Clone();
      baseData.Spec = this.Spec.Clone();
      return baseData;
    }
  }

  [Serializable]
  public class Static
  {
    public Static Clone()
    {
      return (Static) this.MemberwiseClone();
    }
  }

  [Serializable]
  public class Dynamic
  {
    public bool IsLock = false;
    public int GrindNum = 0;
    public int SkillRingID = 0;
    public int Strike = 0;
    public int FireArm = 0;
    public int Technic = 0;
    public int Defense = 0;
    public int Reflexes = 0;
    public int Mental = 0;
    public int Skill = 0;
    public int BattleLv = 0;
    public int MaxGrind = 0;
    public byte IsPSO2Equip = 0;
    public bool IsOwnerShip = false;

    /// <summary>
    /// Every field of Dynamic is a value type, so this MemberwiseClone gives a fully separate copy.
    /// </summary>
    public Dynamic Clone()
    {
      Dynamic dynamic = (Dynamic) this.MemberwiseClone();
      return dynamic;
    }
  }

  [Serializable]
  public class Spec
  {
    public int SkillRingID = 0;
    public int StandardLv = 0;
    public bool Grindable = false;
    public bool StrikeGrindable = false;
    public bool FireArmGrindable = false;
    public bool TechnicGrindable = false;
    public bool DefenseGrindable = false;
    public bool ReflexesGrindable = false;
    public bool MentalGrindable = false;
    public bool SkillGrindable = false;

    public Spec Clone()
    {
      return (Spec) this.MemberwiseClone();
    }
  }
}
