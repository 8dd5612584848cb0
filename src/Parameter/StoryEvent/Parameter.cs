/*
 * Holds one story event script row as strings. It carries scene and condition keys, an action, and
 * audio and background names. It also has three character slots, each with position, icon, face,
 * action and light, plus a speaker name and text. Two branches each have a name with start and end
 * indexes, and two special icons have positions. Every field starts as an empty string, so an
 * unfilled column reads as "" rather than null.
 */
namespace Parameter.StoryEvent
{
	public class Parameter
	{
		public string uniqueNo = string.Empty;

		public string eventIndex = string.Empty;

		public string playSceneNo = string.Empty;

		public string playConditions = string.Empty;

		public string playConditionsValue = string.Empty;

		public string action = string.Empty;

		public string bgmName = string.Empty;

		public string seName = string.Empty;

		public string voiceName = string.Empty;

		public string bgName = string.Empty;

		public string bgEffect = string.Empty;

		public string character1Position = string.Empty;

		public string character1Icon = string.Empty;

		public string character1Face = string.Empty;

		public string character1Action = string.Empty;

		public string character1Light = string.Empty;

		public string character2Position = string.Empty;

		public string character2Icon = string.Empty;

		public string character2Face = string.Empty;

		public string character2Action = string.Empty;

		public string character2Light = string.Empty;

		public string character3Position = string.Empty;

		public string character3Icon = string.Empty;

		public string character3Face = string.Empty;

		public string character3Action = string.Empty;

		public string character3Light = string.Empty;

		public string name = string.Empty;

		public string text = string.Empty;

		public string branchName1 = string.Empty;

		/// <summary>
		/// Event indexes, eventIndex included, are held as strings, so any numeric use must parse
		/// them first.
		/// </summary>
		public string branchStartEventIndex1 = string.Empty;

		public string branchEndEventIndex1 = string.Empty;

		public string branchName2 = string.Empty;

		public string branchStartEventIndex2 = string.Empty;

		public string branchEndEventIndex2 = string.Empty;

		public string specialIcon1Position = string.Empty;

		public string specialIcon1 = string.Empty;

		public string specialIcon2Position = string.Empty;

		public string specialIcon2 = string.Empty;
	}
}
