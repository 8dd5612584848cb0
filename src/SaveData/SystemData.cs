/*
 * Keeps stored settings and per-character preferences. SystemStorage holds settings whose defaults
 * are set in its initializers, and SystemData owns one instance, writing and reading it through
 * Filer under the name FileSy.dat. Load keeps the stored copy when one is read back; otherwise it
 * reports through SystemError.IsCheck and, when that returns true, resets to defaults and saves
 * them. The remaining classes and the CharaData struct are plain holders, apart from a list
 * property that CharaData creates on first read.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Parameter.Chip;
using Definition;

namespace SaveData
{
	[Serializable]
	public class SystemStorage
	{
		public bool MsgPack = true;

		public bool ServiceServerFlag = true;

		public string APIIP;

		public string AssetBundleIP;

		public string ServiceServerIP;

		public bool AlreadyFullDL;

		public bool AlreadyCharaDL;

		public bool AlreadyIconDL;

		public bool SoundOn = true;

		public float BGMVolume = 0.5f;

		public float SEVolume = 0.5f;

		public float VoiceVolume = 0.5f;

		public string AndroidDeviceId;

		public string DebugException;

		public int PushSettingFlag = 2;

		public long LastCacheClearDate;

		public string MyShopVersion = string.Empty;

		public string assetBundleVersion = string.Empty;
	}

	public class SystemData
	{
		private const string FILENAME = "FileSy.dat";

		public SystemStorage storage = new SystemStorage();

		/// <summary>
		/// Restores the initializer defaults, except that DebugException and MyShopVersion keep
		/// their current values.
		/// </summary>
		public void Clear()
		{
			storage.APIIP = null;
			storage.AssetBundleIP = null;
			storage.ServiceServerIP = null;
			storage.AlreadyFullDL = false;
			storage.AlreadyCharaDL = false;
			storage.AlreadyIconDL = false;
			storage.ServiceServerFlag = true;
			storage.MsgPack = true;
			storage.LastCacheClearDate = 0L;
			storage.SoundOn = true;
			storage.BGMVolume = 0.5f;
			storage.SEVolume = 0.5f;
			storage.VoiceVolume = 0.5f;
			storage.PushSettingFlag = 2;
			storage.AndroidDeviceId = null;
			storage.assetBundleVersion = string.Empty;
		}

		public bool Exists()
		{
			if(Filer.Exists("FileSy.dat", true, true))
			{
				return true;
			}
			return false;
		}

		public void Save()
		{
			Filer.Save("FileSy.dat", storage, typeof(SystemStorage), true, true, true);
		}

		public void Load()
		{
			// obj stays null when no file exists, so a missing file and a null load go through the
			// same check.
			object obj = null;
			if(Filer.Exists("FileSy.dat", true, true))
			{
				obj = Filer.Load("FileSy.dat", typeof(SystemStorage), true, true, true);
			}
			if(global::SystemError.IsCheck(obj != null, global::SystemErrorCode.UID.CODE_0204, "SystemStorage FileSy.dat Not Exists.", false))
			{
				// Clear runs before Save so the rewritten file holds defaults instead of whatever
				// storage held.
				Clear();
				Save();
			}
			else
			{
				// The cast throws InvalidCastException if Filer.Load returns another type.
				storage = (SystemStorage)obj;
			}
		}
	}

	public class PlayEventParameter
	{
		public int eventWeaponoidID;

		public int friendshipLevel;

		public int eventStoryNo;

		public bool isSideStory;

		public bool isBondsUP;

		public bool isEnforceMax;

		/// <summary>
		/// Returns a fresh instance with default fields and does not copy this instance's values.
		/// </summary>
		public PlayEventParameter ReturnEventEnd()
		{
			return new PlayEventParameter();
		}
	}

	public class OptionViewModeParamaeter
	{
		public bool isDamageLogViewMode;

		public BattleCameraView isBattleCameraViewMode = BattleCameraView.LittleNear;

		public bool isWeaponoidCutinViewMode = true;
	}

	public class FavoritePaletteNameParameter
	{
		public int paletteIndex;

		public string paletteName;
	}

	public class ItemGrindListSortParameter
	{
		public enum listType
		{
			GrindWeaponList = 0,
			GrindAddonList = 1,
			MaterialItemList = 2,
			max = 3,
		}

		/// <summary>
		/// The array has three entries, matching listType.max, and all of them start at Standard.
		/// </summary>
		public Definition.Item.SortType[] sortType = new Definition.Item.SortType[3]
		{
			Definition.Item.SortType.Standard,
			Definition.Item.SortType.Standard,
			Definition.Item.SortType.Standard
		};
	}

	/// <summary>
	/// Because CharaData is a struct, assigning it copies its fields, but arrays, lists and class
	/// instances inside stay shared between copies.
	/// </summary>
	[Serializable]
	public struct CharaData
	{
		public bool reserved0;

		public ushort[] TutorialKey;

		public bool[] Tutorial;

		public int viewWeaponoidID;

		public bool isEnableBattleAutoMove;

		public bool IsEnableBattleAutoAttack;

		public PlayEventParameter playEventParameter;

		private List<PlayEventParameter> _playEventParameterList;

		public int viewWPCWeaponoidID;

		public ChipSortFilterInfo[] chipSortFilterInfo;

		public Parameter.Item.TradeItemFilterInfo tradeItemFilterInfo;

		public Parameter.Item.TradeItemSortInfo tradeItemSortInfo;

		public bool isAbsoluteTriggerUsed;

		public long raidEventNo;

		public int WeaponoidListViewSelectCategory;

		public OptionViewModeParamaeter optionViewModeParameter;

		public int favoritePaletteIndex;

		public Parameter.Item.EquipmentPalette[] favoriteEquipmentPalettes;

		public FavoritePaletteNameParameter[] favoritePaletteNameParameters;

		public ItemGrindListSortParameter itemGrindListSortParameter;

		public List<PlayEventParameter> playEventParameterList
		{
			get
			{
				// The list is created on first read so callers never see null, and a null set is
				// replaced on the next get. Reading through a copy of the struct creates the list
				// only in that copy.
				if(_playEventParameterList == null)
				{
					_playEventParameterList = new List<PlayEventParameter>();
				}
				return _playEventParameterList;
			}
			set
			{
				_playEventParameterList = value;
			}
		}
	}
}
