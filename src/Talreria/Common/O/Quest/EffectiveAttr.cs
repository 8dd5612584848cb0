namespace Talreria.Common.O.Quest
{
     /// <summary>
    /// 当該キャラ属性が弱点属性
    /// </summary>
    public enum EffectiveAttr : byte
    {
        /// <summary>
        /// 該当せず
        /// </summary>
        Unnable = 0,

        /// <summary>
        /// 該当する
        /// </summary>
        Enable = 1
    }
}
