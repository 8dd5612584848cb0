namespace Talreria.Common.O.User
{
	/// <summary>
	/// デバイス識別情報
	/// </summary>
	public enum DeviceFlagType : byte
	{
		/// <summary>
		/// Android登録
		/// </summary>
		Android = 0,

		/// <summary>
		/// iOS登録
		/// </summary>
		iOS = 1,
	};
}
