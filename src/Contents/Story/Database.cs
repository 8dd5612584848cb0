/*
 * Keeps story content in a static cache built from one saved .dat file whose masked name encodes a
 * version and a minor number. Data enters from disk through LoadFromFile or from a byte buffer
 * through CreateGeneralFromMemory, and either way it is held as a temporary general format.
 * SaveFromDatabase writes that temporary back to disk. Deploy decodes it into a dictionary of
 * typed formats keyed by story ID and then discards it. The calls must run in order: load or
 * create, optionally save, then Deploy, before Contains, Get or any helper lookup.
 */
using System.Collections.Generic;

namespace Contents.Story
{
	public static class Database
	{
		#region ファイル情報.
		/// <summary>
		/// Set only by LoadFromFile and CreateGeneralFromMemory, and joined with '_' by
		/// SaveFromDatabase to build the saved file name.
		/// </summary>
		public static string Version { get; set; }
		public static string Minor { get; set; }

		/// <summary>
		/// バージョンを取得.
		/// </summary>
		public static string GetVersion()
		{
			// The failure flag is ignored, so a missing file or a failed read makes the result
			// just "_".
			string version, minor;
			bool failed;
			GetFileVersion(out version, out minor, out failed);
			return version + "_" + minor;
		}

		/// <summary>
		/// ファイル情報からバージョンを取得.
		/// </summary>
		/// <returns>ファイル名.</returns>
		public static string GetFileVersion(out string _version, out string _minor, out bool _failed)
		{
			// Only the first file that GetFiles lists is read. An unmasked name such as "3_12"
			// yields version "3" and minor "12". The returned string is the name still masked, so
			// callers can rebuild the path from it.
			string retVal = string.Empty;
			_version = string.Empty;
			_minor = string.Empty;
			_failed = false;

			try
			{
				string saveDirectory = Contents.Base.Database.GetSaveDirectory(Contents.ContentsID.STORY);
				// 保存先の設定.
				if (System.IO.Directory.Exists(saveDirectory))
				{
					string[] fileList = System.IO.Directory.GetFiles(saveDirectory);
					if (fileList != null && fileList.Length > 0)
					{
						string fileName = System.IO.Path.GetFileNameWithoutExtension(fileList[0]);
						// A name with no underscore leaves strTmp with one element, so reading
						// strTmp[1] throws and control goes to the catch block.
						string[] strTmp = Contents.Base.Database.MaskToString(fileName).Split('_');
						string version = strTmp[0];
						string minor = strTmp[1];
						// 数値ではない可能性を考慮しチェック.
						int checkInt;
						// Each part is only tested for being an integer; the parsed number is not
						// kept.
						global::SystemError.IsCheck(int.TryParse(version, out checkInt), global::SystemErrorCode.UID.CODE_0663, "GetVersion failed.", true);
						global::SystemError.IsCheck(int.TryParse(minor, out checkInt), global::SystemErrorCode.UID.CODE_0663, "GetVersion failed.", true);
						// 出力.
						retVal = fileName;
						_version = version;
						_minor = minor;
					}
				}
			}
			catch (System.Exception)
			{
				// On an exception all outputs are emptied and _failed is set. A missing or empty
				// directory also gives an empty name, but there _failed stays false.
				global::SystemError.IsCheck(false, global::SystemErrorCode.UID.CODE_0663, "GetVersion failed.", true);
				retVal = string.Empty;
				_version = string.Empty;
				_minor = string.Empty;
				_failed = true;
			}
			return retVal;
		}
		/// <summary>
		/// ファイルからハッシュを取得.
		/// </summary>
		public static string GetFileHash()
		{
			string retVal = string.Empty;
			string version, minor;
			bool failed;
			// Returns empty when there is no saved file. Otherwise the path is rebuilt from the
			// masked name plus ".dat".
			string fileName = GetFileVersion(out version, out minor, out failed);
			if (string.IsNullOrEmpty(fileName))
			{
				return string.Empty;
			}

			// 保存先の設定.
			string saveDirectory = Contents.Base.Database.GetSaveDirectory(Contents.ContentsID.STORY);
			// ファイルからハッシュを生成.
			retVal = Contents.Base.Database.GetFileHash(saveDirectory + "/" + fileName + ".dat", true);
			return retVal;
		}
		#endregion

		#region 基本情報.
		// 単体情報.
		private static Dictionary<StoryID, Base.Format> dictFormat;
		// テンポラリ.
		private static General.Format tmpGeneralFormat;

		/// <summary>
		/// ファイルから読み込む.
		/// </summary>
		public static void LoadFromFile()
		{
			// Any earlier dictionary or temporary is dropped first, so a reload never sits beside
			// stale deployed data. After this, IsDeploy is false until Deploy runs again.
			if (dictFormat != null || tmpGeneralFormat != null)
			{
				Release();
			}
			// ファイル情報を取得.
			string version, minor;
			bool failed;
			string fileName = GetFileVersion(out version, out minor, out failed);
			if (string.IsNullOrEmpty(fileName))
			{
				// With no file the cache stays released, but Version and Minor keep whatever
				// values they had before.
				return;
			}

			// 保存先の設定.
			string saveDirectory = Contents.Base.Database.GetSaveDirectory(Contents.ContentsID.STORY);
			// テンポラリを生成.
			tmpGeneralFormat = Contents.Base.Database.LoadGeneralFromFile(saveDirectory + "/" + fileName + ".dat", true);
			// 各情報の書き込み.
			Version = version;
			Minor = minor;
		}

		/// <summary>
		/// テンポラリ作成
		/// </summary>
		/// <param name="_buffers">バイナリデータ</param>
		public static void CreateGeneralFromMemory(byte[] _buffers)
		{
			if (dictFormat != null || tmpGeneralFormat != null)
			{
				Release();
			}
			tmpGeneralFormat = Contents.Base.Database.CreateGeneralFromMemory(_buffers);

			// The embedded version string must follow the same "version_minor" form as the file
			// name. Without an underscore, verMin[1] throws.
			string[] verMin = tmpGeneralFormat.Version.Split('_');
			Version = verMin[0];
			Minor = verMin[1];
		}

		/// <summary>
		/// テンポラリからセーブ.
		/// </summary>
		public static bool SaveFromDatabase()
		{
			bool retVal = true;
			try
			{
				// 基底クラス保存可能かどうか.
				if (tmpGeneralFormat == null)
				{
					throw new System.Exception("テンポラリが確保されていません。処理を見直してください。");
				}

				// 保存先の設定.
				string saveDirectory = Contents.Base.Database.GetSaveDirectory(Contents.ContentsID.STORY);
				// Builds the name that GetFileVersion later unmasks and splits back into version
				// and minor.
				string saveFileName = Contents.Base.Database.StringToMask(Version + "_" + Minor) + ".dat";

				// 過去のデータ削除.
				if (System.IO.Directory.Exists(saveDirectory))
				{
					// The whole directory is removed first, so only one file remains for
					// GetFileVersion to read as the first entry. If the save below then fails, the
					// old data is already gone.
					System.IO.Directory.Delete(saveDirectory, true);
				}
				// 基底クラス保存.
				if (!Contents.Base.Database.SaveGeneralFromFormat(tmpGeneralFormat, saveDirectory + "/" + saveFileName, true))
				{
					throw new System.Exception("ファイルの保存に失敗しました。");
				}
			}
			catch (System.Exception)
			{
				// Every exception, including a missing temporary, is turned into a false return.
				retVal = false;
			}
			return retVal;
		}
		
		/// <summary>
		/// データ削除.
		/// </summary>
		public static void DeleteFile()
		{
			// The in-memory cache is cleared before the directory is removed.
			Release();

			// 保存先の設定.
			string saveDirectory = Contents.Base.Database.GetSaveDirectory(Contents.ContentsID.STORY);
			// 基底クラスファイル削除.
			Contents.Base.Database.DeleteDirectory(saveDirectory);
		}

		/// <summary>
		/// 基底クラスのデプロイ
		/// </summary>
		public static void Deploy()
		{
			try
			{
				// テンポラリが存在するか判定.
				if (tmpGeneralFormat == null)
				{
					// The temporary is cleared in finally, so a second Deploy without a new load
					// throws here. The catch then releases the dictionary that was already
					// deployed.
					throw new System.Exception("テンポラリが確保されていません。処理を見直してください。");
				}
				// ディクショナリ作成.
				dictFormat = new Dictionary<StoryID, Base.Format>();
				// デコード処理開始.
				for (int i = 0; i < tmpGeneralFormat.Information.Length; i++)
				{
					// For each entry, AssignID becomes the key, TypeID is resolved to a type, and
					// the buffer is deserialized as that type. A duplicate AssignID makes Add
					// throw, which ends in Release.
					StoryID storyID = (StoryID)tmpGeneralFormat.Information[i].AssignID;
					System.Type type = Contents.General.Identify.GetType(Contents.ContentsID.STORY, tmpGeneralFormat.Information[i].TypeID);
					byte[] buffers = tmpGeneralFormat.Information[i].Buffers;
					// ディクショナリに追加.
					dictFormat.Add(storyID, (Base.Format)Serializer.DeserializeMemory(buffers, type));
				}
			}
			catch (System.Exception)
			{
				// A partial deploy is not kept, so IsDeploy reports the failure.
				Release();
			}
			finally
			{
				// テンポラリ廃棄.
				tmpGeneralFormat = null;
			}
		}

		/// <summary>
		/// デプロイしているか.
		/// </summary>
		/// <returns><c>true</c>, if deploy was ised, <c>false</c> otherwise.</returns>
		public static bool IsDeploy()
		{
			// An empty Information array deploys an empty dictionary, and that counts as not
			// deployed.
			bool retVal = false;

			// ディクショナリが存在しているかどうか.
			if (dictFormat != null && dictFormat.Count > 0)
			{
				retVal = true;
			}

			return retVal;
		}
		 
		/// <summary>
		/// 基底クラスが存在するか判定
		/// </summary>
		/// <returns><c>true</c>, if contains was ised, <c>false</c> otherwise.</returns>
		/// <param name="_storyID">ストーリーID.</param>
		public static bool Contains(StoryID _storyID)
		{
			return dictFormat != null && dictFormat.ContainsKey(_storyID);
		}

		/// <summary>
		/// 基底クラスの取得
		/// </summary>
		/// <returns>ファイル情報.</returns>
		/// <param name="_storyID">ストーリーID.</param>
		/// <typeparam name="FORMAT">パラメータの型.</typeparam>
		public static FORMAT Get<FORMAT>(StoryID _storyID) where FORMAT : Base.Format
		{
			// Throws if called before Deploy, if the ID is absent, or if the stored object is not
			// a FORMAT. The helpers below call Contains first to avoid the first two cases.
			return (FORMAT)dictFormat[_storyID];
		}

		/// <summary>
		/// 破棄処理
		/// </summary>
		public static void Release()
		{
			dictFormat = null;
			tmpGeneralFormat = null;
		}
		#endregion
		#region ヘルパー.
		/// <summary>
		///  「ストーリーID」&「sceneNo」から情報を返す。
		/// </summary>
		/// <returns>情報.</returns>
		/// <param name="storyID">ストーリーのID.</param>
		/// <param name="sceneName">プレイシーン番号.</param>
		public static Text.Information GetInformation_Text_SeasonStory(StoryID storyID, string sceneName)
		{
			Text.Format format = null;
			if (Contains(storyID))
			{
				format = Get<Text.Format>(storyID);
			}
			if (format == null || format.Information == null)
			{
				return null;
			}

			// Linear search that returns the first entry whose PlaySceneNo equals sceneName
			// exactly.
			for (int i = 0; i < format.Information.Length; ++i)
			{
				if (sceneName == format.Information[i].PlaySceneNo)
				{
					return format.Information[i];
				}
			}

			return null;
		}

		/// <summary>
		///  「sceneNo」からサイドストーリーの情報を返す。
		/// </summary>
		/// <returns>情報.</returns>
		/// <param name="sceneName">プレイシーン番号.</param>
		public static Text.Information GetInformation_Text_SideStory(string sceneName)
		{
			Text.Format format = null;
			if (Contains(StoryID.SIDE_TEXT))
			{
                format = Get<Text.Format>(StoryID.SIDE_TEXT);
			}
			if (format == null || format.Information == null)
			{
				return null;
			}
			
			// Same search as the season-story lookup, but always against the SIDE_TEXT entry.
			for (int i = 0; i < format.Information.Length; ++i)
			{
				if (sceneName == format.Information[i].PlaySceneNo)
				{
					return format.Information[i];
				}
			}
			
			return null;
		}

		/// <summary>
		/// 指定したストーリータイトル情報の取得.
		/// </summary>
		/// <returns>情報.</returns>
		/// <param name="storyID">ストーリーのID.</param>
		/// <param name="chapter">章.</param>
		/// <param name="storyNo">ストーリー番号.</param>
		public static string GetInformation_Title_Story(StoryID storyID, int chapter, int storyNo)
		{
			Title.Format format = null;
			if (Contains(storyID))
			{
				format = Get<Title.Format>(storyID);
			}
			if (format == null || format.Information == null)
			{
				return null;
			}
			// chapter indexes Information and storyNo indexes that chapter's TitleList, both
			// zero-based. An index past the end returns null.
			if (chapter >= format.Information.Length)
			{
				return null;
			}
			if (storyNo >= format.Information[chapter].TitleList.Length)
			{
				return null;
			}
			// Replace returns a new string, so the cached title keeps its "<%br>" markers.
			return format.Information[chapter].TitleList[storyNo].Replace("<%br>", "\n");
		}

		/// <summary>
		/// サイドストーリータイトルの取得.
		/// </summary>
		/// <returns>情報.</returns>
		/// <param name="_titleID">タイトルID.</param>
		public static Title.Information GetInformation_Title_SideStory(int _titleID)
		{
			Title.Format format = null;
			if (Contains(StoryID.SIDE_TITLE))
			{
				format = Get<Title.Format>(StoryID.SIDE_TITLE);
			}
			if (format == null || format.Information == null)
			{
				return null;
			}

			// Returns the first entry with a matching TitleID. Unlike the story-title lookup, its
			// TitleList is rewritten in place, so the cached entry itself loses its "<%br>"
			// markers.
			foreach (Title.Information info in format.Information)
			{
				if (_titleID == info.TitleID)
				{
					for (int i = 0; i < info.TitleList.Length; i++)
					{
						info.TitleList[i] = info.TitleList[i].Replace("<%br>", "\n");
					}
					return info;
				}
			}

			return null;
		}
		#endregion
	}
}
