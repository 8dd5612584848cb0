/*
 * Turns quest grid data and tower floor data into enemy encounter lists, and decodes packed server
 * enemy IDs. Both Deserialize overloads expand each enemy kind into one Information entry per
 * head. EnemyID, IsBoost and Form are filled through the digit helpers. Those helpers format the
 * server ID with at least seven digits and read fixed positions. GetEnemyName and GetEnemySpecies
 * look the ID up in the regulation database and return an empty string whenever a step finds
 * nothing.
 */
using System.Collections.Generic;
using Parameter.Quest;

namespace EnemySerializer
{
	public static class Encount
	{
		public static Parameter.Enemy.Encount InitializeParameter()
		{
			Parameter.Enemy.Encount encount = new Parameter.Enemy.Encount();
			encount.IsBossBattle = false;
			encount.InformationList = new List<Parameter.Enemy.Information>();
			return encount;
		}

		/// <summary>
		/// A Boss or IncidentBoss event in any of the three slots marks a boss battle. Enemies are
		/// appended in slot order 1 to 5, and each kind is repeated EnemyNumN times. For example,
		/// EnemyNum1 = 2 and EnemyNum3 = 1 give three entries, the first two of kind 1. Every entry
		/// takes the quest summary's enemy level.
		/// </summary>
		public static Parameter.Enemy.Encount Deserialize(Parameter.Quest.Information _information, Grid _grid)
		{
			Parameter.Enemy.Encount encount = new Parameter.Enemy.Encount();
			encount.InformationList = new List<Parameter.Enemy.Information>();
			if (_grid.LeftEvent == Definition.GridEvent.Boss || _grid.CenterEvent == Definition.GridEvent.Boss || _grid.RightEvent == Definition.GridEvent.Boss)
			{
				encount.IsBossBattle = true;
			}
			else if (_grid.LeftEvent == Definition.GridEvent.IncidentBoss || _grid.CenterEvent == Definition.GridEvent.IncidentBoss || _grid.RightEvent == Definition.GridEvent.IncidentBoss)
			{
				encount.IsBossBattle = true;
			}
			else
			{
				encount.IsBossBattle = false;
			}
			// A zero count adds nothing for that slot.
			for (int i = 0; i < _grid.EnemyNum1; i++)
			{
				encount.InformationList.Add(new Parameter.Enemy.Information
				{
					EnemyIDOrigin = _grid.EnemyID1Server,
					EnemyID = ServerEnemyIDToEnemyID(_grid.EnemyID1Server),
					IsBoost = IsBoost(_grid.EnemyID1Server),
					Form = Form(_grid.EnemyID1Server),
					Level = (int)_information.Summary.EnemyLevel
				});
			}
			for (int j = 0; j < _grid.EnemyNum2; j++)
			{
				encount.InformationList.Add(new Parameter.Enemy.Information
				{
					EnemyIDOrigin = _grid.EnemyID2Server,
					EnemyID = ServerEnemyIDToEnemyID(_grid.EnemyID2Server),
					IsBoost = IsBoost(_grid.EnemyID2Server),
					Form = Form(_grid.EnemyID2Server),
					Level = (int)_information.Summary.EnemyLevel
				});
			}
			for (int k = 0; k < _grid.EnemyNum3; k++)
			{
				encount.InformationList.Add(new Parameter.Enemy.Information
				{
					EnemyIDOrigin = _grid.EnemyID3Server,
					EnemyID = ServerEnemyIDToEnemyID(_grid.EnemyID3Server),
					IsBoost = IsBoost(_grid.EnemyID3Server),
					Form = Form(_grid.EnemyID3Server),
					Level = (int)_information.Summary.EnemyLevel
				});
			}
			for (int l = 0; l < _grid.EnemyNum4; l++)
			{
				encount.InformationList.Add(new Parameter.Enemy.Information
				{
					EnemyIDOrigin = _grid.EnemyID4Server,
					EnemyID = ServerEnemyIDToEnemyID(_grid.EnemyID4Server),
					IsBoost = IsBoost(_grid.EnemyID4Server),
					Form = Form(_grid.EnemyID4Server),
					Level = (int)_information.Summary.EnemyLevel
				});
			}
			for (int m = 0; m < _grid.EnemyNum5; m++)
			{
				encount.InformationList.Add(new Parameter.Enemy.Information
				{
					EnemyIDOrigin = _grid.EnemyID5Server,
					EnemyID = ServerEnemyIDToEnemyID(_grid.EnemyID5Server),
					IsBoost = IsBoost(_grid.EnemyID5Server),
					Form = Form(_grid.EnemyID5Server),
					Level = (int)_information.Summary.EnemyLevel
				});
			}
			return encount;
		}

		/// <summary>
		/// Builds one Encount per party in EncountEnemyPartyList, in list order. Every enemy gets
		/// the floor's EnemyPartyLevel instead of a level of its own.
		/// </summary>
		public static List<Parameter.Enemy.Encount> Deserialize(Parameter.TowerQuest.Information _QuestInformation, Parameter.TowerQuest.Floor _FloorInformation)
		{
			List<Parameter.Enemy.Encount> list = new List<Parameter.Enemy.Encount>();
			uint enemyPartyLevel = _FloorInformation.EnemyPartyLevel;
			foreach (Parameter.TowerQuest.EnemyParty encountEnemyParty in _FloorInformation.EncountEnemyPartyList)
			{
				Parameter.Enemy.Encount encount = new Parameter.Enemy.Encount();
				encount.InformationList = new List<Parameter.Enemy.Information>();
				encount.EncountEnemyPartyID = encountEnemyParty.EnemyPartyID;
				encount.IsBossBattle = false;
				// IsBossBattle stays false unless a summary has the same party ID. If several
				// summaries match, the last one wins. A null summary list is allowed.
				if (_FloorInformation.EnemyPartySummaryList != null)
				{
					foreach (Parameter.TowerQuest.EnemyPartySummary enemyPartySummary in _FloorInformation.EnemyPartySummaryList)
					{
						if (enemyPartySummary.EnemyPartyID == encount.EncountEnemyPartyID)
						{
							encount.IsBossBattle = enemyPartySummary.IsBossBattle;
						}
					}
				}
				foreach (Parameter.TowerQuest.EnemyInfo enemy in encountEnemyParty.EnemyList)
				{
					uint enemyIDServer = enemy.EnemyIDServer;
					for (int j = 0; j < enemy.EnemyNum; j++)
					{
						encount.InformationList.Add(new Parameter.Enemy.Information
						{
							EnemyIDOrigin = enemyIDServer,
							EnemyID = ServerEnemyIDToEnemyID(enemyIDServer),
							IsBoost = IsBoost(enemyIDServer),
							Form = Form(enemyIDServer),
							Level = (int)enemyPartyLevel
						});
					}
				}
				list.Add(encount);
			}
			return list;
		}

		/// <summary>
		/// Returns true when the first padded digit is 9. For example, 9123456 is boosted, while
		/// 123456 (padded to 0123456) is not.
		/// </summary>
		public static bool IsBoost(uint serverEnemyID)
		{
			string text = serverEnemyID.ToString("0000000");
			return text[0] == '9';
		}

		/// <summary>
		/// Returns the first padded digit, from 0 to 9. For IDs of eight or more digits it reads
		/// the leading digit of the longer string.
		/// </summary>
		public static int AnotherTypeCategory(uint serverEnemyID)
		{
			string text = serverEnemyID.ToString("0000000");
			return int.Parse(text[0].ToString());
		}

		/// <summary>
		/// Returns the second padded digit, so 9123456 gives 1.
		/// </summary>
		public static int ParameterVariation(uint serverEnemyID)
		{
			string text = serverEnemyID.ToString("0000000");
			return int.Parse(text[1].ToString());
		}

		/// <summary>
		/// Returns the third padded digit, so 9123456 gives 2.
		/// </summary>
		public static int Form(uint serverEnemyID)
		{
			string text = serverEnemyID.ToString("0000000");
			return int.Parse(text[2].ToString());
		}

		/// <summary>
		/// The last four digits are the enemy ID. 9123456 gives 3456. IDs longer than seven digits
		/// are not padded, so every position shifts: 12345678 gives 45678.
		/// </summary>
		public static uint ServerEnemyIDToEnemyID(uint serverEnemyID)
		{
			string text = serverEnemyID.ToString("0000000");
			return uint.Parse(text.Substring(3));
		}

		/// <summary>
		/// Reads the same third digit as Form, returned as uint.
		/// </summary>
		public static uint GetEnemyModelID(uint serverEnemyID)
		{
			string text = serverEnemyID.ToString("0000000");
			return uint.Parse(text.Substring(2, 1));
		}

		/// <summary>
		/// The record's Name is used as a key into the enemy-name text table, and the table entry's
		/// Name is returned. An empty string is returned when the record, its key, the text entry
		/// or the display name is missing.
		/// </summary>
		public static string GetEnemyName(uint serverEnemyID)
		{
			string result = string.Empty;
			Contents.Regulation.Enemy_IndividualParameter.Information information_EnemyIndividualParameter = Contents.Regulation.Database.GetInformation_EnemyIndividualParameter(serverEnemyID, 1, false);
			if (information_EnemyIndividualParameter == null)
			{
				return result;
			}
			string name = information_EnemyIndividualParameter.Name;
			if (name == null)
			{
				return result;
			}
			Contents.Text.Name.Information information_Name = Contents.Text.Database.GetInformation_Name(Contents.TextID.EnemyName, name);
			if (information_Name == null)
			{
				return result;
			}
			result = information_Name.Name;
			if (result == null)
			{
				return string.Empty;
			}
			return result;
		}

		/// <summary>
		/// Uses the same record lookup as GetEnemyName and returns Species directly. An empty
		/// string is returned when the record or its species is missing.
		/// </summary>
		public static string GetEnemySpecies(uint serverEnemyID)
		{
			Contents.Regulation.Enemy_IndividualParameter.Information information_EnemyIndividualParameter = Contents.Regulation.Database.GetInformation_EnemyIndividualParameter(serverEnemyID, 1, false);
			if (information_EnemyIndividualParameter == null)
			{
				return string.Empty;
			}
			if (information_EnemyIndividualParameter.Species == null)
			{
				return string.Empty;
			}
			return information_EnemyIndividualParameter.Species;
		}

		/// <summary>
		/// Compares against the decoded EnemyID, not EnemyIDOrigin, so server IDs that share the
		/// same last four digits all match. A null encounter gives false.
		/// </summary>
		public static bool IsContainEnemy(Parameter.Enemy.Encount _encount, uint _enemyID)
		{
			bool result = false;
			if (_encount != null)
			{
				for (int i = 0; i < _encount.InformationList.Count; i++)
				{
					if (_encount.InformationList[i].EnemyID == _enemyID)
					{
						result = true;
						break;
					}
				}
			}
			return result;
		}
	}
}
