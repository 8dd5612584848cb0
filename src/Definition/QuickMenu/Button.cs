namespace Definition.QuickMenu
{
		/// <summary>
		/// ボタン種別
		/// </summary>
		public enum ButtonName
		{
				/// <summary>
				/// ボタン：ロビーに戻る
				/// </summary>
				UIGotoToLobbyButton,
				/// <summary>
				/// ボタン：クエスト
				/// </summary>
				UIGotoQuestButton,
				/// <summary>
				/// ボタン：編成
				/// </summary>
				UIGotoFormationButton,
				/// <summary>
				/// ボタン：ショップ
				/// </summary>
				UIGotoShopButton,
				/// <summary>
				/// ボタン：共闘ガチャ
				/// </summary>
				UIGotoGachanButton,
				/// <summary>
				/// ボタン：リンクスロット
				/// </summary>
				UIGotoLinkageButton,
				/// <summary>
				/// ボタン：その他
				/// </summary>
				UIGotoOtherButton,
				/// <summary>
				/// 最大数
				/// </summary>
				Max,
				/// <summary>
				/// ボタン：無し
				/// </summary>
				None = -1,
		}

		/// <summary>
		/// Max counts the buttons above it and must stay last.
		/// </summary>
		public enum Community
		{
				/// <summary>
				/// ボタン：フレンド
				/// </summary>
				UIGotoFriendButton,
				/// <summary>
				/// ボタン：メール
				/// </summary>
				UIGotoMailButton,
				/// <summary>
				/// ボタン：Ark's Card
				/// </summary>
				UIGotoArksCardButton,
				/// <summary>
				/// ボタン：Twitter
				/// </summary>
				UIGotoTwitterButton,
				/// <summary>
				/// 最大数
				/// </summary>
				Max,
		}

		/// <summary>
		/// Max is 9 and stays last; insert new buttons before it.
		/// </summary>
		public enum Formation
		{
				/// <summary>
				/// ボタン：装備
				/// </summary>
				UIGotoEquipmentButton,
				/// <summary>
				/// ボタン：着せ替え
				/// </summary>
				UIGotoCosutumeButton,
				/// <summary>
				/// ボタン：研磨
				/// </summary>
				UIGotoChipGrindButton,
				/// <summary>
				/// ボタン：解放
				/// </summary>
				UIGotoChipReleaseButton,
				/// <summary>
				/// ボタン：工房
				/// </summary>
				UIGotoItemGrindButton,
				/// <summary>
				/// ボタン：転職
				/// </summary>
				UIGotoChangeClassButton,
				/// <summary>
				/// ボタン：売却
				/// </summary>
				UISaleButton,
				/// <summary>
				/// ボタン：チップデポ
				/// </summary>
				UIGotoChipDepotButton,
				/// <summary>
				/// ボタン：リサイクル
				/// </summary>
				UIGotoRecycleButton,
				/// <summary>
				/// 最大数
				/// </summary>
				Max,
		}

		/// <summary>
		/// Single member at 0, with no Max entry.
		/// </summary>
		public enum GotoScene
		{
				/// <summary>
				/// ボタン：ロビーに戻る
				/// </summary>
				UIReturnToLobbyButton,
		}

		/// <summary>
		/// Max counts the two buttons and stays last.
		/// </summary>
		public enum LinkageEsID
		{
				/// <summary>
				/// ボタン：リンクスロット
				/// </summary>
				UIGotoLinkage,
				/// <summary>
				/// ボタン：リンクスロットに関して
				/// </summary>
				UIGotoLinkageHelp,
				/// <summary>
				/// 最大数
				/// </summary>
				Max,
		}

		/// <summary>
		/// Max is 8 and stays last; insert new buttons before it.
		/// </summary>
		public enum LinkageDorbetorID
		{
				/// <summary>
				/// ボタン：リンクショーケース
				/// </summary>
				UIGotoLinkDepotButton,
				/// <summary>
				/// ボタン：クイック検索
				/// </summary>
				UIGotoQuickSearchButton,
				/// <summary>
				/// ボタン：コレクション収集率
				/// </summary>
				UIGotoCollectButton,
				/// <summary>
				/// ボタン：ダーカーエリア
				/// </summary>
				UIGotoDarkerBlastButton,
				/// <summary>
				/// ボタン：ペットサプリ
				/// </summary>
				UIGotoPetButton,
				/// <summary>
				/// ボタン：MAGユーザーサポート
				/// </summary>
				UIGotoMagButton,
				/// <summary>
				/// ボタン：MyShopオンライン
				/// </summary>
				UIGotoMyShopButton,
				/// <summary>
				/// ボタン：リンクカウンター
				/// </summary>
				UIGotoCounterButton,
				/// <summary>
				/// 最大数
				/// </summary>
				Max,
		}

		/// <summary>
		/// Open is 0 and Close is 1.
		/// </summary>
		public enum MenuState
		{
				Open,
				Close,
		}

		/// <summary>
		/// Max counts the eight buttons above and must stay last.
		/// </summary>
		public enum Other
		{
				/// <summary>
				/// ボタン：システム
				/// </summary>
				UIGotoSystemButton,
				/// <summary>
				/// ボタン：ヘルプ
				/// </summary>
				UIGotoHelpButton,
				/// <summary>
				/// ボタン：コミュニティー
				/// </summary>
				UIGotoCommunityButton,
				/// <summary>
				/// ボタン：キャラクター
				/// </summary>
				UIGotoCharacterButton,
				/// <summary>
				/// ボタン：ルックバック
				/// </summary>
				UIGotoLookBackButton,
				/// <summary>
				/// ボタン：チップラボラトリー
				/// </summary>
				UIGotoChipLaboratoryButton,
				/// <summary>
				/// ボタン：タイトルに戻る
				/// </summary>
				UIGotoTitleButton,
				/// <summary>
				/// ボタン：オプション
				/// </summary>
				UIGotoOptionButton,
				/// <summary>
				/// 最大数
				/// </summary>
				Max,
		}


		/// <summary>
		/// Max is 6 and stays last; insert new buttons before it.
		/// </summary>
		public enum Quest
		{
				/// <summary>
				/// ボタン：ストーリー
				/// </summary>
				UIGotoStoryButton,
				/// <summary>
				/// ボタン：スペシャルクエスト
				/// </summary>
				UIGotoSpecialButton,
				/// <summary>
				/// ボタン：サイドストーリー
				/// </summary>
				UIGotoSideButton,
				/// <summary>
				/// ボタン：シリーズ別ストーリー
				/// </summary>
				UIGotoSeriesButton,
				/// <summary>
				/// ボタン：緊急クエスト
				/// </summary>
				UIGotoEmergencyButton,
				/// <summary>
				/// ボタン：エターナルエリア
				/// </summary>
				UIGotoEternalButton,
				/// <summary>
				/// 最大数
				/// </summary>
				Max,
		}

		/// <summary>
		/// Max counts the two buttons and stays last.
		/// </summary>
		public enum Sale
		{
				/// <summary>
				/// ボタン：チップ売却
				/// </summary>
				UIGotoSaleChipButton,
				/// <summary>
				/// ボタン：アイテム売却
				/// </summary>
				UIGotoSaleItemButton,
				/// <summary>
				/// 最大数
				/// </summary>
				Max,
		}

		/// <summary>
		/// Max counts the three buttons and stays last.
		/// </summary>
		public enum Shop
		{
				/// <summary>
				/// ボタン：AC購入
				/// </summary>
				UIGotoACChargeButton,
				/// <summary>
				/// ボタン：ACショップ
				/// </summary>
				UIGotoACShopButton,
				/// <summary>
				/// ボタン：プレミアムチケット
				/// </summary>
				UIGotoPremiumTicketButton,
				/// <summary>
				/// 最大数
				/// </summary>
				Max,
		}

		/// <summary>
		/// Max counts the four buttons and stays last.
		/// </summary>
		public enum System
		{
				/// <summary>
				/// ボタン：公式サイト
				/// </summary>
				UIGotoSiteButton,
				/// <summary>
				/// ボタン：アイテムコード入力
				/// </summary>
				UIGotoItemCodeButton,
				/// <summary>
				/// ボタン：データダウンロード
				/// </summary>
				UIGotoDownloadButton,
				/// <summary>
				/// ボタン：機種変更とログインリセット
				/// </summary>
				UIGotoTakeOverButton,
				/// <summary>
				/// 最大数
				/// </summary>
				Max,
		}

		/// <summary>
		/// Max is 3, sitting after the three buttons.
		/// </summary>
		public enum Title
		{
				/// <summary>
				/// ボタン：称号の選択設定
				/// </summary>
				UIGotoSelectTitleButton,
				/// <summary>
				/// ボタン：フィールド艦の選択設定
				/// </summary>
				UIGotoSelectShipButton,
				/// <summary>
				/// ボタン：キャラクター画面の選択設定
				/// </summary>
				UIGotoSelectCharacterButton,
				/// <summary>
				/// 最大数
				/// </summary>
				Max,
				/// <summary>
				/// TitleOnly is 1, the same value as UIGotoSelectShipButton, so casting 1 back to
				/// this enum cannot tell the two apart.
				/// </summary>
				TitleOnly = 1,
		}


		/// <summary>
		/// Unlike the other button enums this has no Max, so its length cannot be read from a
		/// member.
		/// </summary>
		public enum Unknown
		{
				/// <summary>
				/// ボタン：レイドイベント
				/// </summary>
				UIGotoLobbyRaidEventButton,
				/// <summary>
				/// Values follow declaration order: 0 raid event, 1 this, 2 DPS ranking, 3 and 4
				/// debug.
				/// </summary>
				UIGotoLobbyRaidScratchButton,
				/// <summary>
				/// ボタン：DPSランキング
				/// </summary>
				UIGotoLobbyRaidDPSScene,
				/// <summary>
				/// ボタン：デバッグメニュー
				/// </summary>
				UIGotoDebugMenuButton,
				/// <summary>
				/// ボタン：デバッグ情報
				/// </summary>
				UIGotoDebugInfoButton,
		}
}
