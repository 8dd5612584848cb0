namespace Definition
{
    public enum MapStageType
    {
        /// <summary>
        /// 通常
        /// </summary>
        Normal = 0,

        /// <summary>
        /// サブスペースサブミッション用
        /// </summary>
        SubSpace = 1,
        /// <summary>
        /// 紅い水面
        /// </summary>
        RedWaterSurface = 2,

        /// <summary>
        /// None is -1, below every real stage type; the others are pinned explicitly, so inserting
        /// members cannot renumber them.
        /// </summary>
        None = -1
    }
}
