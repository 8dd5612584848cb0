/*
 * Holds the regulation tables in memory and answers lookups against them. LoadFromFile reads the
 * saved package from the regulation save directory into tmpGeneralFormat, and
 * CreateGeneralFromMemory builds it from a byte buffer; either one sets Version and Minor.
 * SaveFromDatabase writes that package back to disk, and it must run before Deploy, because Deploy
 * clears the package. Deploy turns each entry into a Format object stored in dictFormat under its
 * RegulationID. Get and the many GetInformation_ helpers then read dictFormat, mostly by scanning
 * a table's rows in order and returning the first row that matches.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Contents.Regulation.Base;
using UnityEngine;

using Contents.Regulation.Enemy_BaseParameter;
using Contents.Regulation.Enemy_IndividualParameter;
using Contents.Regulation.Enemy_ActionParameter;
using Contents.Regulation.Enemy_AttackParameter;
using Contents.Regulation.Enemy_MotionParameter;
using Contents.Regulation.Enemy_BattlePositionSetup;
using Contents.Regulation.Enemy_AnotherTypeCategory;
using Contents.Regulation.Enemy_RaidNameTextureAssign;
using Contents.Regulation.Enemy_ExtraRaidNameTextureAssign;

using Contents.Regulation.PA_BaseParameter;
using Contents.Regulation.PA_IndividualParameter;
using Contents.Regulation.PA_IndividualSetting_Sword05;
using Contents.Regulation.PA_IndividualSetting_Sword09;
using Contents.Regulation.PA_IndividualSetting_WiredLance09;
using Contents.Regulation.PA_IndividualSetting_WiredLance10;
using Contents.Regulation.PA_IndividualSetting_Partizan11;
using Contents.Regulation.PA_IndividualSetting_TwinDagger08;
using Contents.Regulation.PA_IndividualSetting_TwinDagger10;
using Contents.Regulation.PA_IndividualSetting_DoubleSaber04;
using Contents.Regulation.PA_IndividualSetting_DoubleSaber06;
using Contents.Regulation.PA_IndividualSetting_Knuckle05;
using Contents.Regulation.PA_IndividualSetting_Knuckle10;
using Contents.Regulation.PA_IndividualSetting_GunSlash07;
using Contents.Regulation.PA_IndividualSetting_GunSlash09;
using Contents.Regulation.PA_IndividualSetting_AssaultRifle04;
using Contents.Regulation.PA_IndividualSetting_AssaultRifle09C;
using Contents.Regulation.PA_IndividualSetting_Launcher04;
using Contents.Regulation.PA_IndividualSetting_Launcher04Explosion;
using Contents.Regulation.PA_IndividualSetting_Launcher11;
using Contents.Regulation.PA_IndividualSetting_TwinMachineGun07;
using Contents.Regulation.PA_IndividualSetting_TwinMachineGun11;
using Contents.Regulation.PA_IndividualSetting_Katana04;
using Contents.Regulation.PA_IndividualSetting_Katana11;
using Contents.Regulation.PA_IndividualSetting_BulletBow07;
using Contents.Regulation.PA_IndividualSetting_BulletBow10;
using Contents.Regulation.PA_IndividualSetting_JetBoots01;
using Contents.Regulation.PA_IndividualSetting_JetBoots04;
using Contents.Regulation.PA_IndividualSetting_DualBlade05;
using Contents.Regulation.PA_IndividualSetting_DualBlade07;

using Contents.Regulation.TE_BaseParameter;
using Contents.Regulation.TE_IndividualParameter;
using Contents.Regulation.TE_ChargeParameter;
using Contents.Regulation.TE_IndividualSetting_Fire06;
using Contents.Regulation.TE_IndividualSetting_Ice06;
using Contents.Regulation.TE_IndividualSetting_Thunder06;
using Contents.Regulation.TE_IndividualSetting_Wind04;
using Contents.Regulation.TE_IndividualSetting_Light02;
using Contents.Regulation.TE_IndividualSetting_Light07;
using Contents.Regulation.TE_IndividualSetting_Dark02;
using Contents.Regulation.TE_IndividualSetting_Dark07;

using Contents.Regulation.Chip_AbilityParameter;
using Contents.Regulation.Chip_AbilityStrengthParameter;
using Contents.Regulation.Chip_EvolutionBonusParameter;
using Contents.Regulation.Chip_ExpBonusParameter;
using Contents.Regulation.Chip_ExperienceMagnificationParameter;
using Contents.Regulation.Chip_GrindPaymentParameter;
using Contents.Regulation.Chip_GrowthParameter;
using Contents.Regulation.Chip_AbilityLevelBonusParameter;
using Contents.Regulation.Chip_CostDownItem;
using Contents.Regulation.Chip_CostDownParam;
using Contents.Regulation.Chip_AbilityLevelParameter;

using Contents.Regulation.HairConversion_TargetAccessory;
using Contents.Regulation.HairConversion_TargetHair;
using Contents.Regulation.HairConversion_ExceptionHair;

using Contents.Regulation.PSE_RatioParameter;

using Contents.Regulation.Element_Booster;
using Contents.Regulation.Element_Abnormal;
using Contents.Regulation.Element_AbnormalEsCustom;
using Contents.Regulation.Element_Resist;
using Contents.Regulation.Element_Special;
using Contents.Regulation.Element_UserSkill;

using Contents.Regulation.Grind_Magnification;

using Contents.Regulation.Mag_Parameter;
using Contents.Regulation.Mag_FoodSetting;
using Contents.Regulation.Mag_FoodAdjustSetting;
using Contents.Regulation.Mag_FoodDeviceSetting;
using Contents.Regulation.Mag_EnergyLevelSetting;
using Contents.Regulation.Mag_FoodExcludeRaritySetting;

using Contents.Regulation.QuestTips;

using Contents.Regulation.Mastery_Level;
using Contents.Regulation.Mastery_ClassLevel;

using Contents.Regulation.SpecialEquipment_AttributeResonance;
using Contents.Regulation.SpecialEquipment_AllAttributeResonance;
using Contents.Regulation.SpecialEquipment_LimitBreakUnit;

using Contents.Regulation.Tutorial_BaseParameter;
using Contents.Regulation.Tutorial_EnemyPosition;
using Contents.Regulation.Tutorial_PlayerPosition;

using Contents.Regulation.FriendAssist_ClassSkill;

using Contents.Regulation.Weaponoid_Boost;
using Contents.Regulation.Weaponoid_VoiceAssign;
using Contents.Regulation.Weaponoid_IllustSize;

using Contents.Regulation.Pet_AbilityList;
using Contents.Regulation.Pet_FoodParameter;
using Contents.Regulation.Pet_SynthesisChipSetting;
using Contents.Regulation.Pet_SynthesisExpParameter;
using Contents.Regulation.Pet_BaseSetting;

using Contents.Regulation.GWeapon_GrindRarityTable;
using Contents.Regulation.GWeapon_GrindTable;
using Contents.Regulation.GWeapon_MagnificationTable;
using Contents.Regulation.GWeapon_List;
using Contents.Regulation.GWeapon_GrindInfo;
using Contents.Regulation.GWeapon_GrindItem;
using Contents.Regulation.GWeapon_GrindPayment;

using Contents.Regulation.Ring_LevelExpSetting;
using Contents.Regulation.Ring_MaxGrindSetting;

using Contents.Regulation.BGM_NormalParameter;
using Contents.Regulation.BGM_BossParameter;

using Contents.Regulation.WeaponSpecific;

using Contents.Regulation.WeaponAvatarModel;

using Contents.Regulation.UniqueIcon;

using Contents.Regulation.Map_ID;
using Contents.Regulation.Map_IndividualSetting;

using Contents.Regulation.Fog_Setting;

using Contents.Regulation.BattleBot_PlayerSetting;

using Contents.Regulation.IndividualItemDetail_Setting;

using Contents.Regulation.EvolutionMaterial;

using Contents.Regulation.EWeaponoid_EnemyLvEnduranceValue;
using Contents.Regulation.EWeaponoid_ChipBaseData;
using Contents.Regulation.EWeaponoid_ChipAbilityData;
using Contents.Regulation.EWeaponoid_BarrierAtkCoeff;

using Contents.Regulation.Leisure_PhotonDice_ChallengerID;
using Contents.Regulation.Leisure_PhotonDice_ChallengerVoice;

using Contents.Regulation.Ghost_BaseSetting;
using Contents.Regulation.Ghost_AttackCoeff;
using Contents.Regulation.Ghost_GaugeAccumulateCoeff;

using Contents.Regulation.InvalidCombination_LinkSkillSetting;

using Contents.Regulation.EnemyAttachmentSetting;

using Contents.Regulation.CustomizeDisc_Technic;
using Contents.Regulation.CustomizeDisc_PA;

using Contents.Regulation.BuildParameter_Accessory;


namespace Contents.Regulation {

	/// <summary>
	/// Static, process-wide store. Every load, deploy and lookup shares the two private fields
	/// below, so a Release or a new load called from anywhere changes what every later lookup sees.
	/// </summary>
	public static class Database {

		/// <summary>
		/// Set only by LoadFromFile and CreateGeneralFromMemory, and read by SaveFromDatabase to
		/// build the file name. GetVersion reads the file on disk, not these properties.
		/// </summary>
		public static string Version			{ get; set; }
		public static string Minor				{ get; set; }

		/// <summary>
		/// Deployed tables keyed by RegulationID. It is null before the first Deploy and after
		/// Release. After a Deploy that fails it is an empty dictionary, which IsDeploy reports as
		/// false.
		/// </summary>
		private static Dictionary<RegulationID,Base.Format>	dictFormat			= null;		
		/// <summary>
		/// The loaded but not yet deployed package. It is filled by LoadFromFile or
		/// CreateGeneralFromMemory, consumed by SaveFromDatabase and Deploy, and set to null when
		/// Deploy finishes.
		/// </summary>
		private static General.Format						tmpGeneralFormat	= null;

		/// <summary>
		/// Reads the version from the saved file name on each call, not from the Version and Minor
		/// properties. When no file is found or the read fails, both parts are empty and the result
		/// is just "_".
		/// </summary>
		public static string GetVersion() {
			string tmpVer, tmpMinor;
			bool tmpFailed;
			GetFileVersion( out tmpVer, out tmpMinor, out tmpFailed );
			return ( tmpVer + "_" + tmpMinor );
		}

		/// <summary>
		/// Derives the version from the name of the file stored in the regulation directory. The
		/// name without its extension is passed through MaskToString, then split on '_'. The first
		/// part becomes _version and the second becomes _minor; for example, an unmasked name
		/// "12_3" gives "12" and "3". The method returns the stored, still-masked name, which
		/// callers use as the file key. A missing directory returns empty strings with _failed
		/// false. Any exception returns empty strings with _failed true.
		/// </summary>
		public static string GetFileVersion( out string _version, out string _minor, out bool _failed ) {
			string maskKey   = string.Empty;
			_version         = string.Empty;
			_minor           = string.Empty;
			_failed          = false;
			try {
				// Every file operation in this class uses this same directory, the one for
				// ContentsID.REGULATION.
				string tmpPath = Contents.Base.Database.GetSaveDirectory( ContentsID.REGULATION );
				if( Directory.Exists( tmpPath ) ) {
					// Only the first entry returned is read. SaveFromDatabase deletes the whole
					// directory before writing, so when nothing else writes there, that entry is
					// the file it saved.
					string[] tmpFiles = Directory.GetFiles( tmpPath );
					if( tmpFiles!=null ) {
						// If the directory exists but is empty, indexing [0] throws, and the catch
						// below handles it as a failed read.
						string tmpFile = Path.GetFileNameWithoutExtension( tmpFiles[0] );
						// A name with no '_' after unmasking leaves tmpVersions with one element.
						// Reading index 1 then throws and falls into the catch.
						string[] tmpVersions = Contents.Base.Database.MaskToString( tmpFile ).Split('_');
						string tmpVersion = tmpVersions[0];
						string tmpMinor   = tmpVersions[1];
						int tmpInt;
						// The parsed integers are thrown away. Only whether both parts parse is
						// checked, and the strings themselves are what get returned.
						SystemError.IsCheck( int.TryParse( tmpVersion, out tmpInt ),
							SystemErrorCode.UID.CODE_0663, "GetVersion failed.", true );
						SystemError.IsCheck( int.TryParse( tmpMinor, out tmpInt ),
							SystemErrorCode.UID.CODE_0663, "GetVersion failed.", true );
						// The masked name is returned as it is. LoadFromFile and GetFileHash add
						// ".dat" to it to rebuild the full path.
						maskKey = tmpFile;
						_version = tmpVersion;
						_minor = tmpMinor;
					}
				}
			}
			catch( Exception ) {
				// Every output is reset here, so callers can test the returned key for emptiness
				// and need not look at _failed.
				SystemError.IsCheck( false, SystemErrorCode.UID.CODE_0663,
					"GetVersion failed.", true );
				maskKey   = string.Empty;
				_version  = string.Empty;
				_minor    = string.Empty;
				_failed   = true;
			}
			return maskKey;
		}

		/// <summary>
		/// Hashes the saved regulation file, found through GetFileVersion. It returns an empty
		/// string when no version file can be read, so a missing file and an empty hash look the
		/// same to the caller.
		/// </summary>
		public static string GetFileHash() {
			string key = string.Empty;
			string tmpVer, tmpMinor;
			bool tmpFailed;
			string maskKey = GetFileVersion( out tmpVer, out tmpMinor, out tmpFailed );
			if( string.IsNullOrEmpty( maskKey ) ) {
				return string.Empty;
			}
			string tmpPath = Contents.Base.Database.GetSaveDirectory( ContentsID.REGULATION );
			// The path is rebuilt as directory + "/" + masked name + ".dat". This matches how
			// SaveFromDatabase names the file, but it only works if the stored file really has the
			// .dat extension.
			key = Contents.Base.Database.GetFileHash( ( tmpPath + "/" + maskKey + ".dat" ), true );
			return key;
		}

		/// <summary>
		/// Loads the saved package into tmpGeneralFormat but does not deploy it. Deploy must run
		/// afterwards before Get or any lookup can work.
		/// </summary>
		public static void LoadFromFile() {
			// Anything loaded or deployed before is dropped first. Because of this, a load that
			// finds no file leaves both fields null, not the previous tables.
			if( dictFormat!=null || tmpGeneralFormat!=null ) {
				Release();
			}
			string tmpVer, tmpMinor;
			bool tmpFailed;
			string maskKey = GetFileVersion( out tmpVer, out tmpMinor, out tmpFailed );
			// With no readable file, the method returns before Version and Minor are touched, so
			// they keep their earlier values.
			if( string.IsNullOrEmpty( maskKey ) ) {
				return;
			}
			string tmpPath = Contents.Base.Database.GetSaveDirectory( ContentsID.REGULATION );
			tmpGeneralFormat = Contents.Base.Database.LoadGeneralFromFile( ( tmpPath + "/" + maskKey + ".dat" ), true );
			Version = tmpVer;
			// Version and Minor come from the file name, not from the package contents;
			// CreateGeneralFromMemory does it the other way round.
			Minor   = tmpMinor;
		}

		/// <summary>
		/// Builds the package from a byte buffer, for example one just received, and takes Version
		/// and Minor from the version string inside it. The buffer can then be stored with
		/// SaveFromDatabase and activated with Deploy.
		/// </summary>
		public static void CreateGeneralFromMemory( byte[] _buffers ) {
			if( dictFormat!=null || tmpGeneralFormat!=null ) {
				Release();
			}
			tmpGeneralFormat = Contents.Base.Database.CreateGeneralFromMemory( _buffers );
			// The embedded version must contain '_'. Without it, reading index 1 throws, and this
			// method does not catch the exception.
			string[] tmpVersions = tmpGeneralFormat.Version.Split('_');
			Version = tmpVersions[0];
			Minor   = tmpVersions[1];
		}

		/// <summary>
		/// Writes the pending package to disk and returns false on any failure. It needs
		/// tmpGeneralFormat, so it must be called before Deploy, which clears that field.
		/// </summary>
		public static bool SaveFromDatabase() {
			bool tmpResult = true;
			try {
				// After Deploy, or with nothing loaded, this throws at once and the method returns
				// false.
				if( tmpGeneralFormat==null ) {
					throw new Exception( "テンポラリが確保されていません。処理を見直してください。" );
				}
				string tmpPath = Contents.Base.Database.GetSaveDirectory( ContentsID.REGULATION );
				// The file name is Version + "_" + Minor passed through StringToMask.
				// GetFileVersion later reads the version back from this name with MaskToString.
				string maskKey = Contents.Base.Database.StringToMask( Version + "_" + Minor ) + ".dat";
				// The whole directory is removed before saving. This leaves the new file as the
				// single entry that GetFileVersion reads first.
				if( Directory.Exists( tmpPath ) ) {
					Directory.Delete( tmpPath, true );
				}
				if( !Contents.Base.Database.SaveGeneralFromFormat( tmpGeneralFormat, ( tmpPath + "/" + maskKey ), true ) ) {
					throw new Exception( "ファイルの保存に失敗しました。" );
				}
			}
			catch( Exception ) {
				// Every exception is turned into a false result, including those from deleting the
				// directory and from the explicit throws above, and nothing is rethrown.
				tmpResult = false;
			}
			return tmpResult;
		}

		/// <summary>
		/// Clears memory before deleting the directory, so no deployed tables stay in memory once
		/// their file is gone.
		/// </summary>
		public static void DeleteFile() {
			Release();
			string tmpPath = Contents.Base.Database.GetSaveDirectory( ContentsID.REGULATION );
			Contents.Base.Database.DeleteDirectory( tmpPath );
		}

		/// <summary>
		/// Turns each package entry into a typed table. The entry's AssignID becomes the
		/// RegulationID key. Its TypeID, looked up through Identify.GetType, picks the concrete
		/// Format class, and its Buffers bytes are deserialized into that class. Call it once per
		/// load: the package is consumed whether or not deployment succeeds.
		/// </summary>
		public static void Deploy() {
			try {
				if( tmpGeneralFormat==null ) {
					throw new Exception( "テンポラリが確保されていません。処理を見直してください。" );
				}
				// A new dictionary is created on each run, so tables from an earlier Deploy do not
				// carry over.
				dictFormat = new Dictionary<RegulationID, Base.Format>();
				for( int i=0; i<tmpGeneralFormat.Information.Length; ++i ) {
					RegulationID assignID = (RegulationID)tmpGeneralFormat.Information[i].AssignID;
					// The TypeID decides the runtime class of the table. Get later casts to the
					// FORMAT type the caller asks for, so the two must agree or the cast throws.
					Type type = Contents.General.Identify.GetType( ContentsID.REGULATION, tmpGeneralFormat.Information[i].TypeID );
					byte[] buffer = tmpGeneralFormat.Information[i].Buffers;
					// A repeated AssignID makes Add throw. The catch below then stops the loop and
					// drops the tables added so far, so the deploy counts as failed.
					dictFormat.Add( assignID, (Base.Format)Serializer.DeserializeMemory( buffer, type ) );
				}
			}
			catch( Exception ) {
				// A partial deploy is not kept, so IsDeploy reports the failure.
				dictFormat = new Dictionary<RegulationID, Base.Format>();
			}
			finally {
				// The package is cleared on both success and failure. A second Deploy without a
				// new load therefore finds tmpGeneralFormat null, throws inside the try and,
				// through the catch, replaces the deployed tables with an empty dictionary.
				tmpGeneralFormat = null;
			}
		}

		/// <summary>
		/// True only once a Deploy has added at least one table. It is false before Deploy, after
		/// Release, after a failed Deploy, and after deploying an empty package.
		/// </summary>
		public static bool IsDeploy()
		{
			bool isDeploy = false;
			if (dictFormat != null)
			{
				if (dictFormat.Count > 0)
				{
					isDeploy = true;
				}
			}
			return isDeploy;
		}

		/// <summary>
		/// False before Deploy, while dictFormat is still null.
		/// </summary>
		public static bool Contains( RegulationID _regulationID ) {
			return dictFormat != null && dictFormat.ContainsKey( _regulationID );
		}

		/// <summary>
		/// Direct dictionary access with no guard. It throws KeyNotFoundException for an ID that
		/// was not deployed, NullReferenceException before any Deploy, and InvalidCastException
		/// when FORMAT does not match the stored table. So the "format==null" checks in the helpers
		/// below only catch a null stored under the key. The helpers that call Contains first
		/// return null instead of throwing.
		/// </summary>
		public static FORMAT Get<FORMAT>( RegulationID _regulationID ) where FORMAT : Base.Format {
			return (FORMAT)(dictFormat[_regulationID]);
		}

		/// <summary>
		/// Drops both references. Version and Minor keep their last values until the next load.
		/// </summary>
		public static void Release() {
			dictFormat = null;
			tmpGeneralFormat = null;
		}

		//-----------------------------------------------------

		public static Enemy_BaseParameter.Information GetInformation_EnemyBaseParameter( int _level, bool _search) {
			// Picks the Enemy_BaseParameter row whose Level is closest to _level on one side. With
			// _search true it takes the largest Level at or below _level; with _search false, the
			// smallest Level at or above it. For example, with rows at 10, 20 and 30 and _level
			// 25, true gives 20 and false gives 30. It returns null when no row lies on the
			// requested side.
			Enemy_BaseParameter.Information information = null;
			Enemy_BaseParameter.Format format = Get<Enemy_BaseParameter.Format>( RegulationID.ENEMY_BASEPARAMETER );
			if( format==null ) {
				return information;
			}
			// These starting bounds are exclusive limits. In the search-down mode a row with Level
			// 0 never qualifies, because the test needs Level above 0. In the search-up mode a row
			// at 99999 or above never qualifies.
			int level = _search ? 0 : 99999;
			foreach( Enemy_BaseParameter.Information param in format.Information ) {
				if( _search ) {
					// Each accepted row tightens the bound. An exact match stops the scan early,
					// since no row can be closer.
					if( param.Level<=_level && param.Level>level ) {
						level       = param.Level;
						information = param;
						if( param.Level==_level ) {
							break;
						}
					}
				}
				else {
					// This mirrors the search-down branch, moving the bound downward toward
					// _level.
					if( param.Level>=_level && param.Level<level ) {
						level       = param.Level;
						information = param;
						if( param.Level==_level ) {
							break;
						}
					}
				}
			}
			return information;
		}

		public static Enemy_IndividualParameter.Information GetInformation_EnemyIndividualParameter(
			uint _id, int _level, bool _search ) {
			// The same closest-level selection as the base parameter lookup, but only over rows
			// with the given _id. When no row with that ID falls on the requested side of _level,
			// it falls back to a row with that ID instead of returning null.
			Enemy_IndividualParameter.Information information = null;
			Enemy_IndividualParameter.Information dummyInfo  = null;
			Enemy_IndividualParameter.Format format = Get<Enemy_IndividualParameter.Format>( RegulationID.ENEMY_INDIVIDUALPARAMETER );
			if( format==null ) {
				return information;
			}
			// The bounds are the same exclusive limits as in GetInformation_EnemyBaseParameter.
			int level = _search ? 0 : 99999;

			foreach( Enemy_IndividualParameter.Information param in format.Information ) {
				if( param.ID != _id )
					continue;

				// Records every row with the matching ID. If the loop breaks early this is the
				// exact match; otherwise it is the last row with that ID in table order.
				dummyInfo = param;
				if( _search ) {
					if( param.Level<=_level && param.Level>level ) {
						level       = param.Level;
						information = param;
						if( param.Level==_level ) {
							break;
						}
					}
				}
				else {
					if( param.Level>=_level && param.Level<level ) {
						level       = param.Level;
						information = param;
						if( param.Level==_level ) {
							break;
						}
					}
				}
			}
			// When no level-window match was found, the last row seen with the ID is used. For
			// example, with rows for the ID at levels 40 and 50, _level 30 and _search true, no
			// row qualifies and the level-50 row is returned. It stays null only when the ID has
			// no rows at all.
			if ( SystemError.IsCheck( information != null, SystemErrorCode.UID.CODE_0088,
				"EnemyIndividualParameter set dummy.", true ) )
				information = dummyInfo;

			return information;
		}

		/// <summary>
		/// Returns the first action row for the enemy ID, or null when there is none.
		/// </summary>
		public static Enemy_ActionParameter.Information GetInformation_EnemyActionParameter( uint _id ) {
			Enemy_ActionParameter.Information information = null;
			Enemy_ActionParameter.Format format = Get<Enemy_ActionParameter.Format>( RegulationID.ENEMY_ACTIONPARAMETER );
			if( format==null ) {
				return information;
			}
			foreach( Enemy_ActionParameter.Information param in format.Information ) {
				if( param.ID==_id ) {
					information = param;
					break;
				}
			}
			return information;
		}

		/// <summary>
		/// Collects every attack row with the ID, in table order. It returns an empty array when
		/// none match and null only when the table itself is null.
		/// </summary>
		public static Enemy_AttackParameter.Information[] GetInformation_EnemyAttackParameter( uint _id )
        {
            Enemy_AttackParameter.Information[] information = null;
            Enemy_AttackParameter.Format format = Get<Enemy_AttackParameter.Format>(RegulationID.ENEMY_ATTACKPARAMETER);
            if (format == null)
            {
                return information;
            }
            List<Enemy_AttackParameter.Information> infoList = new List<Enemy_AttackParameter.Information>();
            foreach (Enemy_AttackParameter.Information param in format.Information)
            {
                if (param.ID == _id)
                {
                    infoList.Add(param);
                }
            }
            return infoList.ToArray();
        }

		/// <summary>
		/// Same collection as the attack lookup, over the motion table. An ID with no rows gives an
		/// empty array, not null.
		/// </summary>
		public static Enemy_MotionParameter.Information[] GetInformation_EnemyMotionParameter( uint _id ) {
			Enemy_MotionParameter.Information[] information = null;
			Enemy_MotionParameter.Format format = Get<Enemy_MotionParameter.Format>( RegulationID.ENEMY_MOTIONPARAMETER );
			if( format==null ) {
				return information;
			}
			List<Enemy_MotionParameter.Information> infoList = new List<Enemy_MotionParameter.Information>();
			foreach( Enemy_MotionParameter.Information param in format.Information ) {
				if( param.ID==_id ) {
					infoList.Add( param );
				}
			}
			return infoList.ToArray();
		}

		/// <summary>
		/// Returns the Offset of the first row for the enemy. A missing row returns 0, which
		/// callers cannot tell apart from a stored offset of 0.
		/// </summary>
		public static float GetInformation_EnemyBattlePositionSetup(uint _EnemyID)
		{
			float result = 0f;
			Enemy_BattlePositionSetup.Format format = Get<Enemy_BattlePositionSetup.Format>(RegulationID.ENEMY_BATTLEPOSITIONSETUP);
			if (format == null)
			{
				return result;
			}
			foreach (Enemy_BattlePositionSetup.Information param in format.Information)
			{
				if (param.ID == _EnemyID)
				{
					result = param.Offset;
					break;
				}
			}
			return result;
		}

		/// <summary>
		/// Maps an enum category to its atlas ID. It returns an empty string when no row matches.
		/// </summary>
		public static string GetAtlasID_EnemyAnotherTypeCategory(Definition.EnemyAnotherTypeCategory _AnotherTypeCategory)
		{
			Enemy_AnotherTypeCategory.Format format = Get<Enemy_AnotherTypeCategory.Format>(RegulationID.ENEMY_ANOTHERTYPECATEGORY);
			if (format == null)
			{
				return string.Empty;
			}
			foreach (Enemy_AnotherTypeCategory.Information param in format.Information)
			{
				// The enum goes through int and then uint to compare with the uint ID, so a
				// negative enum value would wrap to a large ID and match nothing.
				if (param.ID == (uint)(int)_AnotherTypeCategory)
				{
					return param.AtlasID;
				}
			}
			return string.Empty;
		}

		/// <summary>
		/// First row for the enemy ID, or an empty string when there is none.
		/// </summary>
		public static string GetAtlasID_EnemyRaidNameTextureAssign(uint _EnemyID)
		{
			Enemy_RaidNameTextureAssign.Format format = Get<Enemy_RaidNameTextureAssign.Format>(RegulationID.ENEMY_RAIDNAMETEXTUREASSIGN);
			if (format == null)
			{
				return string.Empty;
			}
			foreach (Enemy_RaidNameTextureAssign.Information param in format.Information)
			{
				if (param.EnemyID == _EnemyID)
				{
					return param.AtlasID;
				}
			}
			return string.Empty;
		}

		/// <summary>
		/// This table is keyed by EnemyIDServer, not EnemyID like the raid-name lookup above, so
		/// the two take different identifiers.
		/// </summary>
		public static string GetAtlasID_EnemyExtraRaidNameTextureAssign(uint _EnemyIDServer)
		{
			Enemy_ExtraRaidNameTextureAssign.Format format = Get<Enemy_ExtraRaidNameTextureAssign.Format>(RegulationID.ENEMY_EXTRARAIDNAMETEXTUREASSIGN);
			if (format == null)
			{
				return string.Empty;
			}
			foreach (Enemy_ExtraRaidNameTextureAssign.Information param in format.Information)
			{
				if (param.EnemyIDServer == _EnemyIDServer)
				{
					return param.AtlasID;
				}
			}
			return string.Empty;
		}

		/// <summary>
		/// Reads the row by array position, not by ID. An index outside the array throws instead of
		/// returning null.
		/// </summary>
		public static Contents.Regulation.PA_BaseParameter.Information GetInformation_PABaseParameter(int _idx)
		{
			return Get<Contents.Regulation.PA_BaseParameter.Format>(
				Regulation.RegulationID.PA_BASE_PARAMETER_0).Information[_idx];
		}

		/// <summary>
		/// Also positional. The result depends on row order in the deployed table.
		/// </summary>
		public static Contents.Regulation.PA_IndividualParameter.Information GetInformation_PAIndividualParameter( int _idx ) {
			return Get<Contents.Regulation.PA_IndividualParameter.Format>(
				Regulation.RegulationID.PA_INDIVIDUAL_PARAMETER_0).Information[ _idx ];
		}

		/// <summary>
		/// Finds the first row whose byte ID equals _ID and returns null when none matches. Each
		/// per-weapon setting lookup below works the same way, each bound to its own RegulationID.
		/// </summary>
		public static Contents.Regulation.PA_IndividualSetting_Sword05.Information GetInformation_PAIndividualSetting_Sword05( byte _ID ) {
			Contents.Regulation.PA_IndividualSetting_Sword05.Information information = null;
			Contents.Regulation.PA_IndividualSetting_Sword05.Format format = Get<Contents.Regulation.PA_IndividualSetting_Sword05.Format>( RegulationID.PA_INDIVIDUALSETTING_SWORD05 );
			if( format==null ) {
				return null;
			}
			foreach( Contents.Regulation.PA_IndividualSetting_Sword05.Information param in format.Information ) {
				if( param.ID==_ID ) {
					information = param;
					break;
				}
			}
			return information;
		}

		/// <summary>
		/// Same ID scan as the Sword05 lookup, over the Sword09 table.
		/// </summary>
		public static Contents.Regulation.PA_IndividualSetting_Sword09.Information GetInformation_PAIndividualSetting_Sword09( byte _ID ) {
			Contents.Regulation.PA_IndividualSetting_Sword09.Information information = null;
			Contents.Regulation.PA_IndividualSetting_Sword09.Format format = Get<Contents.Regulation.PA_IndividualSetting_Sword09.Format>( RegulationID.PA_INDIVIDUALSETTING_SWORD09 );
			if( format==null ) {
				return null;
			}
			foreach( Contents.Regulation.PA_IndividualSetting_Sword09.Information param in format.Information ) {
				if( param.ID==_ID ) {
					information = param;
					break;
				}
			}
			return information;
		}

		/// <summary>
		/// First WiredLance09 row with the ID, or null.
		/// </summary>
		public static Contents.Regulation.PA_IndividualSetting_WiredLance09.Information GetInformation_PAIndividualSetting_WiredLance09( byte _ID ) {
			Contents.Regulation.PA_IndividualSetting_WiredLance09.Information information = null;
			Contents.Regulation.PA_IndividualSetting_WiredLance09.Format format = Get<Contents.Regulation.PA_IndividualSetting_WiredLance09.Format>( RegulationID.PA_INDIVIDUALSETTING_WIREDLANCE09 );
			if( format==null ) {
				return null;
			}
			foreach( Contents.Regulation.PA_IndividualSetting_WiredLance09.Information param in format.Information ) {
				if( param.ID==_ID ) {
					information = param;
					break;
				}
			}
			return information;
		}

		/// <summary>
		/// First WiredLance10 row with the ID, or null.
		/// </summary>
		public static Contents.Regulation.PA_IndividualSetting_WiredLance10.Information GetInformation_PAIndividualSetting_WiredLance10( byte _ID ) {
			Contents.Regulation.PA_IndividualSetting_WiredLance10.Information information = null;
			Contents.Regulation.PA_IndividualSetting_WiredLance10.Format format = Get<Contents.Regulation.PA_IndividualSetting_WiredLance10.Format>( RegulationID.PA_INDIVIDUALSETTING_WIREDLANCE10 );
			if( format==null ) {
				return null;
			}
			foreach( Contents.Regulation.PA_IndividualSetting_WiredLance10.Information param in format.Information ) {
				if( param.ID==_ID ) {
					information = param;
					break;
				}
			}
			return information;
		}

		/// <summary>
		/// First Partizan11 row with the ID, or null.
		/// </summary>
		public static Contents.Regulation.PA_IndividualSetting_Partizan11.Information GetInformation_PAIndividualSetting_Partizan11( byte _ID ) {
			Contents.Regulation.PA_IndividualSetting_Partizan11.Information information = null;
			Contents.Regulation.PA_IndividualSetting_Partizan11.Format format = Get<Contents.Regulation.PA_IndividualSetting_Partizan11.Format>( RegulationID.PA_INDIVIDUALSETTING_PARTIZAN11 );
			if( format==null ) {
				return null;
			}
			foreach( Contents.Regulation.PA_IndividualSetting_Partizan11.Information param in format.Information ) {
				if( param.ID==_ID ) {
					information = param;
					break;
				}
			}
			return information;
		}

		/// <summary>
		/// First TwinDagger08 row with the ID, or null.
		/// </summary>
		public static Contents.Regulation.PA_IndividualSetting_TwinDagger08.Information GetInformation_PAIndividualSetting_TwinDagger08( byte _ID ) {
			Contents.Regulation.PA_IndividualSetting_TwinDagger08.Information information = null;
			Contents.Regulation.PA_IndividualSetting_TwinDagger08.Format format = Get<Contents.Regulation.PA_IndividualSetting_TwinDagger08.Format>( RegulationID.PA_INDIVIDUALSETTING_TWINDAGGER08 );
			if( format==null ) {
				return null;
			}
			foreach( Contents.Regulation.PA_IndividualSetting_TwinDagger08.Information param in format.Information ) {
				if( param.ID==_ID ) {
					information = param;
					break;
				}
			}
			return information;
		}

		/// <summary>
		/// First TwinDagger10 row with the ID, or null.
		/// </summary>
		public static Contents.Regulation.PA_IndividualSetting_TwinDagger10.Information GetInformation_PAIndividualSetting_TwinDagger10( byte _ID ) {
			Contents.Regulation.PA_IndividualSetting_TwinDagger10.Information information = null;
			Contents.Regulation.PA_IndividualSetting_TwinDagger10.Format format = Get<Contents.Regulation.PA_IndividualSetting_TwinDagger10.Format>( RegulationID.PA_INDIVIDUALSETTING_TWINDAGGER10 );
			if( format==null ) {
				return null;
			}
			foreach( Contents.Regulation.PA_IndividualSetting_TwinDagger10.Information param in format.Information ) {
				if( param.ID==_ID ) {
					information = param;
					break;
				}
			}
			return information;
		}

		/// <summary>
		/// First DoubleSaber04 row with the ID, or null.
		/// </summary>
		public static Contents.Regulation.PA_IndividualSetting_DoubleSaber04.Information GetInformation_PAIndividualSetting_DoubleSaber04( byte _ID ) {
			Contents.Regulation.PA_IndividualSetting_DoubleSaber04.Information information = null;
			Contents.Regulation.PA_IndividualSetting_DoubleSaber04.Format format = Get<Contents.Regulation.PA_IndividualSetting_DoubleSaber04.Format>( RegulationID.PA_INDIVIDUALSETTING_DOUBLESABER04 );
			if( format==null ) {
				return null;
			}
			foreach( Contents.Regulation.PA_IndividualSetting_DoubleSaber04.Information param in format.Information ) {
				if( param.ID==_ID ) {
					information = param;
					break;
				}
			}
			return information;
		}

		/// <summary>
		/// First DoubleSaber06 row with the ID, or null.
		/// </summary>
		public static Contents.Regulation.PA_IndividualSetting_DoubleSaber06.Information GetInformation_PAIndividualSetting_DoubleSaber06( byte _ID ) {
			Contents.Regulation.PA_IndividualSetting_DoubleSaber06.Information information = null;
			Contents.Regulation.PA_IndividualSetting_DoubleSaber06.Format format = Get<Contents.Regulation.PA_IndividualSetting_DoubleSaber06.Format>( RegulationID.PA_INDIVIDUALSETTING_DOUBLESABER06 );
			if( format==null ) {
				return null;
			}
			foreach( Contents.Regulation.PA_IndividualSetting_DoubleSaber06.Information param in format.Information ) {
				if( param.ID==_ID ) {
					information = param;
					break;
				}
			}
			return information;
		}

		/// <summary>
		/// First Knuckle05 row with the ID, or null.
		/// </summary>
		public static Contents.Regulation.PA_IndividualSetting_Knuckle05.Information GetInformation_PAIndividualSetting_Knuckle05( byte _ID ) {
			Contents.Regulation.PA_IndividualSetting_Knuckle05.Information information = null;
			Contents.Regulation.PA_IndividualSetting_Knuckle05.Format format = Get<Contents.Regulation.PA_IndividualSetting_Knuckle05.Format>( RegulationID.PA_INDIVIDUALSETTING_KNUCKLE05 );
			if( format==null ) {
				return null;
			}
			foreach( Contents.Regulation.PA_IndividualSetting_Knuckle05.Information param in format.Information ) {
				if( param.ID==_ID ) {
					information = param;
					break;
				}
			}
			return information;
		}

		/// <summary>
		/// First Knuckle10 row with the ID, or null.
		/// </summary>
		public static Contents.Regulation.PA_IndividualSetting_Knuckle10.Information GetInformation_PAIndividualSetting_Knuckle10( byte _ID ) {
			Contents.Regulation.PA_IndividualSetting_Knuckle10.Information information = null;
			Contents.Regulation.PA_IndividualSetting_Knuckle10.Format format = Get<Contents.Regulation.PA_IndividualSetting_Knuckle10.Format>( RegulationID.PA_INDIVIDUALSETTING_KNUCKLE10 );
			if( format==null ) {
				return null;
			}
			foreach( Contents.Regulation.PA_IndividualSetting_Knuckle10.Information param in format.Information ) {
				if( param.ID==_ID ) {
					information = param;
					break;
				}
			}
			return information;
		}

		/// <summary>
		/// First GunSlash07 row with the ID, or null.
		/// </summary>
		public static Contents.Regulation.PA_IndividualSetting_GunSlash07.Information GetInformation_PAIndividualSetting_GunSlash07( byte _ID ) {
			Contents.Regulation.PA_IndividualSetting_GunSlash07.Information information = null;
			Contents.Regulation.PA_IndividualSetting_GunSlash07.Format format = Get<Contents.Regulation.PA_IndividualSetting_GunSlash07.Format>( RegulationID.PA_INDIVIDUALSETTING_GUNSLASH07 );
			if( format==null ) {
				return null;
			}
			foreach( Contents.Regulation.PA_IndividualSetting_GunSlash07.Information param in format.Information ) {
				if( param.ID==_ID ) {
					information = param;
					break;
				}
			}
			return information;
		}

		/// <summary>
		/// First GunSlash09 row with the ID, or null.
		/// </summary>
		public static Contents.Regulation.PA_IndividualSetting_GunSlash09.Information GetInformation_PAIndividualSetting_GunSlash09( byte _ID ) {
			Contents.Regulation.PA_IndividualSetting_GunSlash09.Information information = null;
			Contents.Regulation.PA_IndividualSetting_GunSlash09.Format format = Get<Contents.Regulation.PA_IndividualSetting_GunSlash09.Format>( RegulationID.PA_INDIVIDUALSETTING_GUNSLASH09 );
			if( format==null ) {
				return null;
			}
			foreach( Contents.Regulation.PA_IndividualSetting_GunSlash09.Information param in format.Information ) {
				if( param.ID==_ID ) {
					information = param;
					break;
				}
			}
			return information;
		}

		/// <summary>
		/// First AssaultRifle04 row with the ID, or null.
		/// </summary>
		public static Contents.Regulation.PA_IndividualSetting_AssaultRifle04.Information GetInformation_PAIndividualSetting_AssaultRifle04( byte _ID ) {
			Contents.Regulation.PA_IndividualSetting_AssaultRifle04.Information information = null;
			Contents.Regulation.PA_IndividualSetting_AssaultRifle04.Format format = Get<Contents.Regulation.PA_IndividualSetting_AssaultRifle04.Format>( RegulationID.PA_INDIVIDUALSETTING_ASSAULTRIFLE04 );
			if( format==null ) {
				return null;
			}
			foreach( Contents.Regulation.PA_IndividualSetting_AssaultRifle04.Information param in format.Information ) {
				if( param.ID==_ID ) {
					information = param;
					break;
				}
			}
			return information;
		}

		/// <summary>
		/// First AssaultRifle09C row with the ID, or null.
		/// </summary>
		public static Contents.Regulation.PA_IndividualSetting_AssaultRifle09C.Information GetInformation_PAIndividualSetting_AssaultRifle09C( byte _ID ) {
			Contents.Regulation.PA_IndividualSetting_AssaultRifle09C.Information information = null;
			Contents.Regulation.PA_IndividualSetting_AssaultRifle09C.Format format = Get<Contents.Regulation.PA_IndividualSetting_AssaultRifle09C.Format>( RegulationID.PA_INDIVIDUALSETTING_ASSAULTRIFLE09C );
			if( format==null ) {
				return null;
			}
			foreach( Contents.Regulation.PA_IndividualSetting_AssaultRifle09C.Information param in format.Information ) {
				if( param.ID==_ID ) {
					information = param;
					break;
				}
			}
			return information;
		}

		/// <summary>
		/// First Launcher04 row with the ID, or null. Declaring format and assigning it on a
		/// separate line changes nothing.
		/// </summary>
		public static Contents.Regulation.PA_IndividualSetting_Launcher04.Information GetInformation_PAIndividualSetting_Launcher04( byte _ID ) {
			Contents.Regulation.PA_IndividualSetting_Launcher04.Information information = null;
			Contents.Regulation.PA_IndividualSetting_Launcher04.Format format = null;
			format = Get<Contents.Regulation.PA_IndividualSetting_Launcher04.Format>( RegulationID.PA_INDIVIDUALSETTING_LAUNCHER04 );
			if( format==null ) {
				return null;
			}
			foreach( Contents.Regulation.PA_IndividualSetting_Launcher04.Information param in format.Information ) {
				if( param.ID==_ID ) {
					information = param;
					break;
				}
			}
			return information;
		}

		/// <summary>
		/// Returns every explosion row with the given PatternNo, in table order. Unlike the
		/// single-row lookups, a pattern with no rows gives an empty list; null comes back only
		/// when the table is null.
		/// </summary>
		public static System.Collections.Generic.List<Contents.Regulation.PA_IndividualSetting_Launcher04Explosion.Information> GetInformation_PAIndividualSetting_Launcher04Explosion( byte _PatternNo ) {
			System.Collections.Generic.List<Contents.Regulation.PA_IndividualSetting_Launcher04Explosion.Information> information = null;
			Contents.Regulation.PA_IndividualSetting_Launcher04Explosion.Format format = null;
			format = Get<Contents.Regulation.PA_IndividualSetting_Launcher04Explosion.Format>( RegulationID.PA_INDIVIDUALSETTING_LAUNCHER04EXPLOSION );
			if( format==null ) {
				return null;
			}
			information = new System.Collections.Generic.List<Contents.Regulation.PA_IndividualSetting_Launcher04Explosion.Information>();
			foreach( Contents.Regulation.PA_IndividualSetting_Launcher04Explosion.Information param in format.Information ) {
				if( param.PatternNo==_PatternNo ) {
					information.Add( param );
				}
			}
			return information;
		}

		/// <summary>
		/// First Launcher11 row with the ID, or null.
		/// </summary>
		public static Contents.Regulation.PA_IndividualSetting_Launcher11.Information GetInformation_PAIndividualSetting_Launcher11( byte _ID ) {
			Contents.Regulation.PA_IndividualSetting_Launcher11.Information information = null;
			Contents.Regulation.PA_IndividualSetting_Launcher11.Format format = Get<Contents.Regulation.PA_IndividualSetting_Launcher11.Format>( RegulationID.PA_INDIVIDUALSETTING_LAUNCHER11 );
			if( format==null ) {
				return null;
			}
			foreach( Contents.Regulation.PA_IndividualSetting_Launcher11.Information param in format.Information ) {
				if( param.ID==_ID ) {
					information = param;
					break;
				}
			}
			return information;
		}

		/// <summary>
		/// First TwinMachineGun07 row with the ID, or null.
		/// </summary>
		public static Contents.Regulation.PA_IndividualSetting_TwinMachineGun07.Information GetInformation_PAIndividualSetting_TwinMachineGun07( byte _ID ) {
			Contents.Regulation.PA_IndividualSetting_TwinMachineGun07.Information information = null;
			Contents.Regulation.PA_IndividualSetting_TwinMachineGun07.Format format = Get<Contents.Regulation.PA_IndividualSetting_TwinMachineGun07.Format>( RegulationID.PA_INDIVIDUALSETTING_TWINMACHINEGUN07 );
			if( format==null ) {
				return null;
			}
			foreach( Contents.Regulation.PA_IndividualSetting_TwinMachineGun07.Information param in format.Information ) {
				if( param.ID==_ID ) {
					information = param;
					break;
				}
			}
			return information;
		}

		/// <summary>
		/// First TwinMachineGun11 row with the ID, or null.
		/// </summary>
		public static Contents.Regulation.PA_IndividualSetting_TwinMachineGun11.Information GetInformation_PAIndividualSetting_TwinMachineGun11( byte _ID ) {
			Contents.Regulation.PA_IndividualSetting_TwinMachineGun11.Information information = null;
			Contents.Regulation.PA_IndividualSetting_TwinMachineGun11.Format format = Get<Contents.Regulation.PA_IndividualSetting_TwinMachineGun11.Format>( RegulationID.PA_INDIVIDUALSETTING_TWINMACHINEGUN11 );
			if( format==null ) {
				return null;
			}
			foreach( Contents.Regulation.PA_IndividualSetting_TwinMachineGun11.Information param in format.Information ) {
				if( param.ID==_ID ) {
					information = param;
					break;
				}
			}
			return information;
		}

		/// <summary>
		/// First Katana04 row with the ID, or null.
		/// </summary>
		public static Contents.Regulation.PA_IndividualSetting_Katana04.Information GetInformation_PAIndividualSetting_Katana04( byte _ID ) {
			Contents.Regulation.PA_IndividualSetting_Katana04.Information information = null;
			Contents.Regulation.PA_IndividualSetting_Katana04.Format format = Get<Contents.Regulation.PA_IndividualSetting_Katana04.Format>( RegulationID.PA_INDIVIDUALSETTING_KATANA04 );
			if( format==null ) {
				return null;
			}
			foreach( Contents.Regulation.PA_IndividualSetting_Katana04.Information param in format.Information ) {
				if( param.ID==_ID ) {
					information = param;
					break;
				}
			}
			return information;
		}

		/// <summary>
		/// First Katana11 row with the ID, or null.
		/// </summary>
		public static Contents.Regulation.PA_IndividualSetting_Katana11.Information GetInformation_PAIndividualSetting_Katana11( byte _ID ) {
			Contents.Regulation.PA_IndividualSetting_Katana11.Information information = null;
			Contents.Regulation.PA_IndividualSetting_Katana11.Format format = Get<Contents.Regulation.PA_IndividualSetting_Katana11.Format>( RegulationID.PA_INDIVIDUALSETTING_KATANA11 );
			if( format==null ) {
				return null;
			}
			foreach( Contents.Regulation.PA_IndividualSetting_Katana11.Information param in format.Information ) {
				if( param.ID==_ID ) {
					information = param;
					break;
				}
			}
			return information;
		}

		/// <summary>
		/// First BulletBow07 row with the ID, or null.
		/// </summary>
		public static Contents.Regulation.PA_IndividualSetting_BulletBow07.Information GetInformation_PAIndividualSetting_BulletBow07( byte _ID ) {
			Contents.Regulation.PA_IndividualSetting_BulletBow07.Information information = null;
			Contents.Regulation.PA_IndividualSetting_BulletBow07.Format format = Get<Contents.Regulation.PA_IndividualSetting_BulletBow07.Format>( RegulationID.PA_INDIVIDUALSETTING_BULLETBOW07 );
			if( format==null ) {
				return null;
			}
			foreach( Contents.Regulation.PA_IndividualSetting_BulletBow07.Information param in format.Information ) {
				if( param.ID==_ID ) {
					information = param;
					break;
				}
			}
			return information;
		}

		/// <summary>
		/// First BulletBow10 row with the ID, or null.
		/// </summary>
		public static Contents.Regulation.PA_IndividualSetting_BulletBow10.Information GetInformation_PAIndividualSetting_BulletBow10( byte _ID ) {
			Contents.Regulation.PA_IndividualSetting_BulletBow10.Information information = null;
			Contents.Regulation.PA_IndividualSetting_BulletBow10.Format format = Get<Contents.Regulation.PA_IndividualSetting_BulletBow10.Format>( RegulationID.PA_INDIVIDUALSETTING_BULLETBOW10 );
			if( format==null ) {
				return null;
			}
			foreach( Contents.Regulation.PA_IndividualSetting_BulletBow10.Information param in format.Information ) {
				if( param.ID==_ID ) {
					information = param;
					break;
				}
			}
			return information;
		}

		/// <summary>
		/// First JetBoots01 row with the ID, or null.
		/// </summary>
		public static Contents.Regulation.PA_IndividualSetting_JetBoots01.Information GetInformation_PAIndividualSetting_JetBoots01( byte _ID ) {
			Contents.Regulation.PA_IndividualSetting_JetBoots01.Information information = null;
			Contents.Regulation.PA_IndividualSetting_JetBoots01.Format format = Get<Contents.Regulation.PA_IndividualSetting_JetBoots01.Format>( RegulationID.PA_INDIVIDUALSETTING_JETBOOTS01 );
			if( format==null ) {
				return null;
			}
			foreach( Contents.Regulation.PA_IndividualSetting_JetBoots01.Information param in format.Information ) {
				if( param.ID==_ID ) {
					information = param;
					break;
				}
			}
			return information;
		}

		/// <summary>
		/// First JetBoots04 row with the ID, or null.
		/// </summary>
		public static Contents.Regulation.PA_IndividualSetting_JetBoots04.Information GetInformation_PAIndividualSetting_JetBoots04( byte _ID ) {
			Contents.Regulation.PA_IndividualSetting_JetBoots04.Information information = null;
			Contents.Regulation.PA_IndividualSetting_JetBoots04.Format format = Get<Contents.Regulation.PA_IndividualSetting_JetBoots04.Format>( RegulationID.PA_INDIVIDUALSETTING_JETBOOTS04 );
			if( format==null ) {
				return null;
			}
			foreach( Contents.Regulation.PA_IndividualSetting_JetBoots04.Information param in format.Information ) {
				if( param.ID==_ID ) {
					information = param;
					break;
				}
			}
			return information;
		}

		/// <summary>
		/// First DualBlade05 row with the ID, or null.
		/// </summary>
		public static Contents.Regulation.PA_IndividualSetting_DualBlade05.Information GetInformation_PAIndividualSetting_DualBlade05( byte _ID ) {
			Contents.Regulation.PA_IndividualSetting_DualBlade05.Information information = null;
			Contents.Regulation.PA_IndividualSetting_DualBlade05.Format format = Get<Contents.Regulation.PA_IndividualSetting_DualBlade05.Format>( RegulationID.PA_INDIVIDUALSETTING_DUALBLADE05 );
			if( format==null ) {
				return null;
			}
			foreach( Contents.Regulation.PA_IndividualSetting_DualBlade05.Information param in format.Information ) {
				if( param.ID==_ID ) {
					information = param;
					break;
				}
			}
			return information;
		}

		/// <summary>
		/// First DualBlade07 row with the ID, or null.
		/// </summary>
		public static Contents.Regulation.PA_IndividualSetting_DualBlade07.Information GetInformation_PAIndividualSetting_DualBlade07( byte _ID ) {
			Contents.Regulation.PA_IndividualSetting_DualBlade07.Information information = null;
			Contents.Regulation.PA_IndividualSetting_DualBlade07.Format format = Get<Contents.Regulation.PA_IndividualSetting_DualBlade07.Format>( RegulationID.PA_INDIVIDUALSETTING_DUALBLADE07 );
			if( format==null ) {
				return null;
			}
			foreach( Contents.Regulation.PA_IndividualSetting_DualBlade07.Information param in format.Information ) {
				if( param.ID==_ID ) {
					information = param;
					break;
				}
			}
			return information;
		}

		/// <summary>
		/// Positional access like GetInformation_PABaseParameter; an out-of-range _idx throws.
		/// </summary>
		public static Contents.Regulation.TE_BaseParameter.Information GetInformation_TEBaseParameter(int _idx)
		{
			return Get<Contents.Regulation.TE_BaseParameter.Format>(
				Regulation.RegulationID.TE_BASE_PARAMETER_0).Information[_idx];
		}

		/// <summary>
		/// Positional access into the individual parameter table; an out-of-range _idx throws.
		/// </summary>
		public static Contents.Regulation.TE_IndividualParameter.Information GetInformation_TEIndividualParameter( int _idx ) {
			return Get<Contents.Regulation.TE_IndividualParameter.Format>(
				Regulation.RegulationID.TE_INDIVIDUAL_PARAMETER_0).Information[_idx];
		}

		/// <summary>
		/// Looks up a charge time by two keys: the SpAttackID cast to uint and the attribute cast
		/// to int. On a match it returns true and sets _ChargeTime. Otherwise it returns false and
		/// leaves _ChargeTime at 0, so callers should test the result, not the time.
		/// </summary>
		public static bool GetChargeTime_TEChargeParameter( Definition.SpAttackID _SpAttackID, Definition.MagicAttribute _TechnicAttribute, out float _ChargeTime )
		{
			_ChargeTime = 0f;
			Contents.Regulation.TE_ChargeParameter.Format format = Get<Contents.Regulation.TE_ChargeParameter.Format>( RegulationID.TE_CHARGEPARAMETER );
			if( format==null ) {
				return false;
			}
			foreach( Contents.Regulation.TE_ChargeParameter.Information param in format.Information ) {
				if( param.SpAttackID==(uint)_SpAttackID && param.Attribute==(int)_TechnicAttribute ) {
					_ChargeTime = param.ChargeTime;
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// First Fire06 row with the byte ID, or null. The TE setting lookups below follow the same
		/// pattern.
		/// </summary>
		public static Contents.Regulation.TE_IndividualSetting_Fire06.Information GetInformation_TEIndividualSetting_Fire06( byte _ID ) {
			Contents.Regulation.TE_IndividualSetting_Fire06.Information information = null;
			Contents.Regulation.TE_IndividualSetting_Fire06.Format format = Get<Contents.Regulation.TE_IndividualSetting_Fire06.Format>( RegulationID.TE_INDIVIDUALSETTING_FIRE06 );
			if( format==null ) {
				return null;
			}
			foreach( Contents.Regulation.TE_IndividualSetting_Fire06.Information param in format.Information ) {
				if( param.ID==_ID ) {
					information = param;
					break;
				}
			}
			return information;
		}

		/// <summary>
		/// First Ice06 row with the ID, or null.
		/// </summary>
		public static Contents.Regulation.TE_IndividualSetting_Ice06.Information GetInformation_TEIndividualSetting_Ice06( byte _ID ) {
			Contents.Regulation.TE_IndividualSetting_Ice06.Information information = null;
			Contents.Regulation.TE_IndividualSetting_Ice06.Format format = null;
			format = Get<Contents.Regulation.TE_IndividualSetting_Ice06.Format>( RegulationID.TE_INDIVIDUALSETTING_ICE06 );
			if( format==null ) {
				return null;
			}
			foreach( Contents.Regulation.TE_IndividualSetting_Ice06.Information param in format.Information ) {
				if( param.ID==_ID ) {
					information = param;
					break;
				}
			}
			return information;
		}

		/// <summary>
		/// First Thunder06 row with the ID, or null.
		/// </summary>
		public static Contents.Regulation.TE_IndividualSetting_Thunder06.Information GetInformation_TEIndividualSetting_Thunder06( byte _ID ) {
			Contents.Regulation.TE_IndividualSetting_Thunder06.Information information = null;
			Contents.Regulation.TE_IndividualSetting_Thunder06.Format format = Get<Contents.Regulation.TE_IndividualSetting_Thunder06.Format>( RegulationID.TE_INDIVIDUALSETTING_THUNDER06 );
			if( format==null ) {
				return null;
			}
			foreach( Contents.Regulation.TE_IndividualSetting_Thunder06.Information param in format.Information ) {
				if( param.ID==_ID ) {
					information = param;
					break;
				}
			}
			return information;
		}

		/// <summary>
		/// First Wind04 row with the ID, or null.
		/// </summary>
		public static Contents.Regulation.TE_IndividualSetting_Wind04.Information GetInformation_TEIndividualSetting_Wind04( byte _ID ) {
			Contents.Regulation.TE_IndividualSetting_Wind04.Information information = null;
			Contents.Regulation.TE_IndividualSetting_Wind04.Format format = Get<Contents.Regulation.TE_IndividualSetting_Wind04.Format>( RegulationID.TE_INDIVIDUALSETTING_WIND04 );
			if( format==null ) {
				return null;
			}
			foreach( Contents.Regulation.TE_IndividualSetting_Wind04.Information param in format.Information ) {
				if( param.ID==_ID ) {
					information = param;
					break;
				}
			}
			return information;
		}

		/// <summary>
		/// First Light02 row with the ID, or null.
		/// </summary>
		public static Contents.Regulation.TE_IndividualSetting_Light02.Information GetInformation_TEIndividualSetting_Light02( byte _ID ) {
			Contents.Regulation.TE_IndividualSetting_Light02.Information information = null;
			Contents.Regulation.TE_IndividualSetting_Light02.Format format = Get<Contents.Regulation.TE_IndividualSetting_Light02.Format>( RegulationID.TE_INDIVIDUALSETTING_LIGHT02 );
			if( format==null ) {
				return null;
			}
			foreach( Contents.Regulation.TE_IndividualSetting_Light02.Information param in format.Information ) {
				if( param.ID==_ID ) {
					information = param;
					break;
				}
			}
			return information;
		}

		/// <summary>
		/// First Light07 row with the ID, or null.
		/// </summary>
		public static Contents.Regulation.TE_IndividualSetting_Light07.Information GetInformation_TEIndividualSetting_Light07( byte _ID ) {
			Contents.Regulation.TE_IndividualSetting_Light07.Information information = null;
			Contents.Regulation.TE_IndividualSetting_Light07.Format format = Get<Contents.Regulation.TE_IndividualSetting_Light07.Format>( RegulationID.TE_INDIVIDUALSETTING_LIGHT07 );
			if( format==null ) {
				return null;
			}
			foreach( Contents.Regulation.TE_IndividualSetting_Light07.Information param in format.Information ) {
				if( param.ID==_ID ) {
					information = param;
					break;
				}
			}
			return information;
		}

		/// <summary>
		/// First Dark02 row with the ID, or null.
		/// </summary>
		public static Contents.Regulation.TE_IndividualSetting_Dark02.Information GetInformation_TEIndividualSetting_Dark02( byte _ID ) {
			Contents.Regulation.TE_IndividualSetting_Dark02.Information information = null;
			Contents.Regulation.TE_IndividualSetting_Dark02.Format format = Get<Contents.Regulation.TE_IndividualSetting_Dark02.Format>( RegulationID.TE_INDIVIDUALSETTING_DARK02 );
			if( format==null ) {
				return null;
			}
			foreach( Contents.Regulation.TE_IndividualSetting_Dark02.Information param in format.Information ) {
				if( param.ID==_ID ) {
					information = param;
					break;
				}
			}
			return information;
		}

		/// <summary>
		/// First Dark07 row with the ID, or null.
		/// </summary>
		public static Contents.Regulation.TE_IndividualSetting_Dark07.Information GetInformation_TEIndividualSetting_Dark07( byte _ID ) {
			Contents.Regulation.TE_IndividualSetting_Dark07.Information information = null;
			Contents.Regulation.TE_IndividualSetting_Dark07.Format format = Get<Contents.Regulation.TE_IndividualSetting_Dark07.Format>( RegulationID.TE_INDIVIDUALSETTING_DARK07 );
			if( format==null ) {
				return null;
			}
			foreach( Contents.Regulation.TE_IndividualSetting_Dark07.Information param in format.Information ) {
				if( param.ID==_ID ) {
					information = param;
					break;
				}
			}
			return information;
		}

		/// <summary>
		/// Reads the CHIP_ABILITY_PARAMETER table through the general overload below.
		/// </summary>
		public static Chip_AbilityParameter.Information GetInformation_ChipAbilityActiveParameter( uint _index ) {
			return GetInformation_ChipAbilityActiveParameter( RegulationID.CHIP_ABILITY_PARAMETER, _index );
		}

		/// <summary>
		/// Reads the _SUPP table through the same overload, even though the overload's name says
		/// Active.
		/// </summary>
		public static Chip_AbilityParameter.Information GetInformation_ChipAbilitySupportParameter( uint _index ) {
			return GetInformation_ChipAbilityActiveParameter( RegulationID.CHIP_ABILITY_PARAMETER_SUPP, _index );
		}

		/// <summary>
		/// Shared scan for either ability table. It returns the first row whose ID equals _index,
		/// or null. Despite the parameter's name, the value is compared with the row ID and is not
		/// used as an array position.
		/// </summary>
		public static Chip_AbilityParameter.Information GetInformation_ChipAbilityActiveParameter( RegulationID _regulationID, uint _index ) {
			Chip_AbilityParameter.Information information = null;
			Chip_AbilityParameter.Format format = Get<Chip_AbilityParameter.Format>( _regulationID );
			if( format==null ) {
				return information;
			}
			foreach( Chip_AbilityParameter.Information info in format.Information ) {
				if( info.ID==_index ) {
					information = info;
					break;
				}
			}
			return information;
		}

        // Chip_AbilityStrengthParameter_dat 
		public static Chip_AbilityStrengthParameter.Information GetInformation_ChipAbilityStrengthParameter_A( byte _level ) {
			// The _A variant reads CHIP_ABILITY_STRENGTH_PARAMETER.
			return GetInformation_ChipAbilityStrengthParameter( RegulationID.CHIP_ABILITY_STRENGTH_PARAMETER, _level );
		}

		/// <summary>
		/// The _B variant reads the _SUPP strength table.
		/// </summary>
		public static Chip_AbilityStrengthParameter.Information GetInformation_ChipAbilityStrengthParameter_B( byte _level ) {
			return GetInformation_ChipAbilityStrengthParameter( RegulationID.CHIP_ABILITY_STRENGTH_PARAMETER_SUPP, _level );
		}

		/// <summary>
		/// Finds the first row whose Lv equals _level, or returns null when that level is missing.
		/// </summary>
		public static Chip_AbilityStrengthParameter.Information GetInformation_ChipAbilityStrengthParameter( RegulationID _regulationID, byte _level ) {
			Chip_AbilityStrengthParameter.Information information = null;
			Chip_AbilityStrengthParameter.Format format = Get<Chip_AbilityStrengthParameter.Format>( _regulationID );
			if( format==null ) {
				return information;
			}
			foreach( Chip_AbilityStrengthParameter.Information info in format.Information ) {
				if( info.Lv==_level ) {
					information = info;
					break;
				}
			}
			return information;
		}

		/// <summary>
		/// Matched on BeforeLv, so _level is the level before the change, not the one after it.
		/// </summary>
		public static Chip_EvolutionBonusParameter.Information GetInformation_ChipEvolutionBonusParameter( byte _level ) {
			Chip_EvolutionBonusParameter.Information information = null;
			Chip_EvolutionBonusParameter.Format format = Get<Chip_EvolutionBonusParameter.Format>( RegulationID.CHIP_EVOLUTION_BONUS_PARAMETER );
			if( format==null ) {
				return information;
			}
			foreach( Chip_EvolutionBonusParameter.Information info in format.Information ) {
				if( info.BeforeLv==_level ) {
					information = info;
					break;
				}
			}
			return information;
		}

		/// <summary>
		/// First row whose LV equals _level, or null.
		/// </summary>
		public static Chip_ExpBonusParameter.Information GetInformation_ChipExpBonusParameter( byte _level ) {
			Chip_ExpBonusParameter.Information information = null;
			Chip_ExpBonusParameter.Format format = Get<Chip_ExpBonusParameter.Format>( RegulationID.CHIP_EXP_BONUS_PARAMETER );
			if( format==null ) {
				return information;
			}
			foreach( Chip_ExpBonusParameter.Information info in format.Information ) {
				if( info.LV==_level ) {
					information = info;
					break;
				}
			}
			return information;
		}

		/// <summary>
		/// Same LV match over the experience magnification table.
		/// </summary>
		public static Chip_ExperienceMagnificationParameter.Information GetInformation_ChipExperienceMagnificationParameter( byte _level ) {
			Chip_ExperienceMagnificationParameter.Information information = null;
			Chip_ExperienceMagnificationParameter.Format format = Get<Chip_ExperienceMagnificationParameter.Format>( RegulationID.CHIP_EXPERIENCE_MAGNIFICATION_PARAMETER );
			if( format==null ) {
				return information;
			}
			foreach( Chip_ExperienceMagnificationParameter.Information info in format.Information ) {
				if( info.LV==_level ) {
					information = info;
					break;
				}
			}
			return information;
		}

		/// <summary>
		/// Same LV match over the grind payment table.
		/// </summary>
		public static Chip_GrindPaymentParameter.Information GetInformation_ChipGrindPaymentParameter( byte _level ) {
			Chip_GrindPaymentParameter.Information information = null;
			Chip_GrindPaymentParameter.Format format = Get<Chip_GrindPaymentParameter.Format>( RegulationID.CHIP_GRIND_PAYMENT_PARAMETER );
			if( format==null ) {
				return information;
			}
			foreach( Chip_GrindPaymentParameter.Information info in format.Information ) {
				if( info.LV==_level ) {
					information = info;
					break;
				}
			}
			return information;
		}

		/// <summary>
		/// Same LV match over the growth table.
		/// </summary>
		public static Chip_GrowthParameter.Information GetInformation_ChipGrowthParameter( byte _level ) {
			Chip_GrowthParameter.Information information = null;
			Chip_GrowthParameter.Format format = Get<Chip_GrowthParameter.Format>( RegulationID.CHIP_GROWTH_PARAMETER );
			if( format==null ) {
				return information;
			}
			foreach( Chip_GrowthParameter.Information info in format.Information ) {
				if( info.LV==_level ) {
					information = info;
					break;
				}
			}
			return information;
		}

		/// <summary>
		/// This table holds a single Information object, not an array, so it is returned whole with
		/// no search.
		/// </summary>
		public static Chip_AbilityLevelBonusParameter.Information GetInformation_ChipAbilityLevelBonusParameter() {
			Chip_AbilityLevelBonusParameter.Information information = null;
			Chip_AbilityLevelBonusParameter.Format format = Get<Chip_AbilityLevelBonusParameter.Format>( RegulationID.CHIP_ABILITY_LEVEL_BONUS_PARAMETER );
			if( format==null ) {
				return information;
			}
			return format.Information;
		}

		/// <summary>
		/// Returns 0 when the single bonus row is missing and IsCheck returns true.
		/// </summary>
		public static int GetCPBonus_ChipAbilityLevelBonusParameter() {
			Chip_AbilityLevelBonusParameter.Information information = GetInformation_ChipAbilityLevelBonusParameter();
			if ( SystemError.IsCheck( information != null, SystemErrorCode.UID.CODE_0095,
				"GetChipAbilityLevelBonusParameterInformation returns null.", false ) )
				return 0;
			else
				return information.CostCPBonus;
		}

		/// <summary>
		/// Returns 0.0 under the same missing-row condition, with its own error code.
		/// </summary>
		public static float GetCostProbabilityBonus_ChipAbilityLevelBonusParameter() {
			Chip_AbilityLevelBonusParameter.Information information = GetInformation_ChipAbilityLevelBonusParameter();
			if ( SystemError.IsCheck( information != null, SystemErrorCode.UID.CODE_0096,
				"GetChipAbilityLevelBonusParameterInformation returns null.", false ) )
				return 0.0f;
			else
				return information.CostProbabilityBonus;
		}

		/// <summary>
		/// Matches all four item fields: Kind, Type, Sub and Index. It returns the first row that
		/// matches, or null.
		/// </summary>
		public static Chip_CostDownItem.Information GetInformation_ChipCostDownItem( int kind, int type, int sub, int index ) {
			Chip_CostDownItem.Information information = null;
			Chip_CostDownItem.Format format = Get<Chip_CostDownItem.Format>( RegulationID.CHIP_COSTDOWNITEM );
			if( format==null ) {
				return information;
			}
			foreach( Chip_CostDownItem.Information info in format.Information ) {
				if( info.Kind==kind && info.Type==type && info.Sub==sub && info.Index==index ) {
					information = info;
					break;
				}
			}
			return information;
		}

		/// <summary>
		/// Looks up the first row for grindNum and treats costDownLv as 1-based, so level 1 reads
		/// DownCosts[0]. For example, with DownCosts {5, 10, 20}, level 2 returns 10 and level 4
		/// returns 0 because it is past the end. costDownLv must be at least 1. A grindNum with no
		/// row also returns 0.
		/// </summary>
		public static int GetDownCost_ChipCostDownParam( int grindNum, int costDownLv ) {
			int cost = 0;
			Chip_CostDownParam.Format format = Get<Chip_CostDownParam.Format>( RegulationID.CHIP_COSTDOWNPARAM );
			if( format==null ) {
				return cost;
			}
			foreach( Chip_CostDownParam.Information info in format.Information ) {
				if( info.GrindNum==grindNum ) {
					// Only the upper end is checked. When the level exceeds the array, cost stays
					// 0 and the scan still stops at this row.
					if( info.DownCosts.Length>=costDownLv ) {
						cost = info.DownCosts[costDownLv-1];
					}
					break;
				}
			}
			return cost;
		}

		/// <summary>
		/// Reports whether the ability at this element, rarity and group may level up. It returns
		/// false when no row matches.
		/// </summary>
		public static bool GetAbilityLevelUpParameter( int Element, int Rarity, int AbilityGroup ) {
			bool isLevelUp = false;
			Chip_AbilityLevelParameter.Format format = Get<Chip_AbilityLevelParameter.Format>( RegulationID.CHIP_ABILITYLEVELPARAMETER );
			if( format==null ) {
				return isLevelUp;
			}
			foreach( Chip_AbilityLevelParameter.Information info in format.Information ) {
				// The caller passes a zero-based Element while the table stores it one higher. For
				// example, Element 0 matches a row with Element 1.
				if( info.Element == (Element+1) && info.Rarity==Rarity && info.AbilityGroup==AbilityGroup ) {
					isLevelUp = info.IsLevelUp;
					break;
				}
			}
			return isLevelUp;
		}

		//-----------------------------------------------------

		public static bool Is_HairConversionTargetAccessory( uint _resourceAssign ) {
			// True when any row's Number equals _resourceAssign. It also returns false when the
			// table is null.
			bool result = false;
			HairConversion_TargetAccessory.Format format = Get<HairConversion_TargetAccessory.Format>( RegulationID.HAIRCONVERSION_TARGETACCESSORY );
			if( format==null ) {
				return result;
			}
			foreach( HairConversion_TargetAccessory.Information info in format.Information ) {
				if( info.Number==_resourceAssign) {
					result = true;
					break;
				}
			}
			return result;
		}

		public static byte GetTarget_HairConversionTargetHair( uint _resourceAssign ) {
			// Returns the first matching row's Target, or 0 when none matches, so 0 also means "no
			// entry".
			byte target = 0;
			HairConversion_TargetHair.Format format = Get<HairConversion_TargetHair.Format>( RegulationID.HAIRCONVERSION_TARGETHAIR );
			if( format==null ) {
				return target;
			}
			foreach( HairConversion_TargetHair.Information info in format.Information ) {
				if( info.Number == _resourceAssign ) {
					target = info.Target;
					break;
				}
			}
			return target;
		}

		public static int GetChangeHairNumber_HairConversionExceptionHair( int _accessoryNumber, int _hairNumber ) {
			// Returns -1 when no row pairs this accessory with this hair, so callers can tell "no
			// exception entry" apart from a real hair number.
			int changeHairNumber = -1;
			HairConversion_ExceptionHair.Format format = Get<HairConversion_ExceptionHair.Format>( RegulationID.HAIRCONVERSION_EXCEPTIONHAIR );
			if( format==null ) {
				return changeHairNumber;
			}
			foreach( HairConversion_ExceptionHair.Information info in format.Information ) {
				if( info.AccessoryNumber==_accessoryNumber && info.HairNumber==_hairNumber ) {
					changeHairNumber = info.ChangeHairNumber;
					break;
				}
			}
			return changeHairNumber;
		}

		//-----------------------------------------------------

		public static PSE_RatioParameter.Information GetInformation_PSERatioParameter( string _assign ) {
			// The key is a string compared with ==, which is an exact, case-sensitive ordinal
			// comparison. A null _assign matches only a row whose Assign is null.
			PSE_RatioParameter.Information information = null;
			PSE_RatioParameter.Format format = Get<PSE_RatioParameter.Format>( RegulationID.PSE_RATIO_PARAMETER );
			if( format==null ) {
				return information;
			}
			foreach( PSE_RatioParameter.Information info in format.Information ) {
				if( info.Assign==_assign ) {
					information = info;
					break;
				}
			}
			return information;
		}

		//-----------------------------------------------------

		public static Element_Booster.Information GetInformation_ElementBooster( int _id ) {
			// First booster row with the ID, or null. The element lookups below follow the same
			// pattern, each over its own table.
			Element_Booster.Information information = null;
			Element_Booster.Format format = Get<Element_Booster.Format>( RegulationID.ELEMENT_BOOSTER );
			if( format==null ) {
				return information;
			}
			foreach( Element_Booster.Information info in format.Information ) {
				if( info.ID==_id ) {
					information = info;
					break;
				}
			}
			return information;
		}

		public static Element_Abnormal.Information GetInformation_ElementAbnormal( int _id ) {
			// First abnormal row with the ID, or null.
			Element_Abnormal.Information information = null;
			Element_Abnormal.Format format = Get<Element_Abnormal.Format>( RegulationID.ELEMENT_ABNORMAL );
			if( format==null ) {
				return information;
			}
			foreach( Element_Abnormal.Information info in format.Information ) {
				if( info.ID==_id ) {
					information = info;
					break;
				}
			}
			return information;
		}

		public static Element_AbnormalEsCustom.Information GetInformation_ElementAbnormalEsCustom( int _id ) {
			// First EsCustom abnormal row with the ID, or null.
			Element_AbnormalEsCustom.Information information = null;
			Element_AbnormalEsCustom.Format format = Get<Element_AbnormalEsCustom.Format>( RegulationID.ELEMENT_ABNORMAL_ESCUSTOM );
			if( format==null ) {
				return information;
			}
			foreach( Element_AbnormalEsCustom.Information info in format.Information ) {
				if( info.ID==_id ) {
					information = info;
					break;
				}
			}
			return information;
		}

		public static Element_Resist.Information GetInformation_ElementResist( int _id ) {
			// First resist row with the ID, or null.
			Element_Resist.Information information = null;
			Element_Resist.Format format = Get<Element_Resist.Format>( RegulationID.ELEMENT_RESIST );
			if( format==null ) {
				return information;
			}
			foreach( Element_Resist.Information info in format.Information ) {
				if( info.ID==_id ) {
					information = info;
					break;
				}
			}
			return information;
		}

		public static Element_Special.Information GetInformation_ElementSpecial( int _id ) {
			// First special row with the ID, or null.
			Element_Special.Information information = null;
			Element_Special.Format format = Get<Element_Special.Format>( RegulationID.ELEMENT_SPECIAL );
			if( format==null ) {
				return information;
			}
			foreach( Element_Special.Information info in format.Information ) {
				if( info.ID==_id ) {
					information = info;
					break;
				}
			}
			return information;
		}

		public static Element_UserSkill.Information GetInformation_ElementUserSkill( int _id ) {
			// First user-skill row with the ID, or null.
			Element_UserSkill.Information information = null;
			Element_UserSkill.Format format = Get<Element_UserSkill.Format>( RegulationID.ELEMENT_USERSKILL );
			if( format==null ) {
				return information;
			}
			foreach( Element_UserSkill.Information info in format.Information ) {
				if( info.ID==_id ) {
					information = info;
					break;
				}
			}
			return information;
		}

        //-----------------------------------------------------

		public static Grind_Magnification.Information GetInformation_GrindMagnification( string _assign ) {
			// Looks up a magnification row by exact tag. GetValue_GrindMagnification supplies tags
			// taken from GrindSettingTable.
			Grind_Magnification.Information information = null;
			Grind_Magnification.Format format = Get<Grind_Magnification.Format>( RegulationID.GRIND_MAGNIFICATION );
			if( format==null ) {
				return information;
			}
			foreach( Grind_Magnification.Information info in format.Information ) {
				if( info.Assign==_assign ) {
					information = info;
					break;
				}
			}
			return information;
		}

		/// <summary>
		/// The numeric values index the outer array of GrindSettingTable: Weapon selects row 0 and
		/// AddOn selects row 1.
		/// </summary>
		public enum GrindMagnificationType {
			Weapon   = 0,
			AddOn    = 1,
		}
		/// <summary>
		/// An inclusive rarity range mapped to a magnification tag.
		/// </summary>
		private class GrindSetting {
			public string Tag;
			public int    MinRarity;
			public int    MaxRarity;
		}
		/// <summary>
		/// Weapon ranges cover rarities 1 to 15 without gaps; AddOn ranges stop at 12. Ranges do
		/// not overlap, so the first match is the only match.
		/// </summary>
		private static readonly GrindSetting[][] GrindSettingTable = new GrindSetting[][] {
			new GrindSetting[] {
				new GrindSetting { Tag = "weapon_01", MinRarity = 1, MaxRarity = 3 },
				new GrindSetting { Tag = "weapon_04", MinRarity = 4, MaxRarity = 6 },
				new GrindSetting { Tag = "weapon_07", MinRarity = 7, MaxRarity = 9 },
				new GrindSetting { Tag = "weapon_10", MinRarity = 10, MaxRarity = 10 },
				new GrindSetting { Tag = "weapon_11", MinRarity = 11, MaxRarity = 11 },
				new GrindSetting { Tag = "weapon_12", MinRarity = 12, MaxRarity = 12 },
				new GrindSetting { Tag = "weapon_13", MinRarity = 13, MaxRarity = 13 },
				new GrindSetting { Tag = "weapon_14", MinRarity = 14, MaxRarity = 14 },
				new GrindSetting { Tag = "weapon_15", MinRarity = 15, MaxRarity = 15 },
			},
			new GrindSetting[] {
				new GrindSetting { Tag = "addon_01" , MinRarity = 1 , MaxRarity = 3 },
				new GrindSetting { Tag = "addon_04" , MinRarity = 4 , MaxRarity = 6 },
				new GrindSetting { Tag = "addon_07" , MinRarity = 7 , MaxRarity = 9 },
				new GrindSetting { Tag = "addon_10" , MinRarity = 10, MaxRarity = 10 },
				new GrindSetting { Tag = "addon_11" , MinRarity = 11, MaxRarity = 11 },
				new GrindSetting { Tag = "addon_12" , MinRarity = 12, MaxRarity = 12 },
			},
		};

		/// <summary>
		/// Sums the first _grind entries of the Val array for the rarity's tag. For example, rarity
		/// 5 on Weapon picks "weapon_04"; with Val {10, 20, 30}, a grind of 2 gives 30, and a grind
		/// of 5 is clamped to 3 and gives 60. Rarity 0 returns 0. A missing tag or table row also
		/// returns 0.
		/// </summary>
		public static int GetValue_GrindMagnification( GrindMagnificationType _type, uint _rarity, uint _grind ) {
			int result = 0;
			uint type = _rarity;
			uint val  = _grind;
			if ( type == 0 )
				return 0;
			// Rarities above 15 are clamped to 15, the top of the Weapon ranges. An AddOn rarity
			// from 13 to 15 still finds no range and ends at the check below.
			if ( type > 15 )
				type = 15;
			string tag = null;
			// _type indexes the outer array directly, so a value outside the enum's two members
			// throws.
			for ( int i = 0; i < GrindSettingTable[(int)_type].Length; i++ )
			{
				GrindSetting middle = GrindSettingTable[(int)_type][i];
				if ( middle.MinRarity <= type && middle.MaxRarity >= type )
				{
					tag = middle.Tag;
					break;
				}
			}
			// No range matched. When IsCheck returns true, 0 is returned before the table lookup.
			if ( SystemError.IsCheck( !string.IsNullOrEmpty( tag ), SystemErrorCode.UID.CODE_0618,
				"テーブルに定義されていないレアリティが参照されています。", false ) )
				return 0;
			Grind_Magnification.Information x = GetInformation_GrindMagnification( tag );
			if ( x != null )
			{
				// The count is clamped to the array length, so any grind at or above it sums every
				// entry.
				if ( val >= x.Val.Length )
					val = (uint)x.Val.Length;
				result = 0;
				for ( int i = 0; i < val; i++ )
					result += x.Val[ i ];
			}

			return result;
		}

		//-----------------------------------------------------

		public static Mag_Parameter.Information GetInformation_MagParameter( int _type, int _index ) {
			// The row must match both Type and Index. It returns the first such row, or null.
			Mag_Parameter.Information information = null;
			Mag_Parameter.Format format = Get<Mag_Parameter.Format>( RegulationID.MAG_PARAMETER );
			if( format==null ) {
				return information;
			}
			foreach( Mag_Parameter.Information info in format.Information ) {
				if( info.Type!=_type ) {
					continue;
				}
				if( info.Index!=_index ) {
					continue;
				}
				information = info;
				break;
			}
			return information;
		}

		public static Mag_FoodSetting.Information GetInformation_MagFoodSetting( int _kind, int _type, uint _rarity ) {
			// Matches Kind, Type and Rarity, returning the first matching row or null.
			Mag_FoodSetting.Information information = null;
			Mag_FoodSetting.Format format = Get<Mag_FoodSetting.Format>( RegulationID.MAG_FOODSETTING );
			if( format==null ) {
				return information;
			}
			foreach( Mag_FoodSetting.Information info in format.Information ) {
				if( info.Kind!=_kind ) {
					continue;
				}
				// A requested type of 6 is served by rows stored with Type 5, so the two types
				// share settings. Every other type must match exactly.
				if( _type==6 ) {
					if( info.Type!=5 ) {
						continue;
					}
				}
				else if( info.Type!=_type ) {
					continue;
				}
				if( info.Rarity!=_rarity ) {
					continue;
				}
				information = info;
				break;
			}
			return information;
		}

		public static Mag_FoodAdjustSetting.Information GetInformation_MagFoodAdjustSetting( int _type, int _index ) {
			// Rows of the requested type are read in order. The first one whose Index is -1 or
			// equals _index wins.
			Mag_FoodAdjustSetting.Information information = null;
			Mag_FoodAdjustSetting.Format format = Get<Mag_FoodAdjustSetting.Format>( RegulationID.MAG_FOODADJUSTSETTING );
			if( format==null ) {
				return information;
			}
			foreach( Mag_FoodAdjustSetting.Information info in format.Information ) {
				if( info.Type!=_type ) {
					continue;
				}
				// An Index of -1 acts as a wildcard for every index of that type. If such a row
				// comes before a specific one in the table, the specific row is never reached.
				if( info.Index==-1 ) {
					information = info;
					break;
				}
				if( info.Index==_index ) {
					information = info;
					break;
				}
			}
			return information;
		}

		public static Mag_FoodDeviceSetting.Information GetInformation_MagFoodDeviceSetting( int _id ) {
			// First device row with the ID, or null.
			Mag_FoodDeviceSetting.Information information = null;
			Mag_FoodDeviceSetting.Format format = Get<Mag_FoodDeviceSetting.Format>( RegulationID.MAG_FOODDEVICESETTING );
			if( format==null ) {
				return information;
			}
			foreach( Mag_FoodDeviceSetting.Information info in format.Information ) {
				if( info.ID==_id ) {
					information = info;
					break;
				}
			}
			return information;
		}

		public static Mag_EnergyLevelSetting.Information GetInformation_MagEnergyLevelSetting() {
			// This table also holds a single Information object, which is returned as a whole.
			Mag_EnergyLevelSetting.Information information = null;
			Mag_EnergyLevelSetting.Format format = Get<Mag_EnergyLevelSetting.Format>( RegulationID.MAG_ENERGYLEVELSETTING );
			if( format==null ) {
				return information;
			}
			return format.Information;
		}

		/// <summary>
		/// Returns 0 when the energy settings are missing and IsCheck returns true.
		/// </summary>
		public static int GetMaxEnergy_MagEnergyLevelSetting() {
			Mag_EnergyLevelSetting.Information information = GetInformation_MagEnergyLevelSetting();
			if ( SystemError.IsCheck( information != null, SystemErrorCode.UID.CODE_0089,
				"Mag_EnergyLevelSetting returns null.", false ) )
				return 0;
			else
				return information.MaxEnergy;
		}

		/// <summary>
		/// Returns the energy added per feeding, or 0 under the same missing-row condition.
		/// </summary>
		public static int GetIncEnergy_MagEnergyLevelSetting() {
			Mag_EnergyLevelSetting.Information information = GetInformation_MagEnergyLevelSetting();
			if ( SystemError.IsCheck( information != null, SystemErrorCode.UID.CODE_0090,
				"Mag_EnergyLevelSetting returns null.", false ) )
				return 0;
			else
				return information.IncEnergyByGiveFoodAtATime;
		}

		/// <summary>
		/// Returns the total level cap, or 0 when the settings are missing.
		/// </summary>
		public static int GetLevelCap_MagEnergyLevelSetting() {
			Mag_EnergyLevelSetting.Information information = GetInformation_MagEnergyLevelSetting();
			if ( SystemError.IsCheck( information != null, SystemErrorCode.UID.CODE_0091,
				"Mag_EnergyLevelSetting returns null.", false ) )
				return 0;
			else
				return information.MagTotalLevelCap;
		}

		/// <summary>
		/// Returns the stored array itself, not a copy, so changing its elements changes the
		/// deployed table. It returns null when the settings are missing.
		/// </summary>
		public static int[] GetLevelExpTable_MagEnergyLevelSetting() {
			Mag_EnergyLevelSetting.Information information = GetInformation_MagEnergyLevelSetting();
			if ( SystemError.IsCheck( information != null, SystemErrorCode.UID.CODE_0092,
				"Mag_EnergyLevelSetting returns null.", false ) )
				return null;
			else
				return information.MagStatusLevelExp;
		}

		public static Mag_FoodExcludeRaritySetting.Information GetInformation_MagFoodExcludeRaritySetting() {
			// A single-object table, returned without a search.
			Mag_FoodExcludeRaritySetting.Information information = null;
			Mag_FoodExcludeRaritySetting.Format format = Get<Mag_FoodExcludeRaritySetting.Format>( RegulationID.MAG_FOODEXCLUDERARITYSETTING );
			if( format==null ) {
				return information;
			}
			return format.Information;
		}

		/// <summary>
		/// Returns the stored array, or null when the settings are missing.
		/// </summary>
		public static int[] GetRarityListCommon_MagFoodExcludeRaritySetting() {
			Mag_FoodExcludeRaritySetting.Information information = GetInformation_MagFoodExcludeRaritySetting();
			if ( SystemError.IsCheck( information != null, SystemErrorCode.UID.CODE_0093,
				"MagFoodExcludeRaritySetting returns null.", false ) )
				return null;
			else
				return information.RarityListCommon;
		}

		/// <summary>
		/// Same as the common list, but for the equipment list.
		/// </summary>
		public static int[] GetRarityListEquip_MagFoodExcludeRaritySetting() {
			Mag_FoodExcludeRaritySetting.Information information = GetInformation_MagFoodExcludeRaritySetting();
			if ( SystemError.IsCheck( information != null, SystemErrorCode.UID.CODE_0094,
				"MagFoodExcludeRaritySetting returns null.", false ) )
				return null;
			else
				return information.RarityListEquip;
		}

		//-----------------------------------------------------

		public static QuestTips.Information GetInformation_QuestTips( int _id ) {
			// First tip row with the ID, or null.
			QuestTips.Information information = null;
			QuestTips.Format format = Get<QuestTips.Format>( RegulationID.QUESTTIPS );
			if( format==null ) {
				return information;
			}
			foreach( QuestTips.Information info in format.Information ) {
				if( info.ID==_id ) {
					information = info;
					break;
				}
			}
			return information;
		}

		public static List<int> GetIDList_QuestTips() {
			// Lists every tip ID in table order, leaving out ID 0. Duplicate IDs are kept. It
			// returns null only when the table is null.
			List<int> result = null;
			QuestTips.Format format = Get<QuestTips.Format>( RegulationID.QUESTTIPS );
			if( format==null ) {
				return result;
			}
			result = new List<int>();
			foreach( QuestTips.Information info in format.Information )
			{
				if ( info.ID != 0 )
				{
					result.Add( info.ID );
				}
			}
			return result;
		}

        //-----------------------------------------------------

		public static bool GetAttenuationRate_MasteryLevel(Definition.Item.KindID _kind, Definition.Item.TypeID _type, Definition.Item.SubID _sub, int _index, out float fAttenuationRate)
		{
			// On a miss the result is false and the rate is set to -1. Callers should check the
			// return value instead of the rate.
			fAttenuationRate = -1f;
			Mastery_Level.Format format = Get<Mastery_Level.Format>(RegulationID.MASTERY_LEVEL);
			if (format == null)
			{
				return false;
			}
			foreach (Mastery_Level.Information param in format.Information)
			{
				// The three enum parameters are compared through their int values with the row's
				// Kind, Type and Sub, and _index is compared directly. All four must match.
				if (param.Kind == (int)_kind && param.Type == (int)_type && param.Sub == (int)_sub && param.Index == _index)
				{
					fAttenuationRate = param.AttenuationRate;
					return true;
				}
			}
			return false;
		}

		public static void GetInformation_MasteryClassLevel( out float fDefaultAttenuationRate, out float AppropriateClassBonus )
		{
			// These defaults are returned when Get gives null; otherwise the table's single row
			// replaces both values.
			fDefaultAttenuationRate = 0.975f;
			AppropriateClassBonus = 0.01f;
			Mastery_ClassLevel.Format format = Get<Mastery_ClassLevel.Format>(RegulationID.MASTERY_CLASSLEVEL);
			if (format != null)
			{
				fDefaultAttenuationRate = format.Information.DefaultAttenuationRate;
				AppropriateClassBonus = format.Information.AppropriateClassBonus;
			}
		}

		public static bool GetRate_SpecialEquipmentAttributeResonance(Definition.Item.KindID _kind, Definition.Item.TypeID _type, Definition.Item.SubID _sub, int _index, out float fAttributeResonanceRate)
		{
			// On a miss the result is false and the rate is -1. Only the first row matching all
			// four item fields is used.
			fAttributeResonanceRate = -1f;
			SpecialEquipment_AttributeResonance.Format format = Get<SpecialEquipment_AttributeResonance.Format>(RegulationID.SPECIALEQUIPMENT_ATTRIBUTERESONANCE);
			if (format == null)
			{
				return false;
			}
			foreach (SpecialEquipment_AttributeResonance.Information param in format.Information)
			{
				if (param.Kind == (int)_kind && param.Type == (int)_type && param.Sub == (int)_sub && param.Index == _index)
				{
					fAttributeResonanceRate = param.AttributeResonanceRate;
					return true;
				}
			}
			return false;
		}

		public static bool GetRate_SpecialEquipmentAllAttributeResonance(Definition.Item.KindID _kind, Definition.Item.TypeID _type, Definition.Item.SubID _sub, int _index, out float fAllAttributeResonanceRate, out float fAllAttributeResonanceLimitRate)
		{
			// Both out values start at -1 and are only replaced together from the first row that
			// matches.
			fAllAttributeResonanceRate = -1f;
			fAllAttributeResonanceLimitRate = -1f;
			SpecialEquipment_AllAttributeResonance.Format format = Get<SpecialEquipment_AllAttributeResonance.Format>(RegulationID.SPECIALEQUIPMENT_ALLATTRIBUTERESONANCE);
			if (format == null)
			{
				return false;
			}
			foreach (SpecialEquipment_AllAttributeResonance.Information param in format.Information)
			{
				if (param.Kind == (int)_kind && param.Type == (int)_type && param.Sub == (int)_sub && param.Index == _index)
				{
					fAllAttributeResonanceRate = param.AllAttributeResonanceRate;
					fAllAttributeResonanceLimitRate = param.AllAttributeResonanceLimitRate;
					return true;
				}
			}
			return false;
		}

		public static SpecialEquipment_LimitBreakUnit.Information GetInformation_SpecialEquipmentLimitBreakUnit(Definition.Item.KindID _kind, Definition.Item.TypeID _type, Definition.Item.SubID _sub, int _index)
		{
			// First limit-break row for the item, whatever its CP and resist fields hold.
			SpecialEquipment_LimitBreakUnit.Information information = null;
			SpecialEquipment_LimitBreakUnit.Format format = Get<SpecialEquipment_LimitBreakUnit.Format>(RegulationID.SPECIALEQUIPMENT_LIMITBREAKUNIT);
			if (format == null)
			{
				return null;
			}
			foreach (SpecialEquipment_LimitBreakUnit.Information param in format.Information)
			{
				if (param.Kind == (int)_kind && param.Type == (int)_type && param.Sub == (int)_sub && param.Index == _index)
				{
					information = param;
					break;
				}
			}
			return information;
		}

		public static SpecialEquipment_LimitBreakUnit.Information GetInformation_SpecialEquipmentLimitBreakUnit_CP(Definition.Item.KindID _kind, Definition.Item.TypeID _type, Definition.Item.SubID _sub, int _index)
		{
			// Skips rows for the item whose CPLimitBreak is 0 and keeps scanning. For example, if
			// an item's first row has CP 0 and its second has CP 5, the second row is returned.
			SpecialEquipment_LimitBreakUnit.Information information = null;
			SpecialEquipment_LimitBreakUnit.Format format = Get<SpecialEquipment_LimitBreakUnit.Format>(RegulationID.SPECIALEQUIPMENT_LIMITBREAKUNIT);
			if (format == null)
			{
				return null;
			}
			foreach (SpecialEquipment_LimitBreakUnit.Information param in format.Information)
			{
				if (param.Kind == (int)_kind && param.Type == (int)_type && param.Sub == (int)_sub && param.Index == _index)
				{
					if (param.CPLimitBreak == 0)
					{
						continue;
					}
					information = param;
					break;
				}
			}
			return information;
		}

		public static SpecialEquipment_LimitBreakUnit.Information GetInformation_SpecialEquipmentLimitBreakUnit_ResistAbnormal(Definition.Item.KindID _kind, Definition.Item.TypeID _type, Definition.Item.SubID _sub, int _index)
		{
			// Returns the first row for the item with a nonzero AbnormalResistValue, so one item
			// can have separate CP and resist rows.
			SpecialEquipment_LimitBreakUnit.Format format = Get<SpecialEquipment_LimitBreakUnit.Format>(RegulationID.SPECIALEQUIPMENT_LIMITBREAKUNIT);
			if (format == null)
			{
				return null;
			}
			foreach (SpecialEquipment_LimitBreakUnit.Information param in format.Information)
			{
				if (param.Kind == (int)_kind && param.Type == (int)_type && param.Sub == (int)_sub && param.Index == _index && param.AbnormalResistValue != 0)
				{
					return param;
				}
			}
			return null;
		}

        //-----------------------------------------------------

		public static Tutorial_BaseParameter.Information GetInfomation_TutorialBaseParameter(TutorialSettingInfo.BaseParameterID _BaseParameterID) {
			// Matches ParameterName against the enum member's name as given by ToString. Renaming
			// an enum member breaks the lookup unless the table is renamed too.
			Tutorial_BaseParameter.Information information = null;
			Tutorial_BaseParameter.Format format = Get<Tutorial_BaseParameter.Format>(RegulationID.TUTORIAL_BASEPARAMETER);
			if (format == null) {
				return null; 
			}
			foreach (Tutorial_BaseParameter.Information param in format.Information) {
				if (param.ParameterName == _BaseParameterID.ToString()) {
					information = param;
					break;
				}
			}
			return information;
		}

		public static Tutorial_EnemyPosition.Information GetInfomation_TutorialEnemyPosition(uint _ID) {
			// First enemy-position row with the ID, or null.
			Tutorial_EnemyPosition.Information information = null;
			Tutorial_EnemyPosition.Format format = Get<Tutorial_EnemyPosition.Format>(RegulationID.TUTORIAL_ENEMYPOSITION);
			if (format == null) {
				return null; 
			}
			foreach (Tutorial_EnemyPosition.Information param in format.Information) {
				if (param.ID == _ID) {
					information = param;
					break;
				}
			}
			return information;
		}

		public static Tutorial_PlayerPosition.Information GetInfomation_TutorialPlayerPosition(uint _ID) {
			// First player-position row with the ID, or null.
			Tutorial_PlayerPosition.Information information = null;
			Tutorial_PlayerPosition.Format format = Get<Tutorial_PlayerPosition.Format>(RegulationID.TUTORIAL_PLAYERPOSITION);
			if (format == null) {
				return null; 
			}
			foreach (Tutorial_PlayerPosition.Information param in format.Information) {
				if (param.ID == _ID) {
					information = param;
					break;
				}
			}
			return information;
		}

        //-----------------------------------------------------

		public static FriendAssist_ClassSkill.Information GetInformation_FriendAssistClassSkill(Definition.ArksClass _arksClass) {
			// Matches the class's int value against ClassID and returns the first row, or null.
			FriendAssist_ClassSkill.Information information = null;
			FriendAssist_ClassSkill.Format format = Get<FriendAssist_ClassSkill.Format>(RegulationID.FRIENDASSIST_CLASSSKILL);
			if (format == null) {
				return null; 
			}
			// A table whose row array is null returns null here instead of throwing in the
			// foreach.
			if(SystemError.IsCheck(format.Information != null, SystemErrorCode.UID.CODE_0694, " format.Information is null", false)){
				return null;
			}
			foreach (FriendAssist_ClassSkill.Information param in format.Information) {
				if (param.ClassID == (int)_arksClass) {
					information = param;
					break;
				}
			}
			return information;
		}

		//-----------------------------------------------------

		public static Weaponoid_Boost.Information GetInformationByChipIndex_WeaponoidBoost( Definition.Item.KindID _kind, Definition.Item.TypeID _type, Definition.Item.SubID _sub, int _index ) {
			// Looks up a boost by the chip's four item fields, using Chip_Kind, Chip_Type,
			// Chip_Sub and Chip_Index. It returns the first match or null.
			Weaponoid_Boost.Format tblInst = Get<Weaponoid_Boost.Format>( RegulationID.WEAPONOID_BOOST );
			if ( tblInst == null )
				return null;

			foreach ( Weaponoid_Boost.Information info in tblInst.Information ) {
				if ( info.Chip_Kind == (int)_kind &&
					 info.Chip_Type == (int)_type &&
					 info.Chip_Sub  == (int)_sub  &&
					 info.Chip_Index== _index )
					return info;
			}

			return null;
		}

		//-----------------------------------------------------

		public static List<Weaponoid_Boost.Information> GetInformationListByWeaponIndex_WeaponoidBoost( Definition.Item.KindID _kind, Definition.Item.TypeID _type, Definition.Item.SubID _sub, int _index ) {
			// Collects every boost row tied to a weapon's four item fields, in table order.
			List<Weaponoid_Boost.Information> infoList = new List<Weaponoid_Boost.Information>();

			Weaponoid_Boost.Format tblInst = Get<Weaponoid_Boost.Format>( RegulationID.WEAPONOID_BOOST );
			if ( tblInst == null ) {
				return null;
			}

			foreach ( Weaponoid_Boost.Information info in tblInst.Information ) {
				if ( info.Weapon_Kind == (int)_kind &&
					 info.Weapon_Type == (int)_type &&
					 info.Weapon_Sub == (int)_sub &&
					 info.Weapon_Index == _index ) {
					infoList.Add( info );
				}
			}

			// No matches returns null, not an empty list. The voice-assign list lookup below
			// returns an empty list in that case.
			if ( infoList.Count == 0 )
				return null;

			return infoList;
		}

		//-----------------------------------------------------

		public static Weaponoid_VoiceAssign.Information GetInformation_WeaponoidVoiceAssign( WeaponoidVoiceResource.VoiceID _voiceID ) {
			// First voice row whose VoiceID equals the enum's int value, or null.
			Weaponoid_VoiceAssign.Format tblInst = Get<Weaponoid_VoiceAssign.Format>( RegulationID.WEAPONOID_VOICEASSIGN );
			if ( tblInst == null )
				return null;

			foreach ( Weaponoid_VoiceAssign.Information info in tblInst.Information ) {
				if ( info.VoiceID == (int)_voiceID )
					return info;
			}

			return null;
		}

		public static List<Weaponoid_VoiceAssign.Information> GetInformationList_WeaponoidVoiceAssign( WeaponoidVoiceResource.PlaySceneID _playSceneID ) {
			// Collects every row for the play scene. It returns an empty list when none match and
			// null only when the table is null.
			Weaponoid_VoiceAssign.Format tblInst = Get<Weaponoid_VoiceAssign.Format>( RegulationID.WEAPONOID_VOICEASSIGN );
			if ( tblInst == null )
				return null;

			List<Weaponoid_VoiceAssign.Information> infoList = new List<Weaponoid_VoiceAssign.Information>();
			foreach ( Weaponoid_VoiceAssign.Information info in tblInst.Information ) {
				if ( info.PlaySceneID == (int)_playSceneID )
					infoList.Add( info );
			}

			return infoList;
		}

		//-----------------------------------------------------

		public static Weaponoid_IllustSize.Information GetInformation_WeaponoidIllustSize( int _weaponoidID ) {
			// The Contains guard turns an undeployed table into a null result; Get alone would
			// throw.
			if ( !Contains(RegulationID.WEAPONOID_ILLUST_SIZE) )
				return null;

			Weaponoid_IllustSize.Format tblInst = Get<Weaponoid_IllustSize.Format>( RegulationID.WEAPONOID_ILLUST_SIZE );
			if ( tblInst == null )
				return null;
			foreach ( Weaponoid_IllustSize.Information info in tblInst.Information ) {
				if ( info.WeaponoidID == _weaponoidID )
					return info;
			}
			return null;
		}

		//-----------------------------------------------------

        // Pet_AbilityList_dat
		public static Pet_AbilityList.Information GetInformation_PetAbilityList( int _potentialID ) {
			// Uses the Contains-then-Get guard, so an undeployed table or a null row array gives
			// null. It matches _potentialID against AbilityID.
			Pet_AbilityList.Format tblInst = null;
			if( Contains(RegulationID.PET_ABILITY_LIST) ) {
				tblInst = Get<Pet_AbilityList.Format>( RegulationID.PET_ABILITY_LIST );
			}
			if ( tblInst == null || tblInst.Information == null ) {
				return null;
			}
			foreach ( Pet_AbilityList.Information info in tblInst.Information ) {
				if( _potentialID == info.AbilityID ) {
					return info;
				}
			}
			return null;
		}

		//-----------------------------------------------------

        // Pet_FoodParameter_dat
		public static Pet_FoodParameter.Information GetInformation_PetFoodParameter( int _id ) {
			// Same guarded lookup, matching _id against the row ID.
			Pet_FoodParameter.Format tblInst = null;
			if( Contains(RegulationID.PET_FOOD_PARAMETER) ) {
				tblInst = Get<Pet_FoodParameter.Format>( RegulationID.PET_FOOD_PARAMETER );
			}
			if ( tblInst == null || tblInst.Information == null ) {
				return null;
			}
			foreach ( Pet_FoodParameter.Information info in tblInst.Information ) {
				if( _id == info.ID ) {
					return info;
				}
			}
			return null;
		}

		//-----------------------------------------------------

		public static Pet_SynthesisChipSetting.Information GetInformation_PetSynthesisChipSetting( int _rarety, int _element, int _limitbreak ) {
			// All three keys must match. _limitbreak is compared as an int with the row's
			// IsLimitBreak field.
			Pet_SynthesisChipSetting.Format tblInst = null;
			if( Contains(RegulationID.PET_SYNTHESISCHIP_SETTING) ) {
				tblInst = Get<Pet_SynthesisChipSetting.Format>( RegulationID.PET_SYNTHESISCHIP_SETTING );
			}
			if ( tblInst == null || tblInst.Information == null ) {
				return null;
			}
			foreach ( Pet_SynthesisChipSetting.Information info in tblInst.Information ) {
				if( _rarety==info.Rarety
				&&  _element==info.Element
				&&  _limitbreak==info.IsLimitBreak ) {
					return info;
				}
			}
			return null;
		}

		//-----------------------------------------------------

		public static Pet_SynthesisExpParameter.Information GetInformation_PetSynthesisExpParameter( int _kind, int _rarety, int _limitbreak ) {
			// Matches kind, rarity and limit-break value, returning the first matching row.
			Pet_SynthesisExpParameter.Format tblInst = null;
			if( Contains(RegulationID.PET_SYNTHESIS_EXP_PARAMETER) ) {
				tblInst = Get<Pet_SynthesisExpParameter.Format>( RegulationID.PET_SYNTHESIS_EXP_PARAMETER );
			}
			if ( tblInst == null || tblInst.Information == null ) {
				return null;
			}
			foreach ( Pet_SynthesisExpParameter.Information info in tblInst.Information ) {
				if( _kind==info.Kind
				&&  _rarety==info.Rarety
				&&  _limitbreak==info.IsLimitBreak ) {
					return info;
				}
			}
			return null;
		}

		//-----------------------------------------------------

		public static Pet_BaseSetting.Information GetInformation_PetBaseSetting( int _level ) {
			// _level is used as the array position, not compared with a row field. Levels past the
			// end return null, and a negative level throws.
			Pet_BaseSetting.Format tblInst = null;
			if( Contains(RegulationID.PET_BASE_SETTING) ) {
				tblInst = Get<Pet_BaseSetting.Format>( RegulationID.PET_BASE_SETTING );
			}
			if ( tblInst == null || tblInst.Information == null ) {
				return null;
			}
			if( _level<tblInst.Information.Length ) {
				return tblInst.Information[_level];
			}
			return null;
		}

		//-----------------------------------------------------

		private static string GetTagFromRarity(int rarity) {
			// Maps a rarity to the tag of the first row whose inclusive MinRarity..MaxRarity range
			// contains it. It returns an empty string when the table is missing or no range fits,
			// and the grind lookups below then find no row for that tag.
			GWeapon_GrindRarityTable.Format tblInst = null;
			if( Contains(Regulation.RegulationID.ENEMY_GWEAPON_GRIND_RARITYTABLE) ) {
				tblInst = Get<GWeapon_GrindRarityTable.Format>(Regulation.RegulationID.ENEMY_GWEAPON_GRIND_RARITYTABLE);
			}
			if ( tblInst == null || tblInst.Information == null ) {
				return string.Empty;
			}

			// レアリティからタグを取得する
			string tag = string.Empty;
			foreach ( GWeapon_GrindRarityTable.Information info in tblInst.Information ) {
				if ( rarity >= info.MinRarity && rarity <= info.MaxRarity ) {
					tag = info.Tag;
					break;
				}
			}

			return tag;
		}

		/// <summary>
		/// Convenience overload for the weapon's current experience, with no extra experience
		/// added.
		/// </summary>
		public static void GetPoint_GammaWeapon(
			Parameter.Item.Weapon.BaseData weapon,
			ref byte level, ref int current, ref int next, ref float grindRate ) {
			GetPoint_GammaWeapon(weapon, 0, ref level, ref current, ref next, ref grindRate);
		}
		
		/// <summary>
		/// Works out the grind level, the progress within that level, the amount still needed, and
		/// the rate for a weapon whose experience is GammaFullExp + addExp. It finds the weapon's
		/// rarity tag, walks that tag's cumulative threshold table to find the highest threshold
		/// reached, then reads the rate for that level and clamps the level to a cap taken from the
		/// magnification table. Every missing table or tag returns early with all four outputs at
		/// zero.
		/// </summary>
		public static void GetPoint_GammaWeapon(
			Parameter.Item.Weapon.BaseData weapon,
			int addExp,
			ref byte level, ref int current, ref int next, ref float grindRate ) {

			// 武器
			level = 0;
			current = 0;
			next = 0;
			grindRate = 0.0f;

			// 強化レアリティテーブルを取得
			GWeapon_GrindRarityTable.Format rarityFormat = null;
			if( Contains(Regulation.RegulationID.ENEMY_GWEAPON_GRIND_RARITYTABLE) ) {
				rarityFormat = Get<GWeapon_GrindRarityTable.Format>(Regulation.RegulationID.ENEMY_GWEAPON_GRIND_RARITYTABLE);
			}
			if ( SystemError.IsCheck( rarityFormat != null, SystemErrorCode.UID.CODE_0587,
				"Regulation.bin : GWeapon_GrindRarityTable rarityFormat is null.", false ) )
				return ;
			// IsCheck may or may not return true; this explicit test makes sure the method still
			// stops when the table is missing.
			if ( rarityFormat == null )
				return ;
			if ( SystemError.IsCheck( rarityFormat.Information != null, SystemErrorCode.UID.CODE_0587,
				"Regulation.bin : GWeapon_GrindRarityTable rarityFormat.Information is null.", false ) )
				return ;
			if ( rarityFormat.Information == null )
				return ;

			// レアリティからタグを取得する
			string tag = GetTagFromRarity( weapon.Rarity );
			foreach ( GWeapon_GrindRarityTable.Information info in rarityFormat.Information ) {
				if ( weapon.Rarity >= info.MinRarity && weapon.Rarity <= info.MaxRarity ) {
					tag = info.Tag;
					break;
				}
			}

			// 強化テーブルを取得(強化必要値)
			GWeapon_GrindTable.Format grindFormat = null;
			if( Contains(Regulation.RegulationID.ENEMY_GWEAPON_GRINDTABLE) ) {
				grindFormat = Get<GWeapon_GrindTable.Format>(Regulation.RegulationID.ENEMY_GWEAPON_GRINDTABLE);
			}
			if ( SystemError.IsCheck( grindFormat != null, SystemErrorCode.UID.CODE_0587,
				"Regulation.bin : GWeapon_GrindTable tableFormat is null.", false ) )
				return ;
			if ( grindFormat == null )
				return ;
			if ( SystemError.IsCheck( grindFormat.Information != null, SystemErrorCode.UID.CODE_0587,
				"Regulation.bin : GWeapon_GrindTable tableFormat.Information is null.", false ) )
				return ;
			if ( grindFormat.Information == null )
				return ;
			// タグに属する必要値テーブルを取得
			uint[] needTable = null;
			// Each tag owns an array of cumulative experience thresholds, one entry per level.
			foreach ( GWeapon_GrindTable.Information info in grindFormat.Information ) {
				if ( info.Tag.Equals( tag ) ) {
					needTable = info.Table;
					break;
				}
			}
			if ( needTable == null )
				return ;

			// 設定されている必要値を参照して、基本強化レベル、強化ゲージを算出
			int levelNum = 0;
			uint previousPoint = 0;
			uint needPoint = 0;
			// For example, with thresholds {100, 300, 600} and 350 experience, 100 and 300 are
			// passed. At 600 the strict-less branch sets current 350 - 300 = 50 and next 600 - 350
			// = 250, and steps levelNum back to 1, the index of the last threshold reached. With
			// 50 experience, levelNum ends at -1 with current 50 and next 50.
			for ( levelNum = 0; levelNum < needTable.Length; levelNum++ ) {
				needPoint = needTable[levelNum];
				// The same sum is computed on every pass; addExp lets callers preview the outcome
				// of gaining more experience.
				int addPoint = (int)weapon.Dynamic.GammaFullExp + addExp;
				if ( addPoint < needPoint ) {
					current = (int)( addPoint - previousPoint );
					next = (int)( needPoint - addPoint );
					levelNum--;
					break;
				}
				else if ( addPoint == needPoint ) {
					current = 0;
					if ( levelNum + 1 < needTable.Length - 1 ) {
						next = (int)( needTable[levelNum + 1] - needPoint );
					}
					break;
				}
				// If the experience is at or above every threshold, the loop runs to the end,
				// leaving levelNum equal to the array length and current and next at 0.
				previousPoint = needPoint;
			}

			// 強化倍率テーブルを取得
			GWeapon_MagnificationTable.Format magnificationFormat = null;
			if( Contains(Regulation.RegulationID.ENEMY_GWEAPON_GRINDMAGNIFICATION) ) {
				magnificationFormat = Get<GWeapon_MagnificationTable.Format>(Regulation.RegulationID.ENEMY_GWEAPON_GRINDMAGNIFICATION);
			}
			if ( SystemError.IsCheck( magnificationFormat != null, SystemErrorCode.UID.CODE_0587,
				"Regulation.bin : GWeapon_GrindMagnification magnificationFormat is null.", false ) )
				return ;
			if ( magnificationFormat == null )
				return ;
			if ( SystemError.IsCheck( magnificationFormat.Information != null, SystemErrorCode.UID.CODE_0587,
				"Regulation.bin : GWeapon_GrindMagnification magnificationFormat.Information is null.", false ) )
				return ;
			if ( magnificationFormat.Information == null )
				return ;
			// タグに属する倍率テーブルを取得
			float[] magnificationTable = null;
			// The magnification table is picked by the same tag as the threshold table, so both
			// arrays are indexed by the same level number.
			foreach ( GWeapon_MagnificationTable.Information info in magnificationFormat.Information ) {
				if ( info.Tag.Equals( tag ) ) {
					magnificationTable = info.Table;
					break;
				}
			}
			if ( SystemError.IsCheck( magnificationTable != null, SystemErrorCode.UID.CODE_0587,
				string.Format( "GetPoint_GammaWeapon : maginificationTable for {0} is null", tag ), false ) )
				return ;
			if ( magnificationTable == null )
				return ;

			// 一定以上、常に同じ値が設定されているならば、キャップレベルがあるとみなす
			byte capLevel = 0;
			// Finds the first nonzero entry that is followed by a zero, and sets the cap to one
			// past it. For example, {1.0, 1.1, 1.2, 0, 0} gives cap 3. When no nonzero entry is
			// followed by a zero, capLevel stays 0.
			for ( int i = 0; i < magnificationTable.Length; i++ ) {
				if ( i + 1 < magnificationTable.Length )
				{
					if ( magnificationTable[i] != 0.0f && magnificationTable[i + 1] == 0.0f )
					{
						capLevel = (byte)( i + 1 );
						break;
					}
				}
			}

			// 設定されている強化倍率を参照して、強化倍率を算出
			if ( levelNum >= 0 && levelNum < magnificationTable.Length - 1 ) {
				level = (byte)( levelNum + 1 );
				grindRate = magnificationTable[levelNum];
			}
			
			// 表示レベルと強化率から算出した次の閾値で、レベルが加算されるため
			// キャップレベルに達しているときは、次の閾値を0にしておく
			if (level == capLevel) {
				next = 0;
			}
			
			// この段階で、既に強化値がキャップレベルを上回っているのなら
			// キャップレベルにしておく(使用率やCP計算で使用)
			if ( levelNum >= capLevel ) {
				level = capLevel;
			}
		}

		/// <summary>
		/// Returns the MasterNo array of the first row and ignores every later row. An empty row
		/// array makes the [0] index throw.
		/// </summary>
		public static ulong[] GetMasterNO_GWeaponList() {
			GWeapon_List.Format tblInst = null;
			if( Contains(RegulationID.ENEMY_GWEAPON_GWEAPON_LIST) ) {
				tblInst = Get<GWeapon_List.Format>(RegulationID.ENEMY_GWEAPON_GWEAPON_LIST);
			}
			if ( tblInst == null || tblInst.Information == null ) {
				return null;
			}
			
			// 武器の指定が1つしかない前提かつ、
			// 強化のUIでギミックモード武器は単価されるので、
			// 0番目(何番でもいい)指定MasterNOを返す
			GWeapon_List.Information info = tblInst.Information[0];
			return info.MasterNo; 
		}

		/// <summary>
		/// Returns the grind-info row whose tag matches the weapon's rarity tag. When the rarity
		/// has no tag, the empty string matches no row and the result is null.
		/// </summary>
		public static GWeapon_GrindInfo.Information GetGammaWeaponGrindInfo( Parameter.Item.Weapon.BaseData weapon ) {
			GWeapon_GrindInfo.Information retInfo = null;

			// レアリティからタグを作成
			string tag = GetTagFromRarity(weapon.Rarity);

			// 強化情報テーブルを取得
			GWeapon_GrindInfo.Format tblInst = null;
			if( Contains(RegulationID.ENEMY_GWEAPON_GWEAPON_GRIND_INFO) ) {
				tblInst = Get<GWeapon_GrindInfo.Format>(RegulationID.ENEMY_GWEAPON_GWEAPON_GRIND_INFO);
			}
			if ( tblInst == null || tblInst.Information == null ) {
				return null;
			}

			foreach ( GWeapon_GrindInfo.Information info in tblInst.Information ) {
				if ( info.Tag.Equals( tag ) ) {
					retInfo = info;
					break;
				}
			}

			return retInfo;
		}

		/// <summary>
		/// Builds a new MasterNO from the Kind, Type, Sub and Index of the item row for the
		/// weapon's rarity tag. It returns null when the table or tag is missing.
		/// </summary>
		public static Parameter.Item.MasterNO GetGammaWeaponGrindGrinder( Parameter.Item.Weapon.BaseData weapon ) {
			Parameter.Item.MasterNO retInfo = null;

			// レアリティからタグを作成
			string tag = GetTagFromRarity(weapon.Rarity);

			// ギミック武器強化アイテムテーブルを取得
			GWeapon_GrindItem.Format tblInst = null;
			if( Contains(RegulationID.ENEMY_GWEAPON_GWEAPON_GRIND_ITEM) ) {
				tblInst = Get<GWeapon_GrindItem.Format>(RegulationID.ENEMY_GWEAPON_GWEAPON_GRIND_ITEM);
			}
			if ( tblInst == null || tblInst.Information == null ) {
				return null;
			}

			foreach ( GWeapon_GrindItem.Information info in tblInst.Information ) {
				if ( info.Tag.Equals( tag ) ) {
					Parameter.Item.MasterNO master = new Parameter.Item.MasterNO();
					master.Kind  = (Definition.Item.KindID)info.Kind;
					master.Type  = (Definition.Item.TypeID)info.Type;
					master.Sub   = (Definition.Item.SubID)info.Sub;
					// The row's Index is narrowed to ushort, so a value outside that range wraps.
					master.Index = (ushort)info.Index;
					retInfo = master;
					break;
				}
			}

			return retInfo;
		}

		/// <summary>
		/// Returns the payment for each rarity. Keys 1 to 15 start at 0, so every one of those
		/// rarities has an entry even when the table is missing.
		/// </summary>
		public static Dictionary<uint, uint> GetGammaWeaponGrindMaterialPayment() {
			Dictionary<uint, uint> retInfo = new Dictionary<uint, uint>();
			for (uint i = 1; i <= 15; ++i) {
				retInfo.Add(i, 0);
			}

			// ギミック武器強化アイテム必要数表を取得
			GWeapon_GrindPayment.Format tblInst = null;
			if( Contains(RegulationID.ENEMY_GWEAPON_GWEAPON_GRIND_PAYMENT) ) {
				tblInst = Get<GWeapon_GrindPayment.Format>(RegulationID.ENEMY_GWEAPON_GWEAPON_GRIND_PAYMENT);
			}
			if ( tblInst == null || tblInst.Information == null ) {
				return retInfo;
			}
			
			foreach (GWeapon_GrindPayment.Information info in tblInst.Information) {
				// Rows overwrite the preset values. A duplicate rarity keeps the last row, and a
				// rarity outside 1 to 15 adds a new key instead of throwing.
				retInfo[info.Rarity] = info.Payment;
			}

			return retInfo;
		}

		//-----------------------------------------------------

		public static Ring_LevelExpSetting.Information GetInformationByRingLv_RingLevelExpSetting( int _ringLevel ) {
			// The ring level is used as the array position, not compared with a row field. A level
			// past the end returns null, and a negative level throws.
			Ring_LevelExpSetting.Format tblInst = null;
			if( Contains(RegulationID.RING_LEVELEXPSETTING) ) {
				tblInst = Get<Ring_LevelExpSetting.Format>(RegulationID.RING_LEVELEXPSETTING);
			}
			if ( tblInst == null || tblInst.Information == null ) {
				return null;
			}
			if( _ringLevel<tblInst.Information.Length ) {
				return tblInst.Information[_ringLevel];
			}
			return null;
		}

		/// <summary>
		/// Walks rows in order and keeps the last row whose AccumulationExp is at or below
		/// _ringExp. Example: rows 0, 100 and 300 with exp 150 give the row at 100. Exp below the
		/// first row's value returns null. Exp at or above every row gives the last row.
		/// </summary>
		public static Ring_LevelExpSetting.Information GetInformationByRingExp_RingLevelExpSetting( uint _ringExp ) {
			Ring_LevelExpSetting.Format tblInst = null;
			if( Contains(RegulationID.RING_LEVELEXPSETTING) ) {
				tblInst = Get<Ring_LevelExpSetting.Format>(RegulationID.RING_LEVELEXPSETTING);
			}
			if ( tblInst == null || tblInst.Information == null ) {
				return null;
			}
			Ring_LevelExpSetting.Information retInfo = null;
			foreach( Ring_LevelExpSetting.Information info in tblInst.Information ) {
				// The early return only works if rows are sorted by ascending AccumulationExp.
				// With unsorted rows the walk stops at the first row above _ringExp, even if later
				// rows are lower.
				if( _ringExp<info.AccumulationExp ) {
					return retInfo;
				}
				retInfo = info;
			}
			return retInfo;
		}

		/// <summary>
		/// Returns the Value of the first row with ID 0, cast to int. It returns 0 when that row or
		/// the table is missing.
		/// </summary>
		public static int GetCount_RingMaxGrindSetting() {
			Ring_MaxGrindSetting.Format tblInst = null;
			if( Contains(RegulationID.RING_MAXGRINDSETTING) ) {
				tblInst = Get<Ring_MaxGrindSetting.Format>(RegulationID.RING_MAXGRINDSETTING);
			}
			if ( tblInst != null && tblInst.Information != null ) {
				foreach( Ring_MaxGrindSetting.Information info in tblInst.Information ) {
					if( info.ID==0 ) {
						return (int)info.Value;
					}
				}	
			}
			return 0;
		}

        //-----------------------------------------------------

		public static BGM_NormalParameter.Information GetInformation_BGMNormalParameter_Field( uint _mapID ) {
			// The field variant reads the _01 table and the battle variant reads the _02 table;
			// both match the map ID against Number.
			return GetInformation_BGMNormalParameter( RegulationID.BGM_NORMALPARAMETER_01, _mapID );
		}

		public static BGM_NormalParameter.Information GetInformation_BGMNormalParameter_Battle( uint _mapID ) {
			return GetInformation_BGMNormalParameter( RegulationID.BGM_NORMALPARAMETER_02, _mapID );
		}

		/// <summary>
		/// First row whose Number equals the map ID, or null.
		/// </summary>
		private static BGM_NormalParameter.Information GetInformation_BGMNormalParameter(RegulationID _regulationID, uint _mapID ) {
			BGM_NormalParameter.Information information = null;
			BGM_NormalParameter.Format format = Get<BGM_NormalParameter.Format>( _regulationID );
			if( format==null ) {
				return information;
			}
			foreach( BGM_NormalParameter.Information info in format.Information ) {
				if( info.Number==_mapID ) {
					information = info;
					break;
				}
			}
			return information;
		}

        //-----------------------------------------------------

		public static BGM_BossParameter.Information GetInformation_BGMBossParameter( int _enemyID ) {
			// First boss row for the enemy ID, or null.
			BGM_BossParameter.Information information = null;
			BGM_BossParameter.Format format = Get<BGM_BossParameter.Format>( RegulationID.BGM_BOSSPARAMETER_01 );
			if( format==null ) {
				return information;
			}
			foreach( BGM_BossParameter.Information info in format.Information ) {
				if( info.EnemyID==_enemyID ) {
					information = info;
					break;
				}
			}
			return information;
		}

        //-----------------------------------------------------

        public static WeaponSpecific.Information GetInformation_WeaponSpecific( RegulationID _regulationID, int _index ) {
			// The table is chosen by the caller, usually through GetRegulationID_WeaponSpecific.
			// It returns the first row whose Index equals _index.
			WeaponSpecific.Information information = null;

			WeaponSpecific.Format format = Get<WeaponSpecific.Format>( _regulationID );
			if( format==null ) {
				return information;
			}

			foreach( WeaponSpecific.Information info in format.Information ) {
				if( info.Index==_index ) {
					information = info;
					break;
				}
			}

			return information;
		}
		//-----------------------------------------------------
		
		public static Dictionary<long,WeaponAvatarModel.Information> GetInformationDict_WeaponAvatarModel() {
		
			// Merges every weapon type's avatar table into one dictionary keyed by MasterNO. Only
			// type IDs 1 to 25 that GetRegulationID_WeaponAvatarModel maps to a table are read,
			// and null rows are skipped.
			Dictionary<long,WeaponAvatarModel.Information> dict = new Dictionary<long,WeaponAvatarModel.Information>();
			
			for(int typeID=1; typeID<=25; typeID++) {
			
				RegulationID regID = GetRegulationID_WeaponAvatarModel((Definition.Item.TypeID)typeID);
				if( regID == RegulationID.NONE ) continue;
				
				// Get has no Contains guard here, so a mapped table that was not deployed throws
				// instead of being skipped.
				WeaponAvatarModel.Format format = Get<WeaponAvatarModel.Format>( regID );
				if( format==null ) continue;
				
				foreach( WeaponAvatarModel.Information info in format.Information ) {
					if( info!=null) {
						// Add throws on a MasterNO that appears twice across all the merged
						// tables, not just within one table.
						dict.Add(info.MasterNO,info);
					}
				}
			}
			
			return dict;
		}
		
		
		//-----------------------------------------------------
	
		public static WeaponAvatarModel.Information GetWeaponAvatarModelByMasterNo( long masterNo ) {
		
			// The default is a new, empty Information object, so this method returns that object
			// instead of null when the type has no table or the number has no row.
			WeaponAvatarModel.Information ret = new WeaponAvatarModel.Information();
			
			// The weapon type comes from decoding the long master number, and that type picks
			// which avatar table to search.
			Definition.Item.TypeID typeID = ItemSerializer.MasterNO.LongToMasterNO(masterNo).Type;
			
			RegulationID regID = GetRegulationID_WeaponAvatarModel( typeID );
			if( regID == RegulationID.NONE ) return ret;
			
			WeaponAvatarModel.Format format = Get<WeaponAvatarModel.Format>( regID );
			if( format==null ) return ret;
			
			foreach( WeaponAvatarModel.Information info in format.Information ) {
				if( info != null && info.MasterNO == masterNo ) {
					ret = info;
					break;
				}
			}
			
			return ret;
		}
		
		//-----------------------------------------------------

		public static UniqueIcon.Information GetInformation_UniqueIcon( int _kind, int _type, int _sub, int _index ) {
			// Matches the four item fields as plain ints and returns the first matching row, or
			// null.
			UniqueIcon.Information information = null;

			UniqueIcon.Format format = Get<UniqueIcon.Format>( RegulationID.UNIQUEICON );
			if( format==null ) {
				return information;
			}

			foreach( UniqueIcon.Information info in format.Information ) {
				if( info.Kind==_kind && info.Type==_type && info.Sub==_sub && info.Index==_index ) {
					information = info;
					break;
				}
			}

			return information;
		}

        //-----------------------------------------------------

        public static int GetID_MapID( string _stage ) {
			// An unmatched stage, or a null table, returns 310 instead of an error value.
			int number = 310;
			Map_ID.Format format = Get<Map_ID.Format>( RegulationID.MAP_ID );
			if( format==null ) {
				return number;
			}

			foreach( Map_ID.Information info in format.Information ) {
				if( info.Assign==_stage ) {
					number = info.Number;
					break;
				}
			}

			return number;
		}

		//-----------------------------------------------------

        public static Map_IndividualSetting.Information GetInformation_MapIndividualSetting( int _MapID )
        {
            // First row whose MapID equals _MapID, or null.
            Map_IndividualSetting.Information information = null;
            Map_IndividualSetting.Format format = Get<Map_IndividualSetting.Format>(RegulationID.MAP_INDIVIDUALSETTING);
            if (format == null)
            {
                return information;
            }
            foreach (Map_IndividualSetting.Information info in format.Information)
            {
                if (info.MapID == _MapID)
                {
                    information = info;
                    break;
                }
            }
            return information;
		}

		//-----------------------------------------------------

		public static Fog_Setting.Information GetInformation_Fog( uint _id, uint _type ) {
			// Both ID and Type must match; it returns the first such row, or null.
			Fog_Setting.Information information = null;
			Fog_Setting.Format format = Get<Fog_Setting.Format>( RegulationID.FOG_SETTING );
			if( format==null ) {
				return information;
			}
			foreach( Fog_Setting.Information info in format.Information ) {
				if( info.ID==_id && info.Type==_type ) {
					information = info;
					break;
				}
			}
			return information;
		}

		//-----------------------------------------------------

        // BattleBotモードのオートプレイカードデータ
        public static List<BattleBot_PlayerSetting.Information> GetInformationList_BattleBotPlayerSetting()
        {
		    BattleBot_PlayerSetting.Format tblInst = null;
		    if( Contains(RegulationID.BATTLEBOT_PLAYERSETTING) ) {
			    tblInst = Get<BattleBot_PlayerSetting.Format>( RegulationID.BATTLEBOT_PLAYERSETTING );
		    }
		    if ( tblInst == null || tblInst.Information == null ) {
			    return null;
		    }
            // Copies the row references into a new list, so callers can add or remove items
            // without touching the deployed array. The rows themselves are still shared.
            return new List<BattleBot_PlayerSetting.Information>(tblInst.Information);
        }

		//-----------------------------------------------------

		public static IndividualItemDetail_Setting.Information GetInformation_IndividualItemDetailSetting( int _kind, int _type, int _sub, int _index ) {
			// Matches the four item fields and returns the first matching row, or null.
			IndividualItemDetail_Setting.Information information = null;
			IndividualItemDetail_Setting.Format format = Get<IndividualItemDetail_Setting.Format>( RegulationID.INDIVIDUALITEMDETAIL_SETTING );
			if( format==null ) return information;
			foreach( IndividualItemDetail_Setting.Information info in format.Information ) {
                if (info.Kind == _kind && info.Type == _type && info.Sub == _sub && info.Index == _index) {
					information = info;
					break;
				}
			}
			return information;
		}

		//-----------------------------------------------------

        public static EvolutionMaterial.Information GetInfomation_EvolutionMaterial(int _idx) {
            // First row whose Idx equals _idx, or null.
            EvolutionMaterial.Information information = null;
            EvolutionMaterial.Format format = Get<EvolutionMaterial.Format>(RegulationID.EVOLUTIONMATERIAL);
            if (format == null) {
                return null; 
            }
            foreach (EvolutionMaterial.Information param in format.Information) {
                if (param.Idx == _idx) {
                    information = param;
                    break;
                }
            }
            return information;
        }

        //-----------------------------------------------------
 
        public static EWeaponoid_EnemyLvEnduranceValue.Information GetInformation_EWeaponoid_EnemyLvEnduranceValue( uint _EnemyLevel ) {
			// Returns the first row whose EnemyLevel is at or above the requested level. When the
			// requested level is above every row, it returns the last row. For example, with rows
			// 10, 20 and 30, level 15 gives the row at 20 and level 40 gives the row at 30. This
			// relies on rows sorted by ascending EnemyLevel.
			EWeaponoid_EnemyLvEnduranceValue.Format tblInst = null;
			if( Contains(RegulationID.EWEAPONOID_ENEMYLVENDURANCEVALUE) ) {
				tblInst = Get<EWeaponoid_EnemyLvEnduranceValue.Format>( RegulationID.EWEAPONOID_ENEMYLVENDURANCEVALUE );
			}
			if ( tblInst == null || tblInst.Information == null ) {
				return null;
			}
            EWeaponoid_EnemyLvEnduranceValue.Information ret = null;
            for (int i = 0; i < tblInst.Information.Length; i++) {
                // A row that is not of this Information type becomes null through the as-cast, and
                // reading its EnemyLevel then throws.
                ret = tblInst.Information[i] as EWeaponoid_EnemyLvEnduranceValue.Information;
                if (_EnemyLevel <= ret.EnemyLevel) {
                    return ret;
                }
            }
			return ret;
		}

		//-----------------------------------------------------
 
        public static EWeaponoid_ChipBaseData.Information GetInformation_EWeaponoid_ChipBaseData( uint _EnemyServerID ) {
			// First chip row whose EnemyServerID matches, or null.
			EWeaponoid_ChipBaseData.Format tblInst = null;
			if( Contains(RegulationID.EWEAPONOID_CHIPBASEDATA) ) {
				tblInst = Get<EWeaponoid_ChipBaseData.Format>( RegulationID.EWEAPONOID_CHIPBASEDATA );
			}
			if ( tblInst == null || tblInst.Information == null ) {
				return null;
			}
			foreach ( EWeaponoid_ChipBaseData.Information info in tblInst.Information ) {
				if( _EnemyServerID == info.EnemyServerID ) {
					return info;
				}
			}
			return null;
		}

		//-----------------------------------------------------
 
        public static EWeaponoid_ChipAbilityData.Information GetInformation_EWeaponoid_ChipAbilityData( int _AbilityID ) {
			// First ability row whose AbilityID matches, or null.
			EWeaponoid_ChipAbilityData.Format tblInst = null;
			if( Contains(RegulationID.EWEAPONOID_CHIPABILITYDATA) ) {
				tblInst = Get<EWeaponoid_ChipAbilityData.Format>( RegulationID.EWEAPONOID_CHIPABILITYDATA );
			}
			if ( tblInst == null || tblInst.Information == null ) {
				return null;
			}
			foreach ( EWeaponoid_ChipAbilityData.Information info in tblInst.Information ) {
				if( _AbilityID == info.AbilityID ) {
					return info;
				}
			}
			return null;
		}

		//-----------------------------------------------------
 
        public static EWeaponoid_BarrierAtkCoeff.Information GetInformation_EWeaponoid_BarrierAtkCoeff( RegulationID _RegulationID, string _TargetAttackSpecificID ) {
            // Which coefficient table to read comes from the caller. NONE returns null before the
            // Contains check.
            if( _RegulationID == RegulationID.NONE ) return null;

			EWeaponoid_BarrierAtkCoeff.Format tblInst = null;
			if( Contains(_RegulationID) ) {
				tblInst = Get<EWeaponoid_BarrierAtkCoeff.Format>( _RegulationID );
			}
			if ( tblInst == null || tblInst.Information == null ) {
				return null;
			}

			// The attack ID is matched as an exact string with ==.
			foreach ( EWeaponoid_BarrierAtkCoeff.Information info in tblInst.Information ) {
				if( _TargetAttackSpecificID == info.AttackSpecificID ) {
					return info;
				}
			}
			return null;
		}

		//-----------------------------------------------------
 
		public static int GetWeaponoidID_LeisurePhotonDice( int _CharacterID ) {
			// Returns -1 when the character has no row. This method calls Get without Contains, so
			// an undeployed table throws.
			Leisure_PhotonDice_ChallengerID.Format format = Get<Leisure_PhotonDice_ChallengerID.Format>( RegulationID.LEISURE_PHANTONDICE_CHALLENGERID );
			if( format != null ) {
				foreach( Leisure_PhotonDice_ChallengerID.Information info in format.Information ) {
					if( info.CharacterID == _CharacterID ) {
						return info.WeaponoidID;
					}
				}
			}
			return -1;
		}

		//-----------------------------------------------------
 
		public static string GetVoiceFileName_LeisurePhotonDice( int _CharacterID, int _PurposeID ) {
			// Both the character and the purpose must match. It returns an empty string when no
			// row does.
			Leisure_PhotonDice_ChallengerVoice.Format format = Get<Leisure_PhotonDice_ChallengerVoice.Format>( RegulationID.LEISURE_PHANTONDICE_VOICE );
			if( format != null ) {
				foreach( Leisure_PhotonDice_ChallengerVoice.Information info in format.Information ) {
					if( info.CharacterID == _CharacterID && info.PurposeID == _PurposeID ) {
						return info.VoiceFileName;
					}
				}
			}
			return string.Empty;
		}

		//-----------------------------------------------------
 
        public static Ghost_BaseSetting.Information GetInformation_GhostBaseSetting( string _ParameterID ) {
			// First row whose ParameterID string matches exactly, or null.
			Ghost_BaseSetting.Format tblInst = null;
			if( Contains(RegulationID.GHOST_BASESETTING) ) {
				tblInst = Get<Ghost_BaseSetting.Format>( RegulationID.GHOST_BASESETTING );
			}
			if ( tblInst == null || tblInst.Information == null ) {
				return null;
			}

			foreach ( Ghost_BaseSetting.Information info in tblInst.Information ) {
				if( _ParameterID == info.ParameterID ) {
					return info;
				}
			}
			return null;
		}

		//-----------------------------------------------------
 
        public static Ghost_GaugeAccumulateCoeff.Information GetInformation_Ghost_GaugeAccumulateCoeff( RegulationID _RegulationID, string _TargetAttackSpecificID ) {
            // Same shape as the barrier coefficient lookup: the table is chosen by the caller, and
            // NONE returns null.
            if( _RegulationID == RegulationID.NONE ) return null;

			Ghost_GaugeAccumulateCoeff.Format tblInst = null;
			if( Contains(_RegulationID) ) {
				tblInst = Get<Ghost_GaugeAccumulateCoeff.Format>( _RegulationID );
			}
			if ( tblInst == null || tblInst.Information == null ) {
				return null;
			}

			foreach ( Ghost_GaugeAccumulateCoeff.Information info in tblInst.Information ) {
				if( _TargetAttackSpecificID == info.AttackSpecificID ) {
					return info;
				}
			}
			return null;
		}

		//-----------------------------------------------------
 
        public static float GetInformation_Ghost_AttackCoeff_PhotonArts(Definition.SpAttackID _SpAttackID)
        {
            // Reads GHOST_ATTACK_COEFF_A. It returns -1.0 when the table or the row is missing.
            Ghost_AttackCoeff.Format tblInst = null;
            if (Contains(RegulationID.GHOST_ATTACK_COEFF_A))
            {
                tblInst = Get<Ghost_AttackCoeff.Format>(RegulationID.GHOST_ATTACK_COEFF_A);
            }
            if (tblInst == null || tblInst.Information == null)
            {
                return -1.0f;
            }

            foreach (Ghost_AttackCoeff.Information info in tblInst.Information)
            {
                if (_SpAttackID == (Definition.SpAttackID)info.SpAttackID)
                {
                    return info.AttackCoeff;
                }
            }

            return -1.0f;
        }

		//-----------------------------------------------------
 
        public static float GetInformation_Ghost_AttackCoeff_Technic(Definition.SpAttackID _SpAttackID) {
			// Reads GHOST_ATTACK_COEFF_B and returns -1.0 when the table or the row is missing,
			// the same way as the _A lookup.
			Ghost_AttackCoeff.Format tblInst = null;
			if( Contains(RegulationID.GHOST_ATTACK_COEFF_B) ) {
				tblInst = Get<Ghost_AttackCoeff.Format>( RegulationID.GHOST_ATTACK_COEFF_B );
			}
			if ( tblInst == null || tblInst.Information == null ) {
				return -1.0f;
			}

			foreach ( Ghost_AttackCoeff.Information info in tblInst.Information ) {
				if( _SpAttackID == (Definition.SpAttackID)info.SpAttackID ) {
					return info.AttackCoeff;
				}
			}

			return -1.0f;
		}

		//-----------------------------------------------------
 
        public static InvalidCombination_LinkSkillSetting.Information GetInformation_InvalidCombination_LinkSkillSetting( int _ChipAbilityID ) {
            // First row whose ChipAbilityID matches, or null.
            InvalidCombination_LinkSkillSetting.Information information = null;
            InvalidCombination_LinkSkillSetting.Format format = Get<InvalidCombination_LinkSkillSetting.Format>( RegulationID.INVALIDCOMBINATION_LINKSKILLSETTING );
            if( format==null ) {
                return information;
            }
            foreach( InvalidCombination_LinkSkillSetting.Information info in format.Information ) {
                if( info.ChipAbilityID==_ChipAbilityID ) {
                    information = info;
                    break;
                }
            }
            return information;
		}

		//-----------------------------------------------------

        public static EnemyAttachmentSetting.Information GetInformation_EnemyAttachmentSetting( uint _EnemyServerID ) {
            // First attachment row whose EnemyServerID matches, or null.
            EnemyAttachmentSetting.Information information = null;
            EnemyAttachmentSetting.Format format = Get<EnemyAttachmentSetting.Format>( RegulationID.ENEMYATTACHMENTSETTING );
            if( format==null ) {
                return information;
            }
            foreach( EnemyAttachmentSetting.Information info in format.Information ) {
                if( info.EnemyServerID==_EnemyServerID ) {
                    information = info;
                    break;
                }
            }
            return information;
		}

		//-----------------------------------------------------

        public static CustomizeDisc_Technic.Information GetTechnicCustomizeDiscRecipeParameter(Definition.Item.SubID _sub, short index, short recipeType, short recipeLank) {
            // Reads the CUSTOMIZEDISC_SUPPORTARTS table and matches the SubID as a short together
            // with index, recipe type and recipe rank. It returns null when the table is missing
            // or no row matches.
            CustomizeDisc_Technic.Information information = null;

            CustomizeDisc_Technic.Format tblInst = null;
            if (Contains(RegulationID.CUSTOMIZEDISC_SUPPORTARTS)){
                tblInst = Get<CustomizeDisc_Technic.Format>(RegulationID.CUSTOMIZEDISC_SUPPORTARTS);
            }

            if (tblInst == null || tblInst.Information==null ) {
                return information;
            }

            foreach (CustomizeDisc_Technic.Information info in tblInst.Information) {
                if (info.ItemSub == (short)_sub && info.ItemIndex == index && info.RecipeType == recipeType && info.RecipeLank == recipeLank) {
                    information = info;
                    break;
                }
            }

            return information;
		}

		//-----------------------------------------------------

        public static CustomizeDisc_PA.Information GetPACustomizeDiscRecipeParameter(Definition.Item.SubID _sub, short index, short recipeType, short recipeLank) {
            // Same four-key match as the Technic lookup, over the CUSTOMIZEDISC_PHANTOMARTS table.
            CustomizeDisc_PA.Information information = null;

            CustomizeDisc_PA.Format tblInst = null;
            if (Contains(RegulationID.CUSTOMIZEDISC_PHANTOMARTS)){
                tblInst = Get<CustomizeDisc_PA.Format>(RegulationID.CUSTOMIZEDISC_PHANTOMARTS);
            }

            if (tblInst == null || tblInst.Information==null) {
                return information;
            }

            foreach (CustomizeDisc_PA.Information info in tblInst.Information) {
                if (info.ItemSub == (short)_sub && info.ItemIndex == index && info.RecipeType == recipeType && info.RecipeLank == recipeLank) {
                    information = info;
                    break;
                }
            }

            return information;
		}

		//-----------------------------------------------------

		public static BuildParameter_Accessory.BillboardParameter GetBuildParameterAccessoryBillboard( int _assignID ) {
			// Starts from IsFound false, zero position and rotation, and unit scale. A caller that
			// skips the IsFound check gets a neutral transform.
			BuildParameter_Accessory.BillboardParameter param = new BuildParameter_Accessory.BillboardParameter();
			param.IsFound = false;
			param.Position = Vector3.zero;
			param.Rotate = Vector3.zero;
			param.Scale = Vector3.one;
		
			BuildParameter_Accessory.Format tblInst = null;
			if( Contains(RegulationID.BUILDPARAMETER_ACCESSORY) ) {
				tblInst = Get<BuildParameter_Accessory.Format>( RegulationID.BUILDPARAMETER_ACCESSORY );
			}
			if ( tblInst == null || tblInst.Information == null ) {
				return param;
			}

			foreach ( BuildParameter_Accessory.Information info in tblInst.Information ) {
				// Only rows for this assign ID with the Billboard type qualify. Rows with another
				// TypeID for the same assign ID are passed over.
				if ( info.AssignID == _assignID && info.TypeID == (int)BuildParameter_Accessory.TypeID.Billboard ) {
					BuildParameter_Accessory.BillboardInformation td = info.TypeInformation as BuildParameter_Accessory.BillboardInformation;
					// A matching row whose TypeInformation is not BillboardInformation is skipped,
					// and the search goes on to later rows.
					if( td==null ) continue;
					
					param.IsFound = true;
					param.Position = new Vector3( td.PositionX, td.PositionY, td.PositionZ );
					param.Rotate   = new Vector3( td.RotateX, td.RotateY, td.RotateZ );
					param.Scale    = new Vector3( td.ScaleX, td.ScaleY, td.ScaleZ );
					break;
				}
			}

			return param;
		}
		
				
		//-----------------------------------------------------
		//
		// ユーティリティ
		//
		//-----------------------------------------------------

		//-----------------------------------------------------
		
		// 武器特有パラメータを返す
		public static WeaponSpecific.Information GetRegulationID_WeaponSpecific( Definition.WeaponType _weaponType, int _index  ) {
			// Routes each weapon type to its WeaponSpecific table and returns that table's row for
			// _index. WeaponType.Min reads the sword table. A weapon type not listed here returns
			// null.
			WeaponSpecific.Information ret = null;
			switch( _weaponType ) {
			case Definition.WeaponType.Min:				ret = GetInformation_WeaponSpecific( RegulationID.WEAPONSPECIFIC_SWORD,          _index  ); break;
			case Definition.WeaponType.WiredLance:		ret = GetInformation_WeaponSpecific( RegulationID.WEAPONSPECIFIC_WIREDLANCE,     _index  ); break;
			case Definition.WeaponType.Partizan:		ret = GetInformation_WeaponSpecific( RegulationID.WEAPONSPECIFIC_PARTIZAN,       _index  ); break;
			case Definition.WeaponType.TwinDagger:		ret = GetInformation_WeaponSpecific( RegulationID.WEAPONSPECIFIC_TWINDAGGER,     _index  ); break;
			case Definition.WeaponType.DoubleSaber:		ret = GetInformation_WeaponSpecific( RegulationID.WEAPONSPECIFIC_DOUBLESABER,    _index  ); break;
			case Definition.WeaponType.Knuckle:			ret = GetInformation_WeaponSpecific( RegulationID.WEAPONSPECIFIC_KNUCKLE,        _index  ); break;
			case Definition.WeaponType.GunSlash:		ret = GetInformation_WeaponSpecific( RegulationID.WEAPONSPECIFIC_GUNSLASH,       _index  ); break;
			case Definition.WeaponType.AssaultRifle:	ret = GetInformation_WeaponSpecific( RegulationID.WEAPONSPECIFIC_ASSAULTRIFLE,   _index  ); break;
			case Definition.WeaponType.Launcher:		ret = GetInformation_WeaponSpecific( RegulationID.WEAPONSPECIFIC_LAUNCHER,       _index  ); break;
			case Definition.WeaponType.TwinMachineGun:	ret = GetInformation_WeaponSpecific( RegulationID.WEAPONSPECIFIC_TWINMACHINEGUN, _index  ); break;
			case Definition.WeaponType.Rod:				ret = GetInformation_WeaponSpecific( RegulationID.WEAPONSPECIFIC_ROD,            _index  ); break;
			case Definition.WeaponType.Talis:			ret = GetInformation_WeaponSpecific( RegulationID.WEAPONSPECIFIC_TALIS,          _index  ); break;
			case Definition.WeaponType.Wand:			ret = GetInformation_WeaponSpecific( RegulationID.WEAPONSPECIFIC_WAND,           _index  ); break;
			case Definition.WeaponType.Katana:			ret = GetInformation_WeaponSpecific( RegulationID.WEAPONSPECIFIC_KATANA,         _index  ); break;
			case Definition.WeaponType.BulletBow:		ret = GetInformation_WeaponSpecific( RegulationID.WEAPONSPECIFIC_BulletBow,      _index  ); break;
			case Definition.WeaponType.JetBoots:		ret = GetInformation_WeaponSpecific( RegulationID.WEAPONSPECIFIC_JETBOOTS,       _index  ); break;
			case Definition.WeaponType.DualBlade:		ret = GetInformation_WeaponSpecific( RegulationID.WEAPONSPECIFIC_DUALBLADE,      _index  ); break;
			}
			return ret;
		}

		//-----------------------------------------------------
		
		// 武器のアバターモデルパラメータのRegulationIDを返す
		public static RegulationID GetRegulationID_WeaponAvatarModel( Definition.Item.TypeID _typeID  ) {
			// Returns NONE for any type without an avatar table.
			// GetInformationDict_WeaponAvatarModel and GetWeaponAvatarModelByMasterNo rely on NONE
			// to skip such types.
			RegulationID ret = RegulationID.NONE;
			switch( _typeID ) {
			case Definition.Item.TypeID.WeaponSword:		ret = RegulationID.WEAPONAVATARMODEL_SWORD;			break;
			case Definition.Item.TypeID.WeaponWiredLance:	ret = RegulationID.WEAPONAVATARMODEL_WIREDLANCE;	break;
			case Definition.Item.TypeID.WeaponPartizan:		ret = RegulationID.WEAPONAVATARMODEL_PARTIZAN;		break;
			case Definition.Item.TypeID.WeaponTwinDagger:	ret = RegulationID.WEAPONAVATARMODEL_TWINDAGGER;	break;
			case Definition.Item.TypeID.WeaponDoubleSaber:	ret = RegulationID.WEAPONAVATARMODEL_DOUBLESABER;	break;
			case Definition.Item.TypeID.WeaponKnuckle:		ret = RegulationID.WEAPONAVATARMODEL_KNUCKLE;		break;
			case Definition.Item.TypeID.WeaponGunSlash:		ret = RegulationID.WEAPONAVATARMODEL_GUNSLASH;		break;
			case Definition.Item.TypeID.WeaponAssaultRifle:	ret = RegulationID.WEAPONAVATARMODEL_ASSAULTRIFLE;	break;
			case Definition.Item.TypeID.WeaponLauncher:		ret = RegulationID.WEAPONAVATARMODEL_LAUNCHER;		break;
			case Definition.Item.TypeID.WeaponTwinMachineGun:ret = RegulationID.WEAPONAVATARMODEL_TWINMACHINEGUN;break;
			case Definition.Item.TypeID.WeaponRod:			ret = RegulationID.WEAPONAVATARMODEL_ROD;			break;
			case Definition.Item.TypeID.WeaponTalis:		ret = RegulationID.WEAPONAVATARMODEL_TALIS;			break;
			case Definition.Item.TypeID.WeaponWand:			ret = RegulationID.WEAPONAVATARMODEL_WAND;			break;
			case Definition.Item.TypeID.WeaponKatana:		ret = RegulationID.WEAPONAVATARMODEL_KATANA;		break;
			case Definition.Item.TypeID.WeaponBulletBow:	ret = RegulationID.WEAPONAVATARMODEL_BULLETBOW;		break;
			case Definition.Item.TypeID.WeaponJetBoots:		ret = RegulationID.WEAPONAVATARMODEL_JetBoots;		break;
			case Definition.Item.TypeID.WeaponDualBlade:	ret = RegulationID.WEAPONAVATARMODEL_DUALBLADE;		break;
			case Definition.Item.TypeID.WeaponTact:			ret = RegulationID.WEAPONAVATARMODEL_TACT;			break;
			}
			return ret;
		}

		//-----------------------------------------------------
		

	}
}
