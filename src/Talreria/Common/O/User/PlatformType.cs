namespace Talreria.Common.O.User
{
	/// <summary>
	/// SDKのデバイス情報
	/// </summary>
	public enum PlatformType : byte
	{
		/// <summary>
		/// なし
		/// </summary>
		None = 0, 

		/// <summary>
		/// Android
		/// </summary>
		Android = 1, 

		/// <summary>
		/// iOS
		/// </summary>
		iOS = 2
	}
}
