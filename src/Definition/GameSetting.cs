namespace Definition
{
	/// <summary>
	/// ゲームで使われる定数
	/// </summary>
	public class GameSetting
	{
		/// <summary>
		/// バトル中に扱える敵の最大値
		/// </summary>
		public const int MaxBattleEnemy = 8;
		/// <summary>
		/// エキスパートの最大値
		/// </summary>
		public const int MaxGrind = 15;
        /// <summary>
        /// レアリティ
        /// </summary>
		public const int MaxRarity = 15;
        /// <summary>
        /// NPCユーザのデッキに表示されるランダムなフレンドユーザ
        /// </summary>
		public const int MaxQuestFriend = 1;
        /// <summary>
        /// チップのレベル
        /// </summary>
		public const int MaxChip = 5;
        /// <summary>
        /// 子チップのレベル
        /// </summary>
		public const int MaxChildChip = 3;
        /// <summary>
        /// 子チップひつようなポイント
        /// </summary>
		public const int MaxTotalChildChipCost = 5;
        /// <summary>
        /// フレントチップをデッキに登録できる個数
        /// </summary>
		public const int MaxFriendChip = 1;
        /// <summary>
        /// チップをデッキに登録できる個数
        /// </summary>
		public const int MaxPalette = 6;
        /// <summary>
        /// バトルの曲のパターン
        /// </summary>
		public const int MaxBGMPattern = 6;
        /// <summary>
        /// 登録できるフレンドの数
        /// </summary>
		public const int MaxFriendNum = 50;
        /// <summary>
        /// 1ステータスに付与できる最大値
        /// </summary>
		public const int MaxAttribute = 250;
        /// <summary>
        /// CPシステムで付与できる最大値
        /// </summary>
		public const int MaxCPSystem = 200;
        /// <summary>
        /// ゲーム上で表現可ダメージの最大値
        /// </summary>
		public const int MaxAbnormalDamage = 99999;
        /// <summary>
        /// AR5分に1回で何AR回復するか
        /// </summary>
		public const int DriveRecoveryMin = 5;
        /// <summary>
        /// AR回復1回回復するときの時間SEC
        /// </summary>
		public const int DriveRecoverySec = 300;
        /// <summary>
        /// EXAR5分で何EX回復するか
        /// </summary>
		public const int ExDriveRecoveryMin = 20;
        /// <summary>
        /// EXAR回復1回回復するときの時間SEC
        /// </summary>
		public const int ExDriveRecoverySec = 1200;
        /// <summary>
        /// マップ
        /// </summary>
		public const uint DefaultMapID = 310;
        /// <summary>
        /// WeaponoidID
        /// </summary>	
		public const int MaxWeaponoidID = 89999; // 10万以上の武器IDなら処理を変更する必要がある。
		/// <summary>
        /// アイテム番号
        /// </summary>	
		public const int LowestItemNo = 10000000; // アイテム番号は10000000から
        /// <summary>
		/// お気に入りパレットの個数
		/// </summary>
		public const int MaxFavoritePalette = 10;
        /// <summary>
        /// 塔の期間限定で無双エフェクトの対象となるクエスト
        /// </summary>
		public const int TowerQuestLimitedEffectQuestNo = 1;
	}
}
