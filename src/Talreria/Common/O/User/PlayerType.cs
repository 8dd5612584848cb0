  
namespace Talreria.Common.O.User  
{  
	/// <summary>
	/// ユーザー種別
	/// </summary>
	public enum PlayerType : byte
	{
		/// <summary>
		/// ESID
		/// </summary>
		EsID	 = 0,
		/// <summary>
		/// SEGAID
		/// </summary>
		DorbetorID	 = 1,
		/// <summary>
		/// Not Play
		/// </summary>
		NotPlay	 = 2
	} 
}
