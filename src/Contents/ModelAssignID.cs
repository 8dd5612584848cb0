/*
 * Implicit values from zero, so FACE_FACE is 2; reordering members changes stored IDs.
 */
namespace Contents
{
	/// <summary>
	/// モデルアサインパラメータのテーブルID。一般データのAssignIDがこの値になる。
	/// </summary>
	public enum ModelAssignID
	{
		COSTUME_ACCESSORY,
		COSTUME_WEAR_SUIT,
		FACE_FACE,
		FACE_EYE,
		COSTUME_HAIR,
	}
}
