namespace Talreria.Common.O.User
{
	/// <summary>
	/// ワンタイムパスワード設定済みフラグ定義
	/// </summary>
	public enum OneTimePassSet : byte
	{
		/// <summary>
		/// 設定されていない
		/// </summary>
		IsNotSet = 0x00,

		/// <summary>
		/// 設定済み
		/// </summary>
		IsSet = 0x01,
	}
}
