namespace Definition
{
    /// <summary>
    /// パネルID
    /// </summary>
    public enum PanelID : int
    {
        /// <summary>
        /// Panels 1 to 10 map to 0 to 9, so the ID is the panel number minus 1. For example,
        /// Panel03 is 2.
        /// </summary>
        Panel01 = 0,    //パネルID（1パネル目）
        Panel02,        //パネルID（2パネル目）
        Panel03,        //パネルID（3パネル目）
        Panel04,        //パネルID（4パネル目）
        Panel05,        //パネルID（5パネル目）
        Panel06,        //パネルID（6パネル目）
        Panel07,        //パネルID（7パネル目）
        Panel08,        //パネルID（8パネル目）
        Panel09,        //パネルID（9パネル目）
        Panel10,        //パネルID（10パネル目）
        /// <summary>
        /// Max is 10, the panel count, and is usable as an exclusive bound.
        /// </summary>
        Max,            //パネルIDの総数

        Min = Panel01,
        /// <summary>
        /// Invalid is -1, outside Min..Max.
        /// </summary>
        Invalid = -1
    }
}
