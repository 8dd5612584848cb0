namespace Talreria.Common.O.Chip
{
	/// <summary>
	/// チップ図鑑カテゴリーのカテゴリーID
	/// </summary>
	public enum ChipDictionaryCategoryId
	{
		/// <summary>カテゴリーの最小値</summary>
		Min = 0,
		/// <summary>キャラクター</summary>
		Character,
		/// <summary>フォトンアーツ</summary>
		PhotonArts,
		/// <summary>テクニック</summary>
		Technic,
		/// <summary>フォトンブースト</summary>
		Intensification,
		/// <summary>エネミー</summary>
		Enemy,
		/// <summary>アイテム</summary>
		Item,
		/// <summary>イラスト</summary>
		Illust,
		/// <summary>共闘</summary>
		Collaboration,
		/// <summary>ウェポノイド</summary>
		Weaponoid,
		/// <summary>カテゴリーの最大値</summary>
		Max
	};
}
