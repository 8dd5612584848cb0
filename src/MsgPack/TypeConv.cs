using System;
using System.Globalization;

namespace MsgPack
{
	/// <summary>
	/// An unpacked number comes in whatever width its encoding chose (byte, sbyte, short, int,
	/// long, ulong, float, ...); these read it as the width that the model holds, wrapping as a
	/// cast does, so a bit-packed value keeps its bits.
	/// </summary>
	public static class TypeConv
	{
		public static byte toByte(this object value)
		{
			return unchecked((byte)toULong(value));
		}

		public static short toShort(this object value)
		{
			return unchecked((short)toULong(value));
		}

		public static ushort toUShort(this object value)
		{
			return unchecked((ushort)toULong(value));
		}

		public static int toInt(this object value)
		{
			return unchecked((int)toULong(value));
		}

		public static uint toUInt(this object value)
		{
			return unchecked((uint)toULong(value));
		}

		public static long toLong(this object value)
		{
			return unchecked((long)toULong(value));
		}

		public static ulong toULong(this object value)
		{
			if (value is ulong)
			{
				return (ulong)value;
			}
			return unchecked((ulong)Convert.ToInt64(value, CultureInfo.InvariantCulture));
		}

		/// <summary>
		/// A byte[], as a model's ToObject writes one, comes back as an object[] of its bytes, so it
		/// reads as a list does; any other value comes back as it is.
		/// </summary>
		public static object boxEachByte(this object value)
		{
			byte[] bytes = value as byte[];
			return bytes == null ? value : Array.ConvertAll(bytes, b => (object)b);
		}
	}
}
