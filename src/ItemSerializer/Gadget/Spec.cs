/*
 * Copies a gadget's skill ring ID and standard level from its extra parameters, and turns each
 * grind-related count into a flag.
 */
namespace ItemSerializer.Gadget
{
    /// <summary>アイテムシリアライザ-ガジェットスペック系</summary>
    public static class Spec
    {
        public static Parameter.Item.Gadget.Spec SetupParameter(Talreria.Common.O.Item.GadgetExParams param)
        {
            var parameter = new Parameter.Item.Gadget.Spec();

            parameter.SkillRingID = param.SkillID;
            parameter.StandardLv = param.StandardLv;
            // A flag is true only for a value above zero, so 0 or a negative value gives false and
            // 3 gives true.
            parameter.Grindable = param.Grindable > 0;
            parameter.StrikeGrindable = param.Strike > 0;
            parameter.FireArmGrindable = param.FireArm > 0;
            parameter.TechnicGrindable = param.Technic > 0;
            parameter.DefenseGrindable = param.Defense > 0;
            parameter.ReflexesGrindable = param.Reflexes > 0;
            parameter.MentalGrindable = param.Mental > 0;
            parameter.SkillGrindable = param.Skill > 0;

            return parameter;
        }
    }
}
