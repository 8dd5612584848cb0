namespace Talreria.Common.O.Quest
{
	/// <summary>
	/// クエストステージの秘匿イベント発生状況
	/// </summary>
	public enum Secrecy : byte
	{
		/// <summary>
		/// 未発見状態
		/// </summary>
		Off = 0,

		/// <summary>
		/// 発見状態
		/// </summary>
		On = 1
	};
}
