/*
 * Unpacks a gadget's per-item state from bit fields in the common record's param0, param1 and
 * param2 into a Dynamic parameter. Each GetBitSumMask call takes a width and the shared offset by
 * ref, and offset is reset to 0 before each new source.
 */
namespace ItemSerializer.Gadget
{
    /// <summary>アイテムシリアライザ-ガジェット動的情報系</summary>
    public static class Dynamic
    {
        public static Parameter.Item.Gadget.Dynamic SetupParameter(Talreria.Common.O.Item.CharaItemCommon common, Talreria.Common.O.Item.GadgetExParams param)
        {
            var parameter = new Parameter.Item.Gadget.Dynamic();

            int offset = 0;
            // The widths here are 1, 7, 32, 8, 8 and 8, filling all 64 bits of param0. Changing or
            // reordering one call shifts every later read in this group.
            var isLock = Calc.GetBitSumMask((ulong)common.param0, 1, ref offset);
            var grind = Calc.GetBitSumMask((ulong)common.param0, 7, ref offset);
            var skillRingID = Calc.GetBitSumMask((ulong)common.param0, 32, ref offset);
            var strike = Calc.GetBitSumMask((ulong)common.param0, 8, ref offset);
            var firearm = Calc.GetBitSumMask((ulong)common.param0, 8, ref offset);
            var technic = Calc.GetBitSumMask((ulong)common.param0, 8, ref offset);

            offset = 0;
            // param1 uses widths 8, 8, 8, 8, 1 and 7, 40 bits in all, and param2 supplies a single
            // 32-bit level.
            var defense = Calc.GetBitSumMask((ulong)common.param1, 8, ref offset);
            var reflexes = Calc.GetBitSumMask((ulong)common.param1, 8, ref offset);
            var mental = Calc.GetBitSumMask((ulong)common.param1, 8, ref offset);
            var skill = Calc.GetBitSumMask((ulong)common.param1, 8, ref offset);
            var ownership = Calc.GetBitSumMask((ulong)common.param1, 1, ref offset);
            var maxgrind = Calc.GetBitSumMask((ulong)common.param1, 7, ref offset);

            offset = 0;
            var battleLV = Calc.GetBitSumMask((ulong)common.param2, 32, ref offset);

            // Single-bit fields become flags by comparison with zero; the others are cast to int.
            parameter.IsLock = isLock != 0;
            parameter.GrindNum = (int)grind;
            parameter.SkillRingID = (int)skillRingID;
            parameter.Strike = (int)strike;
            parameter.FireArm = (int)firearm;
            parameter.Technic = (int)technic;
            parameter.Defense = (int)defense;
            parameter.Reflexes = (int)reflexes;
            parameter.Mental = (int)mental;
            parameter.Skill = (int)skill;
            parameter.MaxGrind = (int)maxgrind;
            parameter.BattleLv = (int)battleLV;
            parameter.IsPSO2Equip = common.pso2Equipment;
            parameter.IsOwnerShip = ownership != 0;

            return parameter;
        }
    }
}
