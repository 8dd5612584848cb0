namespace Talreria.Common.O.Quest
{   
    /// <summary>
    /// エリアの進行状況
    /// </summary>
    public enum AreaStatus : byte
    {
        /// <summary>
        /// 状態未設定
        /// </summary>
        None,

        /// <summary>
        /// 最初にクエスト到達した
        /// </summary>
        New,
        
        /// <summary>
        /// エリアに到着したことがある
        /// </summary>
        NotClear,   
        
        /// <summary>
        /// エリアクリアをした
        /// </summary>
        Cleared,

        /// <summary>
        /// プロローグ
        /// </summary>
        Prologue,
    }
}
