/*
 * Tracks an on/off state with edge bits. Bit 1 means held, bit 2 means it just turned on, and bit
 * 4 means it just turned off. Check clears the edge bit.
 */
namespace Typedefine
{
	public class flag
	{
		private short bits;

		public flag(bool bOn)
		{
			if (bOn)
			{
				bits = 1;
			}
			else
			{
				bits = 0;
			}
		}

		public bool IsOn()
		{
			return (bits & 1) > 0;
		}

		public bool IsTrg()
		{
			return (bits & 2) > 0;
		}

		public bool IsRel()
		{
			return (bits & 4) > 0;
		}

		public void On()
		{
			if (!IsOn())
			{
				// 3 means held plus the just-turned-on bit.
				bits = 3;
			}
		}

		public void Off()
		{
			if (IsOn())
			{
				bits = 4;
			}
		}

		public void Check()
		{
			if (IsTrg())
			{
				bits = 1;
			}
			else if (IsRel())
			{
				bits = 0;
			}
		}
	}
}
