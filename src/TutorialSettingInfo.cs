/// <summary>
/// Groups two enums for tutorial battle position settings: one names each enemy or player position
/// slot, the other names the kind of setting.
/// </summary>
public class TutorialSettingInfo
{
	public enum BaseParameterID
	{
		ntu_00_1stBattle_Enemy1_Position,
		ntu_00_1stBattle_Enemy2_Position,
		ntu_00_1stBattle_Enemy3_Position,
		ntu_00_2ndBattle_Enemy1_Position,
		ntu_02_1stBattle_Enemy1_Position,
		ntu_02_2ndBattle_Enemy1_Position,
		ntu_04_BossBattle_Enemy_Position,
		ntu_00_1stBattle_Player_Position,
		ntu_00_2ndBattle_Player_Position,
		ntu_02_1stBattle_Player_Position,
		ntu_04_BossBattle_Player_Position,
		/// <summary>
		/// None is -1, so it stays outside the 0-based range used by the real slots.
		/// </summary>
		None = -1
	}

	public enum ParameterTypeID
	{
		Invalid,
		EnemyPositionSetting,
		PlayerPositionSetting
	}
}
