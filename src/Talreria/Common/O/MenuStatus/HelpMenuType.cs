namespace Talreria.Common.O.MenuStatus
{
    /// <summary>
    /// Unknown is 0 and means no help page is specified; the pages run 1 to 6.
    /// </summary>
    public enum HelpMenuType : byte
    {
        /// <summary>
        /// 指定しない
        /// </summary>
        Unknown = 0,    

        /// <summary>
        /// ボックスガチャ
        /// </summary>
        BoxGacha = 1,   

        /// <summary>
        /// アークスロビー
        /// </summary>
        Robby = 2,      

        /// <summary>
        /// おすすめ装備チップ
        /// </summary>
        RecommendEquipment = 3,     

        /// <summary>
        /// ロビーアクション
        /// </summary>
        Leisure = 4,
 
        /// <summary>
        /// フォトンダイス
        /// </summary>
        PhotonDice = 5,

        /// <summary>
        /// リンクスロット
        /// </summary>
        LinkSlot = 6,
    }

}
