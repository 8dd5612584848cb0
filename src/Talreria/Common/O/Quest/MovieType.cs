namespace Talreria.Common.O.Quest
{
	/// <summary>
	/// ムービー再生タイミング
	/// </summary>
	public enum MovieType : byte
	{
		/// <summary>
		/// エリア開始時
		/// </summary>
		Start = 0,
		
		/// <summary>
		/// エリア終了時
		/// </summary>
		End = 1,
	};
}
