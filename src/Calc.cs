using System;

/// <summary>
/// 計算の共通処理。
/// </summary>
public static class Calc
{
	/// <summary>
	/// Reads bits bits of src starting at offset, lowest bit first, and moves offset past them.
	/// For src 0b1101 and offset 1, two bits give 0b10 and offset becomes 3.
	/// </summary>
	public static ulong GetBitSumMask(ulong src, int bits, ref int offset)
	{
		ulong value = (src >> offset) & ((1UL << bits) - 1UL);
		offset += bits;
		return value;
	}

	/// <summary>
	/// Rounds half away from zero to the given number of decimal places: 16.25 with 1 gives 16.3.
	/// </summary>
	public static double ToHalfAdjust(double value, int digits)
	{
		return Math.Round(value, digits, MidpointRounding.AwayFromZero);
	}

	/// <summary>
	/// The value at ratio t between from and to: 0 gives from, 1 gives to.
	/// </summary>
	public static double Transit(double t, double from, double to)
	{
		return from + (to - from) * t;
	}

	/// <summary>
	/// Seconds since 1970-01-01 as a date, on the same base as the item limits.
	/// </summary>
	public static DateTime FromUnixTime(long seconds)
	{
		return new DateTime(1970, 1, 1, 0, 0, 0).AddSeconds(seconds);
	}
}
