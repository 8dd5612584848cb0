/*
 * Draws weighted random indices from a table of uint weights, optionally without replacement.
 * Numerator keeps a working array (main) and a saved array (backup). The two-argument indexer with
 * true writes only to main, so draws can use up weights until Restore copies backup back into
 * main. GetLots sums main, picks a number in [0, total) and walks the cumulative bounds to find
 * the index.
 */
namespace Typedefine
{
	public class lots
	{
		public class Numerator
		{
			private uint[] main;

			private uint[] backup;

			public uint this[int idx]
			{
				get
				{
					// Reads the saved copy, not the working one.
					return backup[idx];
				}
				set
				{
					backup[idx] = (main[idx] = value);
				}
			}

			public uint this[int idx, bool bMainOnly]
			{
				get
				{
					if (bMainOnly)
					{
						return main[idx];
					}
					return backup[idx];
				}
				set
				{
					if (bMainOnly)
					{
						main[idx] = value;
					}
					else
					{
						backup[idx] = (main[idx] = value);
					}
				}
			}

			public uint[] param
			{
				get
				{
					return main;
				}
				set
				{
					if (value == null)
					{
						backup = value;
						main = value;
					}
					else
					{
						// Both arrays are clones, so later changes to the caller's array don't
						// reach either copy.
						main = (uint[])value.Clone();
						backup = (uint[])value.Clone();
					}
				}
			}

			public void Restore()
			{
				for (int i = 0; i < backup.Length; i++)
				{
					main[i] = backup[i];
				}
			}
		}

		public Numerator numerator = new Numerator();

		public lots(uint[] initNumerator = null)
		{
			numerator.param = initNumerator;
		}

		public void Restore()
		{
			numerator.Restore();
		}

		public int GetLength()
		{
			return numerator.param.Length;
		}

		public int GetLots(randomize rand, bool remove = false)
		{
			if (numerator == null)
			{
				return -1;
			}
			uint total = 0u;
			int result = -1;
			uint[] param = numerator.param;
			foreach (uint value in param)
			{
				total += value;
			}
			// If every weight is 0, Range returns 0.
			uint pick = rand.Range(0u, total);
			uint weight = 0u;
			uint lower = 0u;
			uint upper = 0u;
			for (int j = 0; j < numerator.param.Length; j++)
			{
				// The walk uses the same main weights that the total was summed from.
				weight = numerator[j, true];
				upper += weight;
				if (Macro.IS_PROBABILITY_RANGE(pick, lower, upper))
				{
					result = j;
					break;
				}
				lower += weight;
			}
			if (remove)
			{
				numerator[result, true] = numerator[result, true] - 1;
				// total was summed before this decrement, so a value of 1 means the last unit was
				// just drawn and the weights are refilled.
				if (total <= 1)
				{
					Restore();
				}
			}
			return result;
		}
	}
}
