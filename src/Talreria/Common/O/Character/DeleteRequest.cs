namespace Talreria.Common.O.Character
{
    /// <summary>
    /// 0 means deletion can be requested and 1 means it is pending.
    /// </summary>
    public enum DeleteRequest : byte
    {
   		/// <summary>
		/// 削除申請可能
		/// </summary>
		None          = 0x00,
		/// <summary>
		/// 削除申請中
		/// </summary>
		UnderDeletion = 0x01,
	}
}
