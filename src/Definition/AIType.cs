using Definition;

namespace Definition
{
	public enum AreaCategory{
		Min 				= 0,

		//---------------------
		Arks				= Min,	// アークス
		Maint				,		// メンテ
		Emergency			,		// エマージェンシー
		Daily				,		// デイリー
		ClassLimitation		,		// クラス制限
		NewStory			,		// 新ストーリー
		Weaponoid			,		// ウェポノイド
		/// <summary>
		/// Max is the category count, 7. None lies outside the range.
		/// </summary>
		Max,

		None			= -1,	// なし

	}

	public enum AreaStatus{
		Min		= 0,
		//---------------------
		None	= Min,	// なし
		New				,	// Twitter 配信クエスト生成 通常_では 今週のクエスト等 "NEW"
		NotClear		,		// このクエスト未プレイ
		Cleared			,		// このクエストはプレイ済み
		Prologue		,		// 指定ストーリークエスト序章
		Max,

	}

	/// <summary>
	/// Byte-backed, so any added value must stay within 0..255.
	/// </summary>
	public enum AreaAttributeOpenPattern : byte {
		NoOpen				= 0,
		OpenAlways			,
		OpenByQuestPlayed	,
	}
}
