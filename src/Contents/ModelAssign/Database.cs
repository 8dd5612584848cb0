/*
 * Keeps the model-assignment tables in a static cache keyed by ModelAssignID. The data comes from
 * one .dat file with a masked name in the ModelAssign save folder, or from a memory buffer.
 * Loading happens in two stages: LoadFromFile or CreateGeneralFromMemory fill tmpGeneralFormat and
 * Version/Minor, and Deploy then deserializes each entry into dictFormat and clears that
 * temporary. SaveFromDatabase writes the temporary to disk, so it has to run after a load and
 * before Deploy. The costume, hair, face and eye lookups read only dictFormat through Get, and
 * they return null, 0 or false while nothing is deployed.
 */
using System.IO;
using System.Collections.Generic;
using Contents;
using Contents.Base;
using ModelAssign = Contents.ModelAssign;
using ModelAssignBase = Contents.ModelAssign.Base;
using CostumeModelAssign = Contents.ModelAssign.Costume;
using FaceModelAssign = Contents.ModelAssign.Face;

namespace Contents.ModelAssign
{
	/// <summary>
	/// データベースのデータ参照用クラス
	/// </summary>
	public static class Database
	{
		/// <summary>
		/// フォーマット辞書
		/// </summary>
		private static Dictionary<ModelAssignID, ModelAssignBase.Format> dictFormat = null;

		/// <summary>
		/// 汎用フォーマットの一時確保用
		/// </summary>
		private static General.Format tmpGeneralFormat = null;

		/// <summary>
		/// 管理番号
		/// </summary>
		public static string Version { get; set; }
		/// <summary>
		/// Set together with Version by LoadFromFile and CreateGeneralFromMemory; SaveFromDatabase
		/// joins the two as "Version_Minor" to build the file name.
		/// </summary>
		public static string Minor { get; set; }

		/// <summary>
		/// 管理番号を取得する
		/// </summary>
		public static string GetVersion()
		{
			string version = string.Empty;
			string minor = string.Empty;
			bool failed = false;
			// The failure flag is ignored here, so a missing folder or a failed read yields "_"
			// (two empty parts joined by the underscore).
			GetFileVersion(out version, out minor, out failed);
			return version + "_" + minor;
		}

		/// <summary>
		/// ファイル名から管理番号を取り出す
		/// </summary>
		public static string GetFileVersion(out string _version, out string _minor, out bool _failed)
		{
			// version ends up holding the masked file name without extension, which is what the
			// method returns; the out parameters get the decoded, split parts.
			string version = string.Empty;
			_version = string.Empty;
			_minor = string.Empty;
			_failed = false;

			try
			{
				// フォルダを取得する
				string saveDirectory = Contents.Base.Database.GetSaveDirectory(ContentsID.ModelAssign);
				// A missing folder is not treated as a failure: every output stays empty and
				// _failed stays false.
				if (Directory.Exists(saveDirectory) == true)
				{
					// ファイル一覧を取る
					string[] files = Directory.GetFiles(saveDirectory);
					if (files != null)
					{
						// Only the first file listed is read; an empty folder makes files[0]
						// throw, which the catch below turns into a failure.
						string fileanme = System.IO.Path.GetFileNameWithoutExtension(files[0]);

						// VERSIONとMINORをきちんと分解できるかどうかを判定する
						string[] temp = Contents.Base.Database.MaskToString(fileanme).Split('_');
						string tempVersion = temp[0];
						string tempMinor = temp[1];

						// パースできなかったら、どちらにしてもデータが壊れている可能性がある
						int i;
						// Both parts must parse as integers; the parsed value in i is discarded
						// and only the text is kept.
						SystemError.IsCheck(int.TryParse(tempVersion, out i), SystemErrorCode.UID.CODE_0663, "GetVersion failed.", true);
						SystemError.IsCheck(int.TryParse(tempMinor, out i), SystemErrorCode.UID.CODE_0663, "GetVersion failed.", true);

						// The masked name, not the decoded text, is returned because callers
						// append ".dat" to it to rebuild the real path.
						version = fileanme;
						_version = tempVersion;
						_minor = tempMinor;
					}
				}
			}
			catch (System.Exception)
			{
				// Any exception clears all outputs and sets _failed, so callers see an empty name
				// as well as the flag.
				SystemError.IsCheck(false, SystemErrorCode.UID.CODE_0663, "GetVersion failed.", true);
				version = string.Empty;
				_version = string.Empty;
				_minor = string.Empty;
				_failed = true;
			}

			return version;
		}

		/// <summary>
		/// ファイル全体のハッシュ値を取得する
		/// </summary>
		public static string GetFileHash()
		{
			string hash = string.Empty;
			string version;
			string minor;
			bool failed;
			// The version lookup is reused only to find the current file name; an empty name means
			// there is nothing to hash.
			string fileanme = GetFileVersion(out version, out minor, out failed);
			if (string.IsNullOrEmpty(fileanme) == true)
			{
				return string.Empty;
			}

			string saveDirectory = Contents.Base.Database.GetSaveDirectory(ContentsID.ModelAssign);
			// The path is built the same way as in LoadFromFile: save folder + "/" + masked name +
			// ".dat".
			hash = Contents.Base.Database.GetFileHash(saveDirectory + "/" + fileanme + ".dat", true);
			return hash;
		}

		/// <summary>
		/// ファイルからデータベースをロードする
		/// </summary>
		public static void LoadFromFile()
		{
			// Existing state is dropped first so that an older deployed dictionary does not stay
			// alongside the newly loaded temporary.
			if (dictFormat != null || tmpGeneralFormat != null)
			{
				Release();
			}

			string version;
			string minor;
			bool failed;
			// If no file is found, the cache is left released, but Version and Minor keep their
			// previous values.
			string fileanme = GetFileVersion(out version, out minor, out failed);
			if (string.IsNullOrEmpty(fileanme) == true)
			{
				return;
			}

			string saveDirectory = Contents.Base.Database.GetSaveDirectory(ContentsID.ModelAssign);

			// This only fills the temporary; the lookup methods see nothing until Deploy runs.
			tmpGeneralFormat = Contents.Base.Database.LoadGeneralFromFile(saveDirectory + "/" + fileanme + ".dat", true);
			Version = version;
			Minor = minor;
		}

        /// <summary>
        /// メモリからファイルを取り出す
        /// </summary>
        public static void CreateGeneralFromMemory(byte[] _buffers)
        {
            if (dictFormat != null || tmpGeneralFormat != null)
            {
                Release();
            }

            // The buffer's embedded version string is split like a file name; for example "12_3"
            // gives Version "12" and Minor "3".
            tmpGeneralFormat = Contents.Base.Database.CreateGeneralFromMemory(_buffers);

            string[] temp = tmpGeneralFormat.Version.Split('_');
            Version = temp[0];
            Minor = temp[1];
        }

		/// <summary>
		/// Databaseからファイル作成
		/// </summary>
		public static bool SaveFromDatabase()
		{
			// This needs the temporary from a load, so it must run before Deploy, which clears it.
			bool result = true;
			try
			{
				if (tmpGeneralFormat == null)
				{
					throw (new System.Exception("テンポラリが確保されていません。処理を見直してください。"));
				}

				// ファイルを保存する
				string saveDirectory = Contents.Base.Database.GetSaveDirectory(ContentsID.ModelAssign);
				// The name is masked with StringToMask, and GetFileVersion later reads it back
				// through MaskToString before splitting on '_'.
				string savefile = Contents.Base.Database.StringToMask(Version + "_" + Minor) + ".dat";

				// いったん消す
				if (Directory.Exists(saveDirectory) == true)
				{
					// The whole folder is deleted so that the new file is the only one left,
					// because GetFileVersion reads only the first file it lists.
					Directory.Delete(saveDirectory, true);
				}

				// 保存する
				if (Contents.Base.Database.SaveGeneralFromFormat(tmpGeneralFormat, saveDirectory + "/" + savefile, true) == false)
				{
					throw (new System.Exception("ファイルの保存に失敗しました。"));
				}
			}
			catch (System.Exception)
			{
				// Every failure, including a missing temporary, collapses to false; the exception
				// message is discarded.
				result = false;
			}
			return result;
		}

		/// <summary>
		/// データベースファイルの破棄
		/// </summary>
		public static void DeleteFile()
		{
			// 解放する
			Release();

			// フォルダを取得する
			string saveDirectory = Contents.Base.Database.GetSaveDirectory(ContentsID.ModelAssign);

			// ディレクトリを削除する
			Contents.Base.Database.DeleteDirectory(saveDirectory);
		}

		/// <summary>
		/// データベースを配置する
		/// </summary>
		public static void Deploy()
		{
			try
			{
				// チェック
				if (tmpGeneralFormat == null)
				{
					throw (new System.Exception("テンポラリが確保されていません。処理を見直してください。"));
				}

				// タイプ毎に格納
				dictFormat = new Dictionary<ModelAssignID, ModelAssignBase.Format>();
				for (int i = 0; i < tmpGeneralFormat.Information.Length; i++)
				{
					ModelAssignID modelAssignID = (ModelAssignID)tmpGeneralFormat.Information[i].AssignID;
					System.Type type = General.Identify.GetType(ContentsID.ModelAssign, tmpGeneralFormat.Information[i].TypeID);
					byte[] bytes = tmpGeneralFormat.Information[i].Buffers;
					dictFormat.Add(modelAssignID, (ModelAssignBase.Format)(Serializer.DeserializeMemory(bytes, type)));
				}
			}
			catch (System.Exception)
			{
				// A partial deploy is not kept, so IsDeploy reports the failure.
				dictFormat = null;
			}
			finally
			{
				// The temporary is cleared whether or not deployment succeeded. Calling Deploy a
				// second time therefore throws inside the try and replaces a good dictionary with
				// null.
				tmpGeneralFormat = null;
			}
		}

		/// <summary>
		/// データベースが配置されているか
		/// </summary>
		public static bool IsDeploy()
		{
			// Both a null dictionary and an empty one report false, so an archive with zero
			// entries deploys but still reads as not deployed.
			bool flag = false;
			if (dictFormat != null)
			{
				if (dictFormat.Count > 0)
				{
					flag = true;
				}
			}
			return flag;
		}

		/// <summary>
		/// それぞれのフォーマットの検索
		/// </summary>
		/// <param name="_modelAssignID"></param>
		public static bool Contains(ModelAssignID _modelAssignID)
		{
			// Before Deploy, or after Release, every ID reports false.
			return dictFormat != null && dictFormat.ContainsKey(_modelAssignID);
		}
		public static FORMAT Get<FORMAT>(ModelAssignID _modelAssignID) where FORMAT : ModelAssignBase.Format
		{
			// This returns null if the ID was never deployed, and throws if the stored format is
			// not of type FORMAT.
			ModelAssignBase.Format format;
			if (dictFormat == null || dictFormat.TryGetValue(_modelAssignID, out format) == false)
			{
				return null;
			}
			return (FORMAT)format;
		}

		/// <summary>
		/// リソースの解放処理
		/// </summary>
		public static void Release()
		{
			// Only the two cached references are dropped; Version and Minor keep their last
			// values.
			dictFormat = null;
			tmpGeneralFormat = null;
		}

		/// <summary>
		/// 割り当ての値から基礎データを取り出す
		/// </summary>
		/// <param name="_assign"></param>
		public static CostumeModelAssign.Information GetInformation_Costume_Accessory(int _assign)
		{
			CostumeModelAssign.Information infomation = null;
			CostumeModelAssign.Format format = Get<CostumeModelAssign.Format>(ModelAssignID.COSTUME_ACCESSORY);
			if (format == null)
			{
				return infomation;
			}
			if (SystemError.IsCheck(format.Information != null, SystemErrorCode.UID.CODE_0097, " format.Information is null", false) == true)
			{
				return null;
			}
			// Linear scan that stops at the first entry whose Assign equals the requested value; a
			// missing value returns null.
			foreach (CostumeModelAssign.Information temp in format.Information)
			{
				if (temp.Assign == _assign)
				{
					infomation = temp;
					break;
				}
			}
			return infomation;
		}
		public static bool GetParameter_Costume_Accessory(int _assign, out int _modelFolder, out int _texFolder)
		{
			bool flagSuccess = false;
			CostumeModelAssign.Information infomation = null;

			infomation = GetInformation_Costume_Accessory(_assign);
			if (infomation == null)
			{
				_modelFolder = 0;
				_texFolder = 0;
				return flagSuccess;
			}
			// Only element 0 of each folder array is used for costume entries.
			_modelFolder = infomation.ModelFolderName[0];
			_texFolder = infomation.TextureFolderName[0];
			flagSuccess = true;
			return flagSuccess;
		}
		public static int GetCount_Costume_Accessory()
		{
			int count = 0;
			CostumeModelAssign.Format format = Get<CostumeModelAssign.Format>(ModelAssignID.COSTUME_ACCESSORY);
			if (format != null)
			{
				// Returns 0 while COSTUME_ACCESSORY is not deployed; otherwise it returns the
				// number of entries, which is also the upper bound for the index lookup.
				count = format.Information.Length;
			}
			return count;
		}
		public static CostumeModelAssign.Information GetInformationByIndex_Costume_Accessory(uint _index)
		{
			CostumeModelAssign.Information infomation = null;
			CostumeModelAssign.Format format = Get<CostumeModelAssign.Format>(ModelAssignID.COSTUME_ACCESSORY);
			if (format == null)
			{
				return infomation;
			}

			if (
				SystemError.IsCheck(format.Information != null, SystemErrorCode.UID.CODE_0098, " format.Information is null", false) == true
				)
			{
				return null;
			}

			// The index is unsigned, so it cannot be negative; anything at or past the length
			// returns null rather than throwing.
			if (_index < format.Information.Length)
			{
				infomation = format.Information[_index];
			}

			return infomation;
		}

		/// <summary>
		/// 割り当ての値から基礎データを取り出す
		/// </summary>
		/// <param name="_assign"></param>
		public static CostumeModelAssign.Information GetInformation_Costume_Wear(int _assign, ModelAssignID _modelAssignID)
		{
			CostumeModelAssign.Information infomation = null;
			// The table ID is passed in, so one method serves every wear table;
			// IsSuit_Costume_Wear uses it with COSTUME_WEAR_SUIT.
			CostumeModelAssign.Format format = Get<CostumeModelAssign.Format>(_modelAssignID);
			if (format == null)
			{
				return infomation;
			}
			if (SystemError.IsCheck(format.Information != null, SystemErrorCode.UID.CODE_0117, " format.Information is null", false) == true)
			{
				return null;
			}
			foreach (CostumeModelAssign.Information temp in format.Information)
			{
				if (temp.Assign == _assign)
				{
					infomation = temp;
					break;
				}
			}
			return infomation;
		}
		public static bool GetParameter_Costume_Wear(int _assign, out int _modelFolder, out int _texFolder, ModelAssignID _modelAssignID)
		{
			bool flagSuccess = false;
			CostumeModelAssign.Information infomation = null;

			infomation = GetInformation_Costume_Wear(_assign, _modelAssignID);
			if (infomation == null)
			{
				_modelFolder = 0;
				_texFolder = 0;
				return flagSuccess;
			}
			// As with accessories, only the first model and texture folder values are returned.
			_modelFolder = infomation.ModelFolderName[0];
			_texFolder = infomation.TextureFolderName[0];
			flagSuccess = true;
			return flagSuccess;
		}
		public static int GetCount_Costume_Wear(ModelAssignID _modelAssignID)
		{
			int count = 0;
			CostumeModelAssign.Format format = Get<CostumeModelAssign.Format>(_modelAssignID);
			if (format != null)
			{
				// Counts entries in whichever wear table the caller names; an undeployed ID gives
				// 0.
				count = format.Information.Length;
			}
			return count;
		}
		public static CostumeModelAssign.Information GetInformationByIndex_Costume_Wear(uint _index, ModelAssignID _modelAssignID)
		{
			CostumeModelAssign.Information infomation = null;
			CostumeModelAssign.Format format = Get<CostumeModelAssign.Format>(_modelAssignID);
			if (format == null)
			{
				return infomation;
			}

			if (SystemError.IsCheck(format.Information != null, SystemErrorCode.UID.CODE_0118, " format.Information is null", false) == true)
			{
				return null;
			}

			if (_index < format.Information.Length)
			{
				// Index positions follow the stored array order of the chosen wear table.
				infomation = format.Information[_index];
			}

			return infomation;
		}

		public static bool IsSuit_Costume_Wear(int _assign)
		{
			CostumeModelAssign.Information infomation = null;
			// True only when the assign value appears in the COSTUME_WEAR_SUIT table.
			infomation = GetInformation_Costume_Wear(_assign, ModelAssignID.COSTUME_WEAR_SUIT);
			if (infomation == null)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// 割り当ての値から基礎データを取り出す
		/// </summary>
		/// <param name="_assign"></param>
		public static FaceModelAssign.Information GetInformation_Face_Face(int _assign, int _facePaint)
		{
			FaceModelAssign.Information infomation = null;
			FaceModelAssign.Format format = Get<FaceModelAssign.Format>(ModelAssignID.FACE_FACE);
			if (format == null)
			{
				return infomation;
			}
			if (SystemError.IsCheck(format.Information != null, SystemErrorCode.UID.CODE_0111, " format.Information is null", false) == true)
			{
				return null;
			}
			foreach (FaceModelAssign.Information temp in format.Information)
			{
				// Both folder values must match, and the loop has no break, so if several entries
				// match, the last one wins.
				if (temp.ModelFolderName[0] == _assign && temp.ModelFolderName[1] == _facePaint)
				{
					infomation = temp;
				}
			}

			// 見つからなかった場合、指定された値をそのまま使う
			if (infomation == null)
			{
					// The fallback echoes the request back; for example, assign 5 with facePaint 2
					// gives model {5, 2} and texture {5, 2}. So once FACE_FACE is deployed, this
					// method never returns null for an unmatched pair.
					infomation = new FaceModelAssign.Information();
					infomation.ModelFolderName = new int[2];
					infomation.TextureFolderName = new int[2];
					infomation.ModelFolderName[0] = _assign;
					infomation.ModelFolderName[1] = _facePaint;
					infomation.TextureFolderName[0] = _assign;
					infomation.TextureFolderName[1] = _facePaint;
			}

			return infomation;
		}
		public static bool GetParameter_Face_Face(int _assign, int _facePaint, out int _modelFolder1, out int _modelFolder2, out int _texFolder1, out int _texFolder2)
		{
			bool flagSuccess = false;
			FaceModelAssign.Information infomation = null;

			infomation = GetInformation_Face_Face(_assign, _facePaint);
			// Because of the fallback above, this branch is reached only when the FACE_FACE table
			// is not deployed.
			if (infomation == null)
			{
				_modelFolder1 = 0;
				_modelFolder2 = 0;
				_texFolder1 = 0;
				_texFolder2 = 0;
				return flagSuccess;
			}
			_modelFolder1 = infomation.ModelFolderName[0];
			_modelFolder2 = infomation.ModelFolderName[1];
			_texFolder1 = infomation.TextureFolderName[0];
			_texFolder2 = infomation.TextureFolderName[1];
			flagSuccess = true;
			return flagSuccess;
		}
		public static int GetCount_Face_Face()
		{
			int count = 0;
			FaceModelAssign.Format format = Get<FaceModelAssign.Format>(ModelAssignID.FACE_FACE);
			if (format != null)
			{
				// Counts only the real FACE_FACE entries; fallback records built by the lookup are
				// never stored, so they are not counted.
				count = format.Information.Length;
			}
			return count;
		}
		public static FaceModelAssign.Information GetInformationByIndex_Face_Face(uint _index)
		{
			FaceModelAssign.Information infomation = null;
			FaceModelAssign.Format format = Get<FaceModelAssign.Format>(ModelAssignID.FACE_FACE);
			if (format == null)
			{
				return infomation;
			}

			if (SystemError.IsCheck(format.Information != null, SystemErrorCode.UID.CODE_0112, " format.Information is null", false) == true)
			{
				return null;
			}

			if (_index < format.Information.Length)
			{
				infomation = format.Information[_index];
			}

			return infomation;
		}

		/// <summary>
		/// 割り当ての値から基礎データを取り出す
		/// </summary>
		/// <param name="_assign"></param>
		public static FaceModelAssign.Information GetInformation_Face_Eye(int _assign, int _facePaint)
		{
			FaceModelAssign.Information infomation = null;
			FaceModelAssign.Format format = Get<FaceModelAssign.Format>(ModelAssignID.FACE_EYE);
			if (format == null)
			{
				return infomation;
			}
			if (SystemError.IsCheck(format.Information != null, SystemErrorCode.UID.CODE_0113, " format.Information is null", false) == true)
			{
				return null;
			}
			foreach (FaceModelAssign.Information temp in format.Information)
			{
				// An entry must have exactly two folder values with the first equal to _assign;
				// its second value matches when it equals _facePaint or when it is -1, which
				// accepts any face paint.
				if (temp.ModelFolderName.Length > 0 && temp.ModelFolderName[0] == _assign)
				{
					if (temp.ModelFolderName.Length == 2)
					{
						// Table order decides ties: with entries {3, -1} then {3, 2}, a request
						// for (3, 2) returns the first entry.
						if (temp.ModelFolderName[1] == -1)
						{
							infomation = temp;
							break;
						}
						if (temp.ModelFolderName[1] == _facePaint)
						{
							infomation = temp;
							break;
						}
					}
				}
			}
			// Unlike the face lookup, no fallback is built here, so an unmatched pair returns
			// null.
			return infomation;
		}
		public static bool GetParameter_Face_Eye(int _assign, int _facePaint, out int _texFolder1, out int _texFolder2)
		{
			bool flagSuccess = false;
			FaceModelAssign.Information infomation = null;

			infomation = GetInformation_Face_Eye(_assign, _facePaint);
			if (infomation == null)
			{
				_texFolder1 = 0;
				_texFolder2 = 0;
				return flagSuccess;
			}
			// Only the texture folders are returned for eyes; the model folder values serve only
			// for matching.
			_texFolder1 = infomation.TextureFolderName[0];
			_texFolder2 = infomation.TextureFolderName[1];
			flagSuccess = true;
			return flagSuccess;
		}
		public static int GetCount_Face_Eye()
		{
			int count = 0;
			FaceModelAssign.Format format = Get<FaceModelAssign.Format>(ModelAssignID.FACE_EYE);
			if (format != null)
			{
				// Returns 0 while FACE_EYE is not deployed.
				count = format.Information.Length;
			}
			return count;
		}
		public static FaceModelAssign.Information GetInformationByIndex_Face_Eye(uint _index)
		{
			FaceModelAssign.Information infomation = null;
			FaceModelAssign.Format format = Get<FaceModelAssign.Format>(ModelAssignID.FACE_EYE);
			if (format == null)
			{
				return infomation;
			}

			if (SystemError.IsCheck(format.Information != null, SystemErrorCode.UID.CODE_0114, " format.Information is null", false) == true)
			{
				return null;
			}

			if (_index < format.Information.Length)
			{
				// Index order is the stored order, which is also the order the eye lookup scans.
				infomation = format.Information[_index];
			}

			return infomation;
		}

		/// <summary>
		/// 割り当ての値から基礎データを取り出す
		/// </summary>
		/// <param name="_assign"></param>
		public static CostumeModelAssign.Information GetInformation_Costume_Hair(int _assign)
		{
			CostumeModelAssign.Information infomation = null;
			CostumeModelAssign.Format format = Get<CostumeModelAssign.Format>(ModelAssignID.COSTUME_HAIR);
			if (format == null)
			{
				return infomation;
			}
			if (SystemError.IsCheck(format.Information != null, SystemErrorCode.UID.CODE_0115, " format.Information is null", false) == true)
			{
				return null;
			}
			foreach (CostumeModelAssign.Information temp in format.Information)
			{
				// Hair uses the same first-match scan on Assign as accessories and wear.
				if (temp.Assign == _assign)
				{
					infomation = temp;
					break;
				}
			}
			return infomation;
		}
		public static bool GetParameter_Costume_Hair(int _assign, out int _modelFolder, out int _texFolder)
		{
			bool flagSuccess = false;
			CostumeModelAssign.Information infomation = null;

			infomation = GetInformation_Costume_Hair(_assign);
			if (infomation == null)
			{
				_modelFolder = 0;
				_texFolder = 0;
				return flagSuccess;
			}
			// Only element 0 of each folder array is returned; a missing assign sets both to 0 and
			// returns false.
			_modelFolder = infomation.ModelFolderName[0];
			_texFolder = infomation.TextureFolderName[0];
			flagSuccess = true;
			return flagSuccess;
		}
		public static int GetCount_Costume_Hair()
		{
			int count = 0;
			CostumeModelAssign.Format format = Get<CostumeModelAssign.Format>(ModelAssignID.COSTUME_HAIR);
			if (format != null)
			{
				// Returns 0 while COSTUME_HAIR is not deployed.
				count = format.Information.Length;
			}
			return count;
		}
		public static CostumeModelAssign.Information GetInformationByIndex_Costume_Hair(uint _index)
		{
			CostumeModelAssign.Information infomation = null;
			CostumeModelAssign.Format format = Get<CostumeModelAssign.Format>(ModelAssignID.COSTUME_HAIR);
			if (format == null)
			{
				return infomation;
			}

			if (SystemError.IsCheck(format.Information != null, SystemErrorCode.UID.CODE_0116, " format.Information is null", false) == true)
			{
				return null;
			}

			if (_index < format.Information.Length)
			{
				// Out-of-range indexes leave infomation null, so callers get null instead of an
				// exception.
				infomation = format.Information[_index];
			}

            return infomation;
        }
    }
}
