/*
 * A pseudo-random generator with four 32-bit words of state. The constructor expands one seed into
 * four words with a multiply-and-xor recurrence. Get runs an xorshift step, and Range reduces the
 * result by modulo.
 */
using System;

namespace Typedefine
{
	public class randomize
	{
		private uint[] seed;

		public static randomize systemrand = new randomize((uint)DateTime.Now.Ticks);

		public randomize(uint _seed)
		{
			seed = new uint[4];
			for (uint i = 0u; i < 4; i++)
			{
				seed[i] = (_seed = 1812433253 * (_seed ^ (_seed >> 30)) + i);
			}
		}

		public uint Get()
		{
			uint mixed = seed[0] ^ (seed[0] << 11);
			seed[0] = seed[1];
			seed[1] = seed[2];
			seed[2] = seed[3];
			return seed[3] = seed[3] ^ (seed[3] >> 19) ^ (mixed ^ (mixed >> 8));
		}

		public uint Range(uint max)
		{
			if (max == 0)
			{
				return 0u;
			}
			return Get() % max;
		}

		public uint Range(uint min, uint max)
		{
			// An empty or inverted range returns 0, not min.
			if (max <= min)
			{
				return 0u;
			}
			return min + Get() % (max - min);
		}
	}
}
