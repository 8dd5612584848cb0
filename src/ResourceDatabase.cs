/*
 * Groups enum types used as keys and holds no members of its own; six of the eight enums mark
 * their range with Min equal to the first value and Max one past the last, so a loop from Min
 * while below Max visits each real value.
 */
using UnityEngine;

public class ResourceDatabase
{
	public enum BGMType
	{
		/// <summary>
		/// Min and Field share 0, so Enum.ToString on that value may return either name.
		/// </summary>
		Min = 0,
		Field = 0,
		Battle = 1,
		Boss = 2,
		UI = 3,
		EternalTower = 4,
		Max = 5,
	}

	public enum PlayerMotionSkeleton
	{
		Min = 0,
		HumanType = 0,
		CastType = 1,
		Max = 2,
	}

	public enum PlayerMotionRole
	{
		Min = 0,
		Skinning = 0,
		Transformation = 1,
		Max = 2,
	}

	public enum PlayerMotionWearer
	{
		Min = 0,
		Common = 0,
		Playable = 1,
		Max = 2,
	}

	public enum MapType
	{
		Min = 0,
		Field = 0,
		BattleNormal = 1,
		BattleBoss = 2,
		Max = 3,
	}

	public enum SEPrefabCategory
	{
		Min = 0,
		Default = 0,
		Individual = 1,
		Max = 2,
	}

	public enum PlayerVoiceType
	{
		UI_PLAYEREX_LIMITOVERHIT,
	}

	public enum UIBGMType
	{
		Leisure = 0,
		SideStory = 1,
		LookBack = 2,
		Charamake = 3,
		QuestClear = 4,
		Lobby = 5,
		LobbyEmergency = 6,
		Menu = 7,
		QuestCounter = 8,
		RappyScrach = 9,
	}
}
