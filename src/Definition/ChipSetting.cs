/*
 * Numbers the twelve equipment slots and classifies a slot number by comparing it against fixed
 * ranges.
 */
namespace Definition
{
public class ChipSetting
{
	// 本来ファイル分けて書くべき部分ですが、こだわりは捨てましょう。

	public const int CHIP_SLOT_TYPE_COSTUME			= 0;
	public const int CHIP_SLOT_TYPE_COSTUME_ARM		= 1;
	public const int CHIP_SLOT_TYPE_COSTUME_LEG		= 2;
	public const int CHIP_SLOT_TYPE_RIA				= 3;
	public const int CHIP_SLOT_TYPE_ARM				= 4;
	public const int CHIP_SLOT_TYPE_LEG				= 5;
	public const int CHIP_SLOT_TYPE_WEP				= 6;
	public const int CHIP_SLOT_TYPE_CHIP0			= 7;
	public const int CHIP_SLOT_TYPE_CHIP1			= 8;
	public const int CHIP_SLOT_TYPE_CHIP2			= 9;
	public const int CHIP_SLOT_TYPE_CHIP3			= 10;
	public const int CHIP_SLOT_TYPE_CHIP4			= 11;

	// スロットの総数
	public const int MAX_SLOT = 12;

	/// <summary>
	/// True for slots 7 through 11 inclusive; for example, 6 and 12 both return false.
	/// </summary>
	public static bool isChip(int slotNo)
	{
		bool ret = false;
		if (	CHIP_SLOT_TYPE_CHIP0 <= slotNo
			&&	CHIP_SLOT_TYPE_CHIP4 >= slotNo)
		{
			ret = true;
		}
		return ret;
	}

	/// <summary>
	/// True only for slots 3, 4 and 5; costume slots 0 to 2 and slot 6 fall outside.
	/// </summary>
	public static bool isUnit(int slotNo)
	{
		bool ret = false;
		if (	CHIP_SLOT_TYPE_RIA <= slotNo
			&&	CHIP_SLOT_TYPE_LEG >= slotNo)
		{
			ret = true;
		}
		return ret;
	}
}
}
