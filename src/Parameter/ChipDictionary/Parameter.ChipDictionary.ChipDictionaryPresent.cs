/*
 * Describes a dictionary present by PresentType, chip, requestNum, presentNum and isGet flag.
 */
namespace Parameter.ChipDictionary
{
	public class ChipDictionaryPresent
	{
		public enum PresentType
		{
			Chip,
			Meseta,
			RappyMedal
		}

		public PresentType presentType;

		public ChipDataForDictionary chip;

		public int requestNum;

		public int presentNum;

		public bool isGet;
	}
}
