/*
 * Unpacks a part's per-item state from the common record's param0 and param3, or builds a cleared
 * default when there is no record. The reads share one offset passed by ref, which is reset to 0
 * before param3.
 */
namespace ItemSerializer.Parts
{
    /// <summary>アイテムシリアライザ-パーツ動的情報系</summary>
    public static class Dynamic
    {
        public static Parameter.Item.Parts.Dynamic InitializeParameter()
        {
            var parameter = new Parameter.Item.Parts.Dynamic();

            parameter.IsLock = false;   //!< ロック状態か
            parameter.IsPSO2Equip = 0;

            return parameter;
        }

        public static Parameter.Item.Parts.Dynamic SetupParameter(Talreria.Common.O.Item.CharaItemCommon common)
        {
            var parameter = new Parameter.Item.Parts.Dynamic();

            // The widths are 1, 16, 16, 16, 1, 12 and 1, covering 63 bits of param0. rValue and
            // fValue are read so that isFondness is taken after their 13 bits; dropping either
            // read would move it.
            int offset = 0;
            var isLock = Calc.GetBitSumMask((ulong)common.param0, 1, ref offset);
            var vVar = Calc.GetBitSumMask((ulong)common.param0, 16, ref offset);
            var pVar = Calc.GetBitSumMask((ulong)common.param0, 16, ref offset);
            var nVar = Calc.GetBitSumMask((ulong)common.param0, 16, ref offset);
            var rValue = Calc.GetBitSumMask((ulong)common.param0, 1, ref offset);
            var fValue = Calc.GetBitSumMask((ulong)common.param0, 12, ref offset);
            var isFondness = Calc.GetBitSumMask((ulong)common.param0, 1, ref offset);

            offset = 0;
            var fondnessSpecVal = Calc.GetBitSumMask((ulong)common.param3, 16, ref offset);

            parameter.IsLock = isLock != 0;
            parameter.Indexer.X = (int)vVar;
            parameter.Indexer.Y = (int)pVar;
            parameter.Indexer.Z = (int)nVar;
            parameter.IsPSO2Equip = common.pso2Equipment;
            parameter.IsFondness = isFondness != 0;
            // The 16-bit value is cast to short, so values above 32767 come out negative; for
            // example, 40000 gives -25536.
            parameter.FondnessVal = (short)fondnessSpecVal;

            return parameter;
        }

        public static Parameter.Item.Parts.Dynamic SetupParameter()
        {
            var parameter = new Parameter.Item.Parts.Dynamic();

            // This overload clears the lock and the three Indexer values but does not set
            // IsPSO2Equip. InitializeParameter does the reverse: it sets IsPSO2Equip to 0 and
            // leaves Indexer alone.
            parameter.IsLock = false;   //!< ロック状態か
            parameter.Indexer.X = 0;
            parameter.Indexer.Y = 0;
            parameter.Indexer.Z = 0;

            return parameter;
        }
    }
}
