namespace Talreria.Common.O.User
{
	/// <summary>
	/// ワンタイムパスワード認証済みフラグ定義
	/// </summary>
	public enum OneTimePassAuthStatus : byte
	{
		/// <summary>
		/// 認証済みでない
		/// </summary>
		IsNotAuthed = 0x00,

		/// <summary>
		/// 認証済み
		/// </summary>
		IsAuthed = 0x01,
	}
}
