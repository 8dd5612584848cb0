/*
 * Appearance color change kinds; None, at 0, leaves the look unchanged.
 */
namespace Talreria.Common.O.Character
{ 
	public enum ColorChangeType
	{
		None,		//見た目変わりません
		Human,
		Dewman,
		Cast,		//キャスト
	};
}
