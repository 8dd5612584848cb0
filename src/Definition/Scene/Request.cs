/*
 * Scene transition requests. Only None and ReturnToTop have explicit values, and every later
 * member takes the previous value plus one, so ResetToLobbyTop is 1 and DirectGotoACCharge is 2.
 * Inserting a member in the middle shifts the number of every member after it.
 */
namespace Definition.Scene
{
    public enum Request
    {
        /// <summary>
        /// None is -1, kept apart from the zero-based run that starts at ReturnToTop.
        /// </summary>
        None = -1,

        ReturnToTop = 0,
        ResetToLobbyTop,

        DirectGotoACCharge,	//ACショップ -> AC購入
        DirectGotoItemcode,	// ItemCode入力へ
        DirectGotoDownLoad,	//データダウンロードへ
        DirectGotoPhoneChange, //機種変更とログインリセットへ

        DirectGotoPlayerInfo, 	// PlayerInfo
        DirectGotoOption, // Option

        /// <summary>
        /// Counting from ReturnToTop at 0, OrderEmergency lands at 8.
        /// </summary>
        OrderEmergency, //緊急クエスト
        OrderDPSEmergency, //DPS緊急クエスト

        OrderSpecial,	//スペシャルクエスト
        OrderNewStory,	//ストーリー
        OrderSeason2,	//セイクリッドクエスト
        OrderSeason3, 	//ネオアークスクエスト
        OrderArks,		//アークス乗船記録
        OrderSeriesStory, //過去シリーズストーリーを直接受注する

        FromOverDialog,

        FromQuestCounter, // Go to ReceiveCounter

        ReturnToQuestCounterEquip,	// Return Quest Counter Equip

        DirectGoToQuestCounterFriend,	// フレンドカウンターを直接受注する

        DirectGotoMyShopPurchase,
        DirectGotoMyShopSales,

        DirectGotoRecycleShopItemList,
        DirectGotoRecycleShopChipList,
        DirectGotoChipSale,
        DirectGotoItemSale,

        DirectGotoMailMenu,         // メール
        DirectGotoFriendMenu,       // フレンド
        DirectGotoHelpMenu,         // ヘルプ
        DirectGotoProfileMenu,      // プロフィール
        DirectGotoSNSMenu,          // SNS連携

        DirectGotoGrindChip,        // チップ研磨
        DirectGotoReleaseChip,      // チップ解放
        DirectGotoGrindItem,        // アイテム研磨

        DirectGotoACShop,           // ACショップ

        DirectGotoUsePremiumSet,    //プレミアムチケット

        DirectGotoMaterialSale,

        ReturnToSideStoryQuestSelect,

        ReturnToTowerQuestFromQuestCounterFriend,
        ReturnToTowerQuestFromQuestResult,

        GoToTowerQuestFromLobby,

        GoToScratchForFUN,			// FUNスクラッチへ
        GoToScratchForCosutume,		// 衣装交換スクラッチへ

        GoToLinkHelp,

        GotoSelectShip,
        GotoSelectCharacter,

        GotoShipSelect,
        
        /// <summary>
        /// EsID and DorbetorID end the list, so their values depend on how many members come before
        /// them.
        /// </summary>
        EsID,
        DorbetorID,
    };
}
