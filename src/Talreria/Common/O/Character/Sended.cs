namespace Talreria.Common.O.Character
{
    /// <summary>
    /// 0 is unsent and 1 is sent.
    /// </summary>
    public enum Sended : byte
    {
        /// <summary>
		/// 未送信
		/// </summary>
        UnSend = 0, 

		/// <summary>
		/// 送信済み
		/// </summary>
        Sended = 1, 
    }
}
