/*
 * Holds one static, in-memory database of asset-bundle metadata and offers typed lookups over it.
 * Data first arrives as a general container, read either from the single masked .dat file in the
 * AssetBundle save directory or from a byte buffer. It stays in tmpGeneralFormat until Deploy
 * deserializes each entry into a Format keyed by AssetBundleID and then drops the container. The
 * expected order is LoadFromFile or CreateGeneralFromMemory, then SaveFromDatabase if wanted while
 * the container still exists, then Deploy. After that, the GetRootPath_ and GetInformation_
 * helpers read the dictionary through Get, and the nested PlTexSet classes collect player texture
 * entries into PlTexInfo pairs that callers read back through their getters.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;

using Contents.AssetBundle.Base;
using Contents.General;
using UnityEngine;
using Format = Contents.AssetBundle.Base.Format;

namespace Contents.AssetBundle
{
    /// <summary>
    /// アセットバンドル用データベース。
    /// </summary>
    public static class Database
    {
        /// <summary>
        /// Deployed formats keyed by bundle ID. This is null until Deploy succeeds and null again
        /// after Release. IsDeploy, Contains and Get all treat null as not deployed, and every
        /// lookup helper below reaches it only through Get.
        /// </summary>
        private static Dictionary<AssetBundleID, Format> dictFormat;
        /// <summary>
        /// Raw container held between loading and Deploy. LoadFromFile and CreateGeneralFromMemory
        /// fill it and SaveFromDatabase writes it out. Deploy clears it in its finally block
        /// whether or not deserialization succeeds, so saving has to happen before deploying.
        /// </summary>
        private static General.Format tmpGeneralFormat;

        #region プロパティ
        /// <summary>
        /// Major part of the loaded data's version. LoadFromFile takes it from the file name and
        /// CreateGeneralFromMemory from the container's Version text. SaveFromDatabase joins it
        /// with Minor to name the output file. Release does not clear it.
        /// </summary>
        public static string Version { get; set; }
        /// <summary>
        /// Second underscore-separated part of the same version text. Both loaders set it together
        /// with Version, and it is never reset by Release or by a failed load.
        /// </summary>
        public static string Minor { get; set; }
        #endregion

        #region 共通
        /// <summary>
        /// データベースファイルのバージョンを取得します。
        /// </summary>
        public static string GetVersion()
        {
            // Only the two parts are used here; the masked file name returned by GetFileVersion is
            // discarded.
            string version, minor;
            bool failed;

            // バージョンを取得
            GetFileVersion(out version, out minor, out failed);

            // Joins the two parts with an underscore, for example version 12 and minor 3 give
            // "12_3". When there is no file or reading fails, both parts are empty and the result
            // is just "_"; the failed flag is not checked.
            return version + "_" + minor;
        }

        /// <summary>
        /// データベースファイルのバージョンとマイナーバージョンを取得します。
        /// </summary>
        public static string GetFileVersion(out string _version, out string _minor, out bool _failed)
        {
            // ret carries the file name found on disk without its extension, still in masked form,
            // and callers append ".dat" to it to rebuild the path. The out parameters receive the
            // unmasked parts instead.
            string ret = string.Empty;
            _version = string.Empty;
            _minor = string.Empty;
            // _failed is raised only by the catch below, so the early returns for a missing or
            // empty directory report "no file" rather than "bad file".
            _failed = false;

            // Any exception inside, such as a name without an underscore making revision[1] go out
            // of range, lands in the catch. The catch clears all outputs and raises _failed.
            try
            {
                // ファイルのパスを取得
                string directory = Contents.Base.Database.GetSaveDirectory(ContentsID.AssetBundle);

                // ディレクトリが存在していない場合は管理ファイルがないので処理を抜ける
                if (System.IO.Directory.Exists(directory) == false) { return ret; }

                // ファイルのパスを取得
                string[] files = System.IO.Directory.GetFiles(directory);
                // ファイルが存在しなければ次の処理に進めない
                if (files == null || files.Length == 0) { return ret; }

                // 戻り値用
                string name = System.IO.Path.GetFileNameWithoutExtension(files[0]);
                // Only the first file listed by GetFiles is read. SaveFromDatabase deletes the
                // whole directory before writing, so normally exactly one file is present. The
                // name is unmasked with MaskToString and split on underscores, and the first two
                // parts become version and minor.
                string[] revision = Contents.Base.Database.MaskToString(name).Split('_');
                string version = revision[0];
                string minor = revision[1];
                // buf only receives the parse result and is never used. The version parts stay
                // strings; they only have to parse as integers.
                int buf;
                // Each part's int.TryParse result goes to SystemError.IsCheck under CODE_0663, the
                // same code the catch below reports with.
                SystemError.IsCheck(int.TryParse(version, out buf), SystemErrorCode.UID.CODE_0663, "GetVersion failed.", true);
                SystemError.IsCheck(int.TryParse(minor, out buf), SystemErrorCode.UID.CODE_0663, "GetVersion failed.", true);

                // 戻り値に格納する
                ret = name;
                // The out values stay empty until this point, so an exception in any earlier step
                // leaves them empty for the caller.
                _version = version;
                _minor = minor;
            }
            catch (Exception)
            {
                // Reports the failure with the same code as a failed parse, then resets every
                // output, so callers see empty strings together with _failed true.
                SystemError.IsCheck(false, SystemErrorCode.UID.CODE_0663, "GetVersion failed.", true);
                ret = string.Empty;
                _version = string.Empty;
                _minor = string.Empty;
                _failed = true;
            }

            return ret;
        }

        /// <summary>
        /// データベースファイルのハッシュ値を取得します。
        /// </summary>
        public static string GetFileHash()
        {
            string ret = string.Empty;

            // バージョンを取得
            string version, minor;
            bool failed;
            // GetFileVersion is called here only to find the masked file name. An empty name,
            // caused by no directory, no file or a read failure, returns an empty hash without
            // touching the disk again.
            string file = GetFileVersion(out version, out minor, out failed);
            // After this check the path is rebuilt as directory + "/" + name + ".dat", the same
            // shape SaveFromDatabase writes, and hashed by Contents.Base.Database.GetFileHash.
            if (string.IsNullOrEmpty(file)) { return string.Empty; }

            // ファイルのパスを取得
            string directory = Contents.Base.Database.GetSaveDirectory(ContentsID.AssetBundle);

            // ハッシュ値を取得
            ret = Contents.Base.Database.GetFileHash(directory + "/" + file + ".dat", true);

            return ret;
        }

        /// <summary>
        /// ファイルから読み込みます。
        /// </summary>
        public static void LoadFromFile()
        {
            // Any earlier container or deployed dictionary is dropped first, so after a reload
            // only the new data exists. If no file is found, the method returns with nothing
            // loaded and Version and Minor unchanged.
            if (dictFormat != null || tmpGeneralFormat != null) { Release(); }

            // 読み込むファイルのパスを取得
            string version, minor;
            bool failed;
            // The masked name returned here, not the unmasked version text, forms the path of the
            // file that is read.
            string file = GetFileVersion(out version, out minor, out failed);
            if (string.IsNullOrEmpty(file)) { return; }

            // ファイルのパスを取得
            string directory = Contents.Base.Database.GetSaveDirectory(ContentsID.AssetBundle);

            // This fills only the container; nothing can be looked up until Deploy runs. Version
            // and Minor are assigned after the load call, so if that call throws they keep their
            // earlier values.
            tmpGeneralFormat = Contents.Base.Database.LoadGeneralFromFile(directory + "/" + file + ".dat", true);
            // バージョン関連に格納
            Version = version;
            Minor = minor;
        }

        /// <summary>
        /// メモリからのバッファを基でGeneralFormatを作成します。
        /// </summary>
        public static void CreateGeneralFromMemory(byte[] _buffers)
        {
            // もし中途データが残っていれば解放する
            if (dictFormat != null || tmpGeneralFormat != null) { Release(); }

            // 読み込み
            tmpGeneralFormat = Contents.Base.Database.CreateGeneralFromMemory(_buffers);
            // バージョン関連に格納
            string[] revision = tmpGeneralFormat.Version.Split('_');
            // The container's Version text is split on underscores, so "12_3" gives Version 12 and
            // Minor 3. A text without an underscore makes revision[1] throw, and by then the
            // container has already been stored.
            Version = revision[0];
            Minor = revision[1];
        }

        /// <summary>
        /// データベースをファイルに保存します。
        /// </summary>
        public static bool SaveFromDatabase()
        {
            // The method reports failure as false instead of throwing. Every exception, including
            // the two raised on purpose below, is caught and turned into ret = false.
            bool ret = true;

            // The old directory is deleted recursively before writing, which keeps a single .dat
            // file on disk for GetFileVersion to pick up. If the save then fails, the previous
            // file is already gone.
            try
            {
                // This has to run before Deploy, because Deploy nulls the container. Calling it
                // after Deploy, without loading again, returns false.
                if (tmpGeneralFormat == null) { throw new Exception("テンポラリが確保されていません。処理を見直してください。"); }

                // 保存先を決定します。
                string dir = Contents.Base.Database.GetSaveDirectory(ContentsID.AssetBundle);
                // The file name is the masked form of Version_Minor, the same text that
                // GetFileVersion unmasks and splits when reading the file back.
                string file = Contents.Base.Database.StringToMask(Version + "_" + Minor) + ".dat";

                // 古いファイルを削除します。
                if (System.IO.Directory.Exists(dir)) { System.IO.Directory.Delete(dir, true); }

                // 保存
                if (Contents.Base.Database.SaveGeneralFromFormat(tmpGeneralFormat, dir + "/" + file, true) == false) { throw new Exception("ファイルの保存に失敗しました。"); }
            }
            catch (Exception)
            {
                // A caught failure leaves Version, Minor and the container as they were, so the
                // save can be retried.
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// データベースファイルを削除します。
        /// </summary>
        public static void DeleteFile()
        {
            // 解放
            Release();

            // ファイルパスを取得
            string dir = Contents.Base.Database.GetSaveDirectory(ContentsID.AssetBundle);

            // 削除
            Contents.Base.Database.DeleteDirectory(dir);
        }

        /// <summary>
        /// ファイルデータをデータベース管理形式に仕分けます。
        /// </summary>
        public static void Deploy()
        {
            // Each entry of the container's Information array becomes one dictionary value.
            // AssignID is cast to AssetBundleID for the key, TypeID selects the runtime type
            // through Identify.GetType, and Buffers is deserialized into that type.
            try
            {
                // A second Deploy without a new load finds the container already null. It throws
                // into the catch, and Release there also clears the dictionary deployed by the
                // first call.
                if (tmpGeneralFormat == null) { throw new Exception("テンポラリが確保されていません。処理を見直してください。"); }
                // A fresh dictionary replaces any earlier one, so entries are never merged across
                // deploys.
                dictFormat = new Dictionary<AssetBundleID, Format>();

                // An empty Information array yields an empty dictionary, which IsDeploy still
                // reports as not deployed.
                for (int i = 0; i < tmpGeneralFormat.Information.Length; i++)
                {
                    // IDとシリアライズする型を取得
                    AssetBundleID id = (AssetBundleID)(tmpGeneralFormat.Information[i].AssignID);
                    // Dictionary.Add throws on a repeated AssignID, and the cast to Format throws
                    // if the deserialized object is not a Format. Either way the catch discards
                    // everything deployed so far.
                    Type type = Contents.General.Identify.GetType(ContentsID.AssetBundle, tmpGeneralFormat.Information[i].TypeID);

                    // バッファを取得
                    byte[] buffer = tmpGeneralFormat.Information[i].Buffers;

                    // データを保存
                    dictFormat.Add(id, (Format)Serializer.DeserializeMemory(buffer, type));
                }
            }
            catch (Exception)
            {
                // Failures are swallowed. A partial deploy is not kept, so callers can tell
                // through IsDeploy or Contains afterwards.
                Release();
                // The finally block still runs after this return, so the container is cleared on
                // both the success and the failure path.
                return;
            }
            finally
            {
                // 解放
                tmpGeneralFormat = null;
            }
        }

        /// <summary>
        /// データが配備されているかどうかを返す。
        /// </summary>
        public static bool IsDeploy()
        {
            // A null dictionary and an empty one both count as not deployed; at least one entry is
            // needed for true.
            bool ret = false;

            // ディクショナリーが確保されていたらtrue
            if (dictFormat != null && dictFormat.Count > 0) { ret = true; }

            return ret;
        }

        /// <summary>
        /// キーにIDを指定して内容が存在するかどうかを取得します。
        /// </summary>
        public static bool Contains(AssetBundleID _assetBundleID)
        {
            // Null-safe check. Use it before Get, which throws for an ID that is missing from a
            // deployed dictionary.
            return dictFormat != null && dictFormat.ContainsKey(_assetBundleID);
        }

        /// <summary>
        /// フォーマットを取得します。
        /// </summary>
        public static FORMAT Get<FORMAT>(AssetBundleID _assetBundleID) where FORMAT : Format
        {
            // Returns null only when nothing is deployed. With a dictionary present, a missing ID
            // throws KeyNotFoundException, and a FORMAT that does not match the stored object's
            // type throws InvalidCastException. The lookup helpers below rely on the null case for
            // their early return.
            return (dictFormat == null) ? null : (FORMAT)(dictFormat[_assetBundleID]);
        }

        /// <summary>
        /// 解放処理。
        /// </summary>
        public static void Release()
        {
            // Only drops the two references. Files on disk and the Version and Minor properties
            // are left as they are.
            dictFormat = null;
            tmpGeneralFormat = null;
        }
        #endregion

        //============================================================================
        // 呼び出しユーティリティ
        //============================================================================
        #region Enemy
        public static string GetRootPath_Enemy()
        {
            // Like every GetRootPath_ helper that uses Get's result without a null check, this
            // needs the Enemy format deployed. Otherwise Get returns null and reading RootPath
            // throws.
            return Get<Enemy.Format>(AssetBundleID.Enemy).RootPath;
        }

        /// <summary>
        /// Looks up one enemy form by combining the two IDs into the single Number key stored in
        /// the Enemy format.
        /// </summary>
        public static Enemy.Information GetInformation_Enemy(uint _enemyID, int _formID)
        {
            // 見つからない場合null
            Enemy.Information ret = null;

            // データベースがなければ見つからない
            Enemy.Format data = Get<Enemy.Format>(AssetBundleID.Enemy);
            // A null format means nothing is deployed, and the lookup reports "not found" with
            // null rather than throwing.
            if (data == null) { return ret; }

            // 敵IDとフォームIDを合わせたユニークIDを作成
            uint id = CreateMatchingEnemyID(_enemyID, _formID);

            // Scans linearly and stops at the first entry whose Number equals the combined key.
            // For example, enemy 123 in form 2 looks for 12302.
            foreach (var info in data.Information)
            {
                // IDが合えば格納して処理を抜ける
                if (info.Number == id)
                {
                    ret = info;
                    break;
                }
            }

            return ret;
        }

        /// <summary>
        /// Packs the form into the two lowest decimal digits, so enemy 123 with form 2 gives 12302.
        /// </summary>
        public static uint CreateMatchingEnemyID(uint _enemyID, int _formID)
        {
            // Forms 0 to 99 keep keys distinct; form 100 of enemy 123 gives 12400, the same key as
            // form 0 of enemy 124. For _enemyID above 42949672 the product no longer fits in uint.
            return (_enemyID * 100) + (uint)_formID;
        }

        public static uint CutFormMatchingEnemyID(uint _enemyID)
        {
            // Reverses CreateMatchingEnemyID for the enemy part: integer division drops the form
            // digits, so 12302 becomes 123.
            return _enemyID / 100;
        }

        #endregion

        #region Map
        public static string GetRootPath_Map()
        {
            // Map data lives under the single Map_Mother ID, so both the root path and the
            // information below come from that one format.
            return Get<Map.Format>(AssetBundleID.Map_Mother).RootPath;
        }

        /// <summary>
        /// The map type argument narrows the match, so the same map number can hold separate
        /// entries for different types.
        /// </summary>
        public static Map.Information GetInformation_Map(System.UInt32 _mapID, ResourceDatabase.MapType _mapType)
        {
            // 見つからない場合null
            Map.Information ret = null;

            // データベースがなければ見つからない
            Map.Format data = Get<Map.Format>(AssetBundleID.Map_Mother);
            // Without deployed map data there is nothing to search, and null is returned.
            if (data == null) { return ret; }

            //=============================================================
            // まず、マップIDが合致したものを探す
            //=============================================================
            foreach (var info in data.Information)
            {
                // マップIDとマップタイプが合致したら処理を抜ける
                if (info.Number == _mapID && info.Type == (int)_mapType)
                {
                    // A match needs both the map number and the map type, with the enum compared
                    // as int; the first such entry is returned.
                    ret = info;
                    break;
                }
            }

            return ret;
        }
        #endregion

        #region BGM_Field
        public static string GetRootPath_BGMField()
        {
            // Requires the BGM_Field format to be deployed, since RootPath is read from Get's
            // result directly.
            return Get<BGM_Field.Format>(AssetBundleID.BGM_Field).RootPath;
        }

        /// <summary>
        /// Matches on Filename with the string == operator, which is ordinal and case-sensitive. A
        /// null _name only matches an entry whose Filename is also null.
        /// </summary>
        public static BGM_Field.Information GetInformation_BGMField(string _name)
        {
            // 見つからない場合null
            BGM_Field.Information ret = null;

            // データベースがなければ見つからない
            BGM_Field.Format data = Get<BGM_Field.Format>(AssetBundleID.BGM_Field);
            // A missing format gives null, the same value as a name that is not found, so callers
            // cannot tell the two apart.
            if (data == null) { return ret; }

            //=============================================================
            // ファイル名が合致したものを探す
            //=============================================================
            foreach (var info in data.Information)
            {
                // ファイル名が合致したら処理を抜ける
                if (info.Filename == _name)
                {
                    // The break makes the first entry with this file name win when names repeat.
                    ret = info;
                    break;
                }
            }

            return ret;
        }
        #endregion

        #region BGM_Battle
        public static string GetRootPath_BGMBattle()
        {
            // Needs the BGM_Battle format deployed; the result is the folder that file names found
            // below are relative to, as the other GetRootPath_ helpers are used.
            return Get<BGM_Battle.Format>(AssetBundleID.BGM_Battle).RootPath;
        }

        /// <summary>
        /// Same first-match search by exact Filename as the field music lookup, but over the
        /// BGM_Battle format.
        /// </summary>
        public static BGM_Battle.Information GetInformation_BGMBattle(string _name)
        {
            // 見つからない場合null
            BGM_Battle.Information ret = null;

            // データベースがなければ見つからない
            BGM_Battle.Format data = Get<BGM_Battle.Format>(AssetBundleID.BGM_Battle);
            if (data == null) { return ret; }

            //=============================================================
            // ファイル名が合致したものを探す
            //=============================================================
            foreach (var info in data.Information)
            {
                // ファイル名が合致したら処理を抜ける
                if (info.Filename == _name)
                {
                    // The first entry with the exact name is kept and the scan stops.
                    ret = info;
                    break;
                }
            }

            return ret;
        }
        #endregion

        #region BGM_Boss
        public static string GetRootPath_BGMBoss()
        {
            // Requires the BGM_Boss format to be deployed.
            return Get<BGM_Boss.Format>(AssetBundleID.BGM_Boss).RootPath;
        }

        /// <summary>
        /// Exact, case-sensitive file name search over the BGM_Boss entries, returning the first
        /// hit or null.
        /// </summary>
        public static BGM_Boss.Information GetInformation_BGMBoss(string _name)
        {
            // 見つからない場合null
            BGM_Boss.Information ret = null;

            // データベースがなければ見つからない
            BGM_Boss.Format data = Get<BGM_Boss.Format>(AssetBundleID.BGM_Boss);
            if (data == null) { return ret; }

            //=============================================================
            // ファイル名が合致したものを探す
            //=============================================================
            foreach (var info in data.Information)
            {
                // ファイル名が合致したら処理を抜ける
                if (info.Filename == _name)
                {
                    // Stops at the first matching name.
                    ret = info;
                    break;
                }
            }

            return ret;
        }
        #endregion

        #region BGM_UI
        public static string GetRootPath_BGMUI()
        {
            // Requires the BGM_UI format to be deployed.
            return Get<BGM_UI.Format>(AssetBundleID.BGM_UI).RootPath;
        }
        /// <summary>
        /// Exact, case-sensitive file name search over the BGM_UI entries, returning the first hit
        /// or null.
        /// </summary>
        public static BGM_UI.Information GetInformation_BGMUI(string _name)
        {
            // 見つからない場合null
            BGM_UI.Information ret = null;

            // データベースがなければ見つからない
            BGM_UI.Format data = Get<BGM_UI.Format>(AssetBundleID.BGM_UI);
            if (data == null) { return ret; }

            //=============================================================
            // ファイル名が合致したものを探す
            //=============================================================
            foreach (var info in data.Information)
            {
                // ファイル名が合致したら処理を抜ける
                if (info.Filename == _name)
                {
                    // Stops at the first matching name.
                    ret = info;
                    break;
                }
            }

            return ret;
        }
        #endregion

        #region BGM_StoryEvent
        public static string GetRootPath_BGMStoryEvent()
        {
            // Requires the BGM_StoryEvent format to be deployed.
            return Get<BGM_StoryEvent.Format>(AssetBundleID.BGM_StoryEvent).RootPath;
        }
        /// <summary>
        /// Searches the BGM_StoryEvent entries by exact file name.
        /// </summary>
        public static BGM_StoryEvent.Information GetInformation_BGMStoryEvent(string _name)
        {
            // 見つからない場合null
            BGM_StoryEvent.Information ret = null;

            // データベースがなければ見つからない
            BGM_StoryEvent.Format data = Get<BGM_StoryEvent.Format>(AssetBundleID.BGM_StoryEvent);
            if (data == null) { return ret; }

            //=============================================================
            // ファイル名が合致したものを探す
            //=============================================================
            foreach (var info in data.Information)
            {
                // ファイル名が合致したら格納する
                if (info.Filename == _name)
                {
                    // There is no break here: the loop runs to the end, so the last entry with
                    // this Filename wins if names repeat, unlike the other music lookups.
                    ret = info;
                }
            }

            return ret;
        }
        #endregion

        #region BGM_EternalTower
        public static string GetRootPath_BGMEternalTower()
        {
            // Requires the BGM_EternalTower format to be deployed.
            return Get<BGM_EternalTower.Format>(AssetBundleID.BGM_EternalTower).RootPath;
        }

        /// <summary>
        /// Exact file name search over the BGM_EternalTower entries, returning the first hit or
        /// null.
        /// </summary>
        public static BGM_EternalTower.Information GetInformation_BGMEternalTower(string _name)
        {
            // 見つからない場合null
            BGM_EternalTower.Information ret = null;

            // データベースがなければ見つからない
            BGM_EternalTower.Format data = Get<BGM_EternalTower.Format>(AssetBundleID.BGM_EternalTower);
            if (data == null) { return ret; }

            //=============================================================
            // ファイル名が合致したものを探す
            //=============================================================
            foreach (var info in data.Information)
            {
                // ファイル名が合致したら処理を抜ける
                if (info.Filename == _name)
                {
                    // Stops at the first matching name.
                    ret = info;
                    break;
                }
            }

            return ret;
        }
        #endregion

        #region SE_Weapon
        public static string GetRootPath_SEWeapon(Definition.WeaponType _weapon)
        {
            var format = Get<SE_Weapon.Format>(AssetBundleID.SE_Weapon);
            // The result is RootPath followed by the weapon's subpath, with the enum value used as
            // an index into WeaponPath. The value has to be a valid index into that array.
            return format.RootPath + format.WeaponPath[(int)_weapon];
        }

        /// <summary>
        /// Searches only the Information list in the slot Weapons[(int)_weapon], comparing Number
        /// with _assign and taking the first match.
        /// </summary>
        public static SE_Weapon.Information GetInformation_SEWeapon(Definition.WeaponType _weapon, int _assign)
        {
            // 見つからない場合null
            SE_Weapon.Information ret = null;

            // データベースがなければ見つからない
            SE_Weapon.Format data = Get<SE_Weapon.Format>(AssetBundleID.SE_Weapon);
            // A missing format returns null straight away, before the generic fallback below is
            // tried.
            if (data == null) { return ret; }

            //=============================================================
            // 番号が合致したものを探す
            //=============================================================
            foreach (var info in data.Weapons[(int)_weapon].Information)
            {
                // 番号が合致したら処理を抜ける
                if (info.Number == _assign)
                {
                    // The first entry with the requested number wins.
                    ret = info;
                    break;
                }
            }

            // 見つからなかった場合、汎用の物を返す
            if (ret == null && _assign != 0) { return GetInformation_SEWeapon(_weapon, 0); }

            // If assign 7 is absent, the line above retries with 0 and returns that generic entry,
            // or null if 0 is absent too. The _assign != 0 guard limits this to one extra call.
            return ret;
        }
        #endregion

        #region SE_StoryEvent
        public static string GetRootPath_SEStoryEvent()
        {
            // Requires the SE_StoryEvent format to be deployed.
            return Get<SE_StoryEvent.Format>(AssetBundleID.SE_StoryEvent).RootPath;
        }

        /// <summary>
        /// Searches the SE_StoryEvent entries by exact file name.
        /// </summary>
        public static SE_StoryEvent.Information GetInformation_SEStoryEvent(string _name)
        {
            // 見つからない場合null
            SE_StoryEvent.Information ret = null;

            // データベースがなければ見つからない
            SE_StoryEvent.Format data = Get<SE_StoryEvent.Format>(AssetBundleID.SE_StoryEvent);
            if (data == null) { return ret; }

            //=============================================================
            // ファイル名が合致したものを探す
            //=============================================================
            foreach (var info in data.Information)
            {
                // ファイル名が合致したら格納する
                if (info.Filename == _name)
                {
                    // Without a break, the last entry with the name is returned when names repeat.
                    ret = info;
                }
            }

            return ret;
        }
        #endregion

        #region Voice_Weaponoid
        public static string GetRootPath_VoiceWeaponoid()
        {
            // Requires the Voice_Weaponoid format to be deployed.
            return Get<Voice_Weaponoid.Format>(AssetBundleID.Voice_Weaponoid).RootPath;
        }
        /// <summary>
        /// Finds the voice entry for a prefab ID, limited to one fixed voice category.
        /// </summary>
        public static Voice_Weaponoid.Information GetInformation_WeaponoidVoice(uint _VoicePrefabID)
        {
            // 見つからない場合null
            Voice_Weaponoid.Information ret = null;

            // データベースがなければ見つからない
            Voice_Weaponoid.Format data = Get<Voice_Weaponoid.Format>(AssetBundleID.Voice_Weaponoid);
            if (data == null) { return ret; }

            //=============================================================
            // まず、ボイスプレハブのIDが合致したものを探す
            //=============================================================
            foreach (var info in data.Information)
            {
                // ボイスプレハブのIDとボイスカテゴリが合致したら処理を抜ける
                if (info.Number == _VoicePrefabID && info.VoiceCategory == (uint)ResourceDatabase.PlayerVoiceType.UI_PLAYEREX_LIMITOVERHIT)
                {
                    // Only entries whose VoiceCategory equals UI_PLAYEREX_LIMITOVERHIT can match,
                    // so other categories under the same prefab ID are never returned.
                    ret = info;
                    break;
                }
            }

            return ret;
        }
        #endregion

        #region Voice_StoryEvent
        public static string GetRootPath_VoiceStoryEvent()
        {
            // Requires the Voice_StoryEvent format to be deployed.
            return Get<Voice_StoryEvent.Format>(AssetBundleID.Voice_StoryEvent).RootPath;
        }

        /// <summary>
        /// Turns a story voice name into a numeric key and searches Number for it. How the key is
        /// made depends on the season digit in the name.
        /// </summary>
        public static Voice_StoryEvent.Information GetInformation_StoryEventVoice(string _name)
        {
            // 見つからない場合null
            Voice_StoryEvent.Information ret = null;

            // データベースがなければ見つからない
            Voice_StoryEvent.Format data = Get<Voice_StoryEvent.Format>(AssetBundleID.Voice_StoryEvent);
            // The null check comes before any parsing, so with nothing deployed even a malformed
            // name returns null without throwing.
            if (data == null) { return ret; }

            //=============================================================
            // シーズン3以降か否かで分岐
            //=============================================================
            string tmp = _name.Replace("es_mst_", string.Empty).Replace("_", string.Empty);
            // tmp is the name with the "es_mst_" prefix and every underscore removed, and its
            // first character is the season digit. For "es_mst_3_01_005", tmp is "301005" and
            // season is 3. uint.Parse throws when that character is not a digit, and Substring
            // throws when tmp is empty.
            uint season = uint.Parse(tmp.Substring(0, 1));

            // number stays 0 when the older-season parse fails, so in that case only an entry
            // numbered 0 could match.
            long number = 0;
            // Season 3 and later use a hashed key; earlier seasons use the digits themselves.
            if (season >= 3)
            {
                string seasson = "Seasson" + tmp.Substring(0, 1);
                string chapter = "Chapter" + tmp.Substring(1, 2);
                // The hashed text is a relative path built from the name. For "es_mst_3_01_005" it
                // is Seasson3/Chapter01/es_mst_3_01_005, where the chapter is the two characters
                // after the season digit, so tmp needs at least three characters.
                string path = seasson + "/" + chapter + "/" + _name;

                using (MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider())
                {
                    // The MD5 of the path's UTF-8 bytes is 16 bytes long, and only its last four
                    // are used.
                    byte[] md5bytes = md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(path));
                    // Byte 15 contributes only its low four bits as bits 24 to 27, and bytes 14,
                    // 13 and 12 fill bits 16 to 23, 8 to 15 and 0 to 7. The key therefore lies
                    // between 0 and 268435455.
                    number |= (uint)((md5bytes[md5bytes.Length - 1] & 0x0F) << 24);
                    number |= (uint)(md5bytes[md5bytes.Length - 2] << 16);
                    number |= (uint)(md5bytes[md5bytes.Length - 3] << 8);
                    number |= (uint)(md5bytes[md5bytes.Length - 4]);
                }
            }
            else
            {
                // Before season 3 the digit string itself is the key, so "es_mst_2_01_005" becomes
                // 201005. TryParse leaves number at 0 if the text holds other characters or
                // overflows long.
                long.TryParse(tmp, out number);
            }

            //=============================================================
            // 番号が合致したものを探す
            //=============================================================
            foreach (var info in data.Information)
            {
                // 番号が合致したら処理を抜ける
                if (info.Number == number)
                {
                    // Number is compared with the long key, so both branches share one search; the
                    // first entry with that number is returned.
                    ret = info;
                    break;
                }
            }

            return ret;
        }
        #endregion

        #region Voice_EnemyWeaponoid
        public static string GetRootPath_VoiceEnemyWeaponoid()
        {
            // Requires the Voice_EnemyWeaponoid format to be deployed.
            return Get<Voice_EnemyWeaponoid.Format>(AssetBundleID.Voice_EnemyWeaponoid).RootPath;
        }
        /// <summary>
        /// Finds the voice entry whose Number equals the enemy weaponoid ID, with no category
        /// filter.
        /// </summary>
        public static Voice_EnemyWeaponoid.Information GetInformation_EnemyWeaponoidVoice(int _WeaponoidID)
        {
            // 見つからない場合null
            Voice_EnemyWeaponoid.Information ret = null;

            // データベースがなければ見つからない
            Voice_EnemyWeaponoid.Format data = Get<Voice_EnemyWeaponoid.Format>(AssetBundleID.Voice_EnemyWeaponoid);
            if (data == null) { return ret; }

            //=============================================================
            // ウェポノイドIDが合致したものを探す
            //=============================================================
            foreach (var info in data.Information)
            {
                // ボイスプレハブのウェポノイドIDが合致したら処理を抜ける
                if (info.Number == _WeaponoidID)
                {
                    // Stops at the first entry with this ID.
                    ret = info;
                    break;
                }
            }

            return ret;
        }
        #endregion

        #region Voice_System
        public static string GetRootPath_VoiceSystem()
        {
            // Requires the Voice_System format to be deployed.
            return Get<Voice_System.Format>(AssetBundleID.Voice_System).RootPath;
        }

        /// <summary>
        /// Searches the system voice entries by exact, case-sensitive file name.
        /// </summary>
        public static Voice_System.Information GetInformation_SystemVoice(string _VoiceName)
        {
            // 見つからない場合null
            Voice_System.Information ret = null;

            // データベースがなければ見つからない
            Voice_System.Format data = Get<Voice_System.Format>(AssetBundleID.Voice_System);
            if (data == null) { return ret; }

            //=============================================================
            // ボイス名が合致したものを探す
            //=============================================================
            foreach (var info in data.Information)
            {
                // ボイス名が合致したら処理を抜ける
                if (info.Filename == _VoiceName)
                {
                    // The first entry with the name wins.
                    ret = info;
                    break;
                }
            }

            return ret;
        }
        #endregion

        #region Effect_Battle
        public static string GetRootPath_EffectBattle()
        {
            // Requires the Effect_Battle format to be deployed.
            return Get<Effect_Battle.Format>(AssetBundleID.Effect_Battle).RootPath;
        }
        /// <summary>
        /// The effect enum is cast to uint before it is compared with Number, so the enum values
        /// are the stored keys.
        /// </summary>
        public static Effect_Battle.Information GetInformation_EffectBattle(ParticleEffectResource.EffectID _EffectID)
        {
            // 見つからない場合null
            Effect_Battle.Information ret = null;

            // データベースがなければ見つからない
            Effect_Battle.Format data = Get<Effect_Battle.Format>(AssetBundleID.Effect_Battle);
            if (data == null) { return ret; }

            //=============================================================
            // エフェクトIDが合致したものを探す
            //=============================================================
            foreach (var info in data.Information)
            {
                // エフェクトIDが合致したら処理を抜ける
                if (info.Number == (uint)_EffectID)
                {
                    // Stops at the first entry with this effect ID.
                    ret = info;
                    break;
                }
            }

            return ret;
        }
        #endregion

        #region Effect_StoryEvent
        public static string GetRootPath_EffectStoryEvent(string _name)
        {
            // Unlike the other root-path helpers, this one takes a file name and returns the
            // matching entry's own FilePaths. The format has to be deployed, since data is used
            // without a null check.
            Effect_StoryEvent.Format data = Get<Effect_StoryEvent.Format>(AssetBundleID.Effect_StoryEvent);
            // Scans in order and returns the first match.
            for (int i = 0; i < data.Information.Length; ++i)
            {
                // 該当するものがあった
                if (_name == data.Information[i].Filename)
                {
                    return data.Information[i].FilePaths;
                }
            }
            // No match gives an empty string, not null.
            return string.Empty;
        }
        /// <summary>
        /// Searches the story-event effect entries by exact file name.
        /// </summary>
        public static Effect_StoryEvent.Information GetInformation_EffectStoryEvent(string _name)
        {
            // 見つからない場合null
            Effect_StoryEvent.Information ret = null;

            // データベースがなければ見つからない
            Effect_StoryEvent.Format data = Get<Effect_StoryEvent.Format>(AssetBundleID.Effect_StoryEvent);
            if (data == null) { return ret; }

            //=============================================================
            // ファイル名が合致したものを探す
            //=============================================================
            foreach (var info in data.Information)
            {
                // ファイル名が合致したら格納する
                if (info.Filename == _name)
                {
                    // Without a break, the last entry with the name is returned when names repeat.
                    ret = info;
                }
            }

            return ret;
        }
        #endregion

        #region BGS_StoryEvent
        public static string GetRootPath_BGSStoryEvent()
        {
            // Requires the BGS_StoryEvent format to be deployed.
            return Get<BGS_StoryEvent.Format>(AssetBundleID.BGS_StoryEvent).RootPath;
        }
        /// <summary>
        /// Searches the BGS_StoryEvent entries by exact file name, returning the first hit or null.
        /// </summary>
        public static BGS_StoryEvent.Information GetInformation_BGSStoryEvent(string _name)
        {
            // 見つからない場合null
            BGS_StoryEvent.Information ret = null;

            // データベースがなければ見つからない
            BGS_StoryEvent.Format data = Get<BGS_StoryEvent.Format>(AssetBundleID.BGS_StoryEvent);
            if (data == null) { return ret; }

            //=============================================================
            // ファイル名が合致したものを探す
            //=============================================================
            foreach (var info in data.Information)
            {
                // ファイル名が合致したら処理を抜ける
                if (info.Filename == _name)
                {
                    // Stops at the first matching name.
                    ret = info;
                    break;
                }
            }

            return ret;
        }
        #endregion

        #region PlayerModel_Costume
        public static string GetRootPath_PlayerModelCostume(Definition.Gender _gender)
        {
            var format = Get<PlayerModel_Costume.Format>(AssetBundleID.PlayerModel_Costume);
            // The path is RootPath plus the gender's subpath, with the gender enum used as an
            // index into GenderPath.
            return format.RootPath + format.GenderPath[(int)_gender];
        }

        /// <summary>
        /// Looks inside the chosen gender's list only, so the same assign number can mean different
        /// entries per gender.
        /// </summary>
        public static PlayerModel_Costume.Information GetInformation_PlayerModelCostume(Definition.Gender _gender, int _assign)
        {
            var format = Get<PlayerModel_Costume.Format>(AssetBundleID.PlayerModel_Costume);
            // Stays null when nothing is deployed or no entry in that gender matches.
            PlayerModel_Costume.Information ret = null;

            // もしデータが存在しなかったらnullを返す
            if (format == null) { return ret; }

            // 指定した番号のデータを返す
            foreach (var info in format.Genders[(int)_gender].Information)
            {
                // Number is compared with the int assign, and the first match is returned.
                if (info.Number == _assign)
                {
                    ret = info;
                    break;
                }
            }

            return ret;
        }
        #endregion

        #region PlayerModel_Basewear
        public static string GetRootPath_PlayerModelBasewear(Definition.Gender _gender)
        {
            var format = Get<PlayerModel_Basewear.Format>(AssetBundleID.PlayerModel_Basewear);
            // The path is RootPath plus the gender's subpath from GenderPath.
            return format.RootPath + format.GenderPath[(int)_gender];
        }

        /// <summary>
        /// Same gender-split, first-match search as the costume lookup, over the
        /// PlayerModel_Basewear format.
        /// </summary>
        public static PlayerModel_Basewear.Information GetInformation_PlayerModelBasewear(Definition.Gender _gender, int _assign)
        {
            var format = Get<PlayerModel_Basewear.Format>(AssetBundleID.PlayerModel_Basewear);
            PlayerModel_Basewear.Information ret = null;

            // もしデータが存在しなかったらnullを返す
            if (format == null) { return ret; }

            // 指定した番号のデータを返す
            foreach (var info in format.Genders[(int)_gender].Information)
            {
                // Only the chosen gender's entries take part in the match.
                if (info.Number == _assign)
                {
                    ret = info;
                    break;
                }
            }

            return ret;
        }
        #endregion

        #region PlayerModel_Outerwear
        public static string GetRootPath_PlayerModelOuterwear(Definition.Gender _gender)
        {
            var format = Get<PlayerModel_Outerwear.Format>(AssetBundleID.PlayerModel_Outerwear);
            // The path is RootPath plus the gender's subpath from GenderPath.
            return format.RootPath + format.GenderPath[(int)_gender];
        }

        /// <summary>
        /// Same gender-split, first-match search as the costume lookup, over the
        /// PlayerModel_Outerwear format.
        /// </summary>
        public static PlayerModel_Outerwear.Information GetInformation_PlayerModelOuterwear(Definition.Gender _gender, int _assign)
        {
            var format = Get<PlayerModel_Outerwear.Format>(AssetBundleID.PlayerModel_Outerwear);
            PlayerModel_Outerwear.Information ret = null;

            // もしデータが存在しなかったらnullを返す
            if (format == null) { return ret; }

            // 指定した番号のデータを返す
            foreach (var info in format.Genders[(int)_gender].Information)
            {
                // Only the chosen gender's entries take part in the match.
                if (info.Number == _assign)
                {
                    ret = info;
                    break;
                }
            }

            return ret;
        }
        #endregion

        #region PlayerModel_Body
        public static string GetRootPath_PlayerModelBody(Definition.Gender _gender)
        {
            var format = Get<PlayerModel_Body.Format>(AssetBundleID.PlayerModel_Body);
            // The path is RootPath plus the gender's subpath from GenderPath.
            return format.RootPath + format.GenderPath[(int)_gender];
        }

        /// <summary>
        /// Same gender-split, first-match search as the costume lookup, over the PlayerModel_Body
        /// format.
        /// </summary>
        public static PlayerModel_Body.Information GetInformation_PlayerModelBody(Definition.Gender _gender, int _assign)
        {
            var format = Get<PlayerModel_Body.Format>(AssetBundleID.PlayerModel_Body);
            PlayerModel_Body.Information ret = null;

            // もしデータが存在しなかったらnullを返す
            if (format == null) { return ret; }

            // 指定した番号のデータを返す
            foreach (var info in format.Genders[(int)_gender].Information)
            {
                // Only the chosen gender's entries take part in the match.
                if (info.Number == _assign)
                {
                    ret = info;
                    break;
                }
            }

            return ret;
        }
        #endregion

        #region PlayerModel_Arm
        public static string GetRootPath_PlayerModelArm(Definition.Gender _gender)
        {
            var format = Get<PlayerModel_Arm.Format>(AssetBundleID.PlayerModel_Arm);
            // The path is RootPath plus the gender's subpath from GenderPath.
            return format.RootPath + format.GenderPath[(int)_gender];
        }

        /// <summary>
        /// Same gender-split, first-match search as the costume lookup, over the PlayerModel_Arm
        /// format.
        /// </summary>
        public static PlayerModel_Arm.Information GetInformation_PlayerModelArm(Definition.Gender _gender, int _assign)
        {
            var format = Get<PlayerModel_Arm.Format>(AssetBundleID.PlayerModel_Arm);
            PlayerModel_Arm.Information ret = null;

            // もしデータが存在しなかったらnullを返す
            if (format == null) { return ret; }

            // 指定した番号のデータを返す
            foreach (var info in format.Genders[(int)_gender].Information)
            {
                // Only the chosen gender's entries take part in the match.
                if (info.Number == _assign)
                {
                    ret = info;
                    break;
                }
            }

            return ret;
        }
        #endregion

        #region PlayerModel_Leg
        public static string GetRootPath_PlayerModelLeg(Definition.Gender _gender)
        {
            var format = Get<PlayerModel_Leg.Format>(AssetBundleID.PlayerModel_Leg);
            // The path is RootPath plus the gender's subpath from GenderPath.
            return format.RootPath + format.GenderPath[(int)_gender];
        }

        /// <summary>
        /// Same gender-split, first-match search as the costume lookup, over the PlayerModel_Leg
        /// format.
        /// </summary>
        public static PlayerModel_Leg.Information GetInformation_PlayerModelLeg(Definition.Gender _gender, int _assign)
        {
            var format = Get<PlayerModel_Leg.Format>(AssetBundleID.PlayerModel_Leg);
            PlayerModel_Leg.Information ret = null;

            // もしデータが存在しなかったらnullを返す
            if (format == null) { return ret; }

            // 指定した番号のデータを返す
            foreach (var info in format.Genders[(int)_gender].Information)
            {
                // Only the chosen gender's entries take part in the match.
                if (info.Number == _assign)
                {
                    ret = info;
                    break;
                }
            }

            return ret;
        }
        #endregion

        #region PlayerModel_Skeleton
        public static string GetRootPath_PlayerModelSkeleton(global::ResourceDatabase.PlayerMotionSkeleton _skeleton, Definition.Gender _gender)
        {
            var format = Get<PlayerModel_Skeleton.Format>(AssetBundleID.PlayerModel_Skeleton);
            // The skeleton subpath comes before the gender subpath: RootPath +
            // SkeletonPath[skeleton] + GenderPath[gender].
            return format.RootPath + format.SkeletonPath[(int)_skeleton] + format.GenderPath[(int)_gender];
        }

        /// <summary>
        /// Skeleton and gender together select one entry from a flat list, without per-gender
        /// slots.
        /// </summary>
        public static PlayerModel_Skeleton.Information GetInformation_PlayerModelSkeleton(global::ResourceDatabase.PlayerMotionSkeleton _skeleton, Definition.Gender _gender)
        {
            // 見つからない場合null
            PlayerModel_Skeleton.Information ret = null;

            // データベースがなければ見つからない
            PlayerModel_Skeleton.Format data = Get<PlayerModel_Skeleton.Format>(AssetBundleID.PlayerModel_Skeleton);
            if (data == null) { return ret; }

            //=============================================================
            // スケルトンと性別が合致したものを探す
            //=============================================================
            foreach (var info in data.Information)
            {
                // スケルトンと性別が合致したら処理を抜ける
                if ((int)_skeleton == info.SkeletonID && (int)_gender == info.SubID)
                {
                    // SubID holds the gender value here. Both it and SkeletonID have to equal the
                    // enum values cast to int, and the first such entry wins.
                    ret = info;
                    break;
                }
            }

            return ret;
        }
        #endregion

        #region PlayerModel_Face
        public static string GetRootPath_PlayerModelFace(Definition.Gender _gender, Definition.Race _race)
        {
            var format = Get<PlayerModel_Face.Format>(AssetBundleID.PlayerModel_Face);
            // Returns RootPath alone; the gender and race arguments do not take part in the path.
            return format.RootPath;
        }
        /// <summary>
        /// Searches face models by assign number only.
        /// </summary>
        public static PlayerModel_Face.Information GetInformation_PlayerModelFace(Definition.Gender _gender, Definition.Race _race, int _assign)
        {
            // 見つからない場合null
            PlayerModel_Face.Information ret = null;

            // データベースがなければ見つからない
            PlayerModel_Face.Format data = Get<PlayerModel_Face.Format>(AssetBundleID.PlayerModel_Face);
            if (data == null) { return ret; }

            //=============================================================
            // 番号が合致したものを探す
            //=============================================================
            foreach (var info in data.Genders[0].Races[0].Information)
            {
                // 番号が合致したら処理を抜ける
                if ((int)info.FaceNumber == _assign)
                {
                    // The search above always reads Genders[0].Races[0], so _gender and _race do
                    // not change which entry is found. FaceNumber is cast to int before it is
                    // compared with _assign.
                    ret = info;
                    break;
                }
            }

            return ret;
        }
        #endregion

        #region PlayerModel_Hair
        public static string GetRootPath_PlayerModelHair()
        {
            // Requires the PlayerModel_Hair format to be deployed; hair has no gender or weapon
            // subpath.
            return Get<PlayerModel_Hair.Format>(AssetBundleID.PlayerModel_Hair).RootPath;
        }

        /// <summary>
        /// Searches one flat hair list by assign number.
        /// </summary>
        public static PlayerModel_Hair.Information GetInformation_PlayerModelHair(int _assign)
        {
            const AssetBundleID id = AssetBundleID.PlayerModel_Hair;
            var format = Get<PlayerModel_Hair.Format>(id);
            PlayerModel_Hair.Information ret = null;

            // もしデータが存在しなかったらnullを返す
            if (format == null) { return ret; }

            // 指定した番号のデータを返す
            foreach (var info in format.Information)
            {
                // The first entry with this Number wins.
                if (info.Number == _assign)
                {
                    ret = info;
                    break;
                }
            }

            return ret;
        }
        #endregion

        #region PlayerModel_Accessory
        public static string GetRootPath_PlayerModelAccessory()
        {
            // Requires the PlayerModel_Accessory format to be deployed; the path has no extra
            // subpath.
            return Get<PlayerModel_Accessory.Format>(AssetBundleID.PlayerModel_Accessory).RootPath;
        }

        /// <summary>
        /// Searches one flat accessory list by assign number.
        /// </summary>
        public static PlayerModel_Accessory.Information GetInformation_PlayerModelAccessory(int _assign)
        {
            const AssetBundleID id = AssetBundleID.PlayerModel_Accessory;
            var format = Get<PlayerModel_Accessory.Format>(id);
            PlayerModel_Accessory.Information ret = null;

            // もしデータが存在しなかったらnullを返す
            if (format == null) { return ret; }

            // 指定した番号のデータを返す
            foreach (var info in format.Information)
            {
                // The first entry with this Number wins.
                if (info.Number == _assign)
                {
                    ret = info;
                    break;
                }
            }

            return ret;
        }
        #endregion

        #region PlayerModel_Weapon
        public static string GetRootPath_PlayerModelWeapon(Definition.WeaponType _weapon)
        {
            var format = Get<PlayerModel_Weapon.Format>(AssetBundleID.PlayerModel_Weapon);
            // The path is RootPath plus the weapon type's subpath from WeaponPath.
            return format.RootPath + format.WeaponPath[(int)_weapon];
        }

        /// <summary>
        /// Searches only the slot for the given weapon type, comparing Number with _assign.
        /// </summary>
        public static PlayerModel_Weapon.Information GetInformation_PlayerModelWeapon(Definition.WeaponType _weapon, int _assign)
        {
            var format = Get<PlayerModel_Weapon.Format>(AssetBundleID.PlayerModel_Weapon);
            PlayerModel_Weapon.Information ret = null;

            // もしデータが存在しなかったらnullを返す
            if (format == null) { return ret; }

            // 指定した番号のデータを返す
            foreach (var info in format.Weapons[(int)_weapon].Information)
            {
                // The first match wins; unlike the sound-effect lookup, there is no fallback to
                // assign 0.
                if (info.Number == _assign)
                {
                    ret = info;
                    break;
                }
            }

            return ret;
        }
        #endregion

        #region PlayerModel_WeaponBase
        public static string GetRootPath_PlayerModelWeaponBase(Definition.WeaponType _weapon)
        {
            var format = Get<PlayerModel_WeaponBase.Format>(AssetBundleID.PlayerModel_WeaponBase);
            // The path is RootPath plus the weapon type's subpath from WeaponPath.
            return format.RootPath + format.WeaponPath[(int)_weapon];
        }

        public static bool IsInformation_PlayerModelWeaponBase(Definition.WeaponType _weapon)
        {
            bool ret = false;

            var format = Get<PlayerModel_WeaponBase.Format>(AssetBundleID.PlayerModel_WeaponBase);

            // もしデータが存在しなかったらfalseを返す
            if (format == null) { return ret; }

            // A weapon type counts as present only when its slot exists and holds a non-empty
            // Information array. Call this before GetInformation_PlayerModelWeaponBase.
            if (format.Weapons[(int)_weapon] != null && format.Weapons[(int)_weapon].Information != null
                && format.Weapons[(int)_weapon].Information.Length > 0)
                ret = true;

            return ret;
        }
        /// <summary>
        /// Each weapon type has at most one base model in use, namely the first entry of its slot.
        /// </summary>
        public static PlayerModel_WeaponBase.Information GetInformation_PlayerModelWeaponBase(Definition.WeaponType _weapon)
        {
            PlayerModel_WeaponBase.Information ret = null;

            var format = Get<PlayerModel_WeaponBase.Format>(AssetBundleID.PlayerModel_WeaponBase);

            // もしデータが存在しなかったらnullを返す
            if (format == null) { return ret; }

            // Takes the slot's first entry without checking the slot or the array, so the caller
            // needs a true result from IsInformation_PlayerModelWeaponBase first. Only a missing
            // format is handled here.
            ret = format.Weapons[(int)_weapon].Information[0];

            return ret;
        }
        #endregion

        #region PlayerAction_Default
        public static string GetRootPath_PlayerActionDefault(ResourceDatabase.PlayerMotionSkeleton _skeleton, Definition.Gender _gender, ResourceDatabase.PlayerMotionWearer _wearer, ResourceDatabase.PlayerMotionRole _role)
        {
            var format = Get<PlayerAction_Default.Format>(AssetBundleID.PlayerAction_Default);
            // The path order is root, skeleton, gender, the single CategoryPath string, wearer,
            // then role, with each enum value indexing its own path array.
            return format.RootPath + format.SkeletonPath[(int)_skeleton] + format.GenderPath[(int)_gender] + format.CategoryPath + format.WearerPath[(int)_wearer] + format.RolePath[(int)_role];
        }

        /// <summary>
        /// Finds the default motion set for one skeleton, gender, wearer and role combination.
        /// </summary>
        public static PlayerAction_Default.Information GetInformation_PlayerActionDefault(ResourceDatabase.PlayerMotionSkeleton _skeleton, Definition.Gender _gender, ResourceDatabase.PlayerMotionWearer _wearer, ResourceDatabase.PlayerMotionRole _role)
        {
            // 見つからない場合null
            PlayerAction_Default.Information ret = null;

            // データベースがなければ見つからない
            PlayerAction_Default.Format data = Get<PlayerAction_Default.Format>(AssetBundleID.PlayerAction_Default);
            if (data == null) { return ret; }

            //=============================================================
            // スケルトンと性別が合致したものを探す
            //=============================================================
            foreach (var info in data.Information)
            {
                // スケルトンと性別が合致したら処理を抜ける
                if (info.SkeletonID == (int)_skeleton && info.SubID == (int)_gender && info.WearerID == (int)_wearer && info.RoleID == (int)_role)
                {
                    // All four IDs have to match, with SubID carrying the gender; the first such
                    // entry is returned.
                    ret = info;
                    break;
                }
            }

            return ret;
        }
        #endregion

        #region PlayerAction_ArksClass
        public static string GetRootPath_PlayerActionArksClass(Definition.ArksClass _arksClass, ResourceDatabase.PlayerMotionSkeleton _skeleton, Definition.Gender _gender, ResourceDatabase.PlayerMotionWearer _wearer, ResourceDatabase.PlayerMotionRole _role)
        {
            var format = Get<PlayerAction_ArksClass.Format>(AssetBundleID.PlayerAction_ArksClass);
            // Same order as the default action path, but CategoryPath here is an array indexed by
            // the class.
            return format.RootPath + format.SkeletonPath[(int)_skeleton] + format.GenderPath[(int)_gender] + format.CategoryPath[(int)_arksClass] + format.WearerPath[(int)_wearer] + format.RolePath[(int)_role];
        }

        /// <summary>
        /// Like the default action lookup, with the class as a fifth key.
        /// </summary>
        public static PlayerAction_ArksClass.Information GetInformation_PlayerActionArksClass(Definition.ArksClass _arksClass, ResourceDatabase.PlayerMotionSkeleton _skeleton, Definition.Gender _gender, ResourceDatabase.PlayerMotionWearer _wearer, ResourceDatabase.PlayerMotionRole _role)
        {
            // 見つからない場合null
            PlayerAction_ArksClass.Information ret = null;

            // データベースがなければ見つからない
            PlayerAction_ArksClass.Format data = Get<PlayerAction_ArksClass.Format>(AssetBundleID.PlayerAction_ArksClass);
            if (data == null) { return ret; }

            //=============================================================
            // スケルトンと性別が合致したものを探す
            //=============================================================
            foreach (var info in data.Information)
            {
                // スケルトンと性別が合致したら処理を抜ける
                if (info.ClassID == (int)_arksClass && info.SkeletonID == (int)_skeleton && info.SubID == (int)_gender && info.WearerID == (int)_wearer && info.RoleID == (int)_role)
                {
                    // Class, skeleton, gender in SubID, wearer and role all have to match, and the
                    // first hit is returned.
                    ret = info;
                    break;
                }
            }

            return ret;
        }
        #endregion

        #region PlayerAction_Weapon
        public static string GetRootPath_PlayerActionWeapon(Definition.WeaponType _weaponType, ResourceDatabase.PlayerMotionSkeleton _skeleton, Definition.Gender _gender, ResourceDatabase.PlayerMotionWearer _wearer, ResourceDatabase.PlayerMotionRole _role)
        {
            var format = Get<PlayerAction_Weapon.Format>(AssetBundleID.PlayerAction_Weapon);
            // Same order as the class action path, with CategoryPath indexed by the weapon type
            // instead.
            return format.RootPath + format.SkeletonPath[(int)_skeleton] + format.GenderPath[(int)_gender] + format.CategoryPath[(int)_weaponType] + format.WearerPath[(int)_wearer] + format.RolePath[(int)_role];
        }

        /// <summary>
        /// Like the default action lookup, with the weapon type as a fifth key.
        /// </summary>
        public static PlayerAction_Weapon.Information GetInformation_PlayerActionWeapon(Definition.WeaponType _weaponType, ResourceDatabase.PlayerMotionSkeleton _skeleton, Definition.Gender _gender, ResourceDatabase.PlayerMotionWearer _wearer, ResourceDatabase.PlayerMotionRole _role)
        {
            // 見つからない場合null
            PlayerAction_Weapon.Information ret = null;

            // データベースがなければ見つからない
            PlayerAction_Weapon.Format data = Get<PlayerAction_Weapon.Format>(AssetBundleID.PlayerAction_Weapon);
            if (data == null) { return ret; }

            //=============================================================
            // スケルトンと性別が合致したものを探す
            //=============================================================
            foreach (var info in data.Information)
            {
                // スケルトンと性別が合致したら処理を抜ける
                if (info.WeaponID == (int)_weaponType && info.SkeletonID == (int)_skeleton && info.SubID == (int)_gender && info.WearerID == (int)_wearer && info.RoleID == (int)_role)
                {
                    // Weapon, skeleton, gender in SubID, wearer and role all have to match, and
                    // the first hit is returned.
                    ret = info;
                    break;
                }
            }

            return ret;
        }
        #endregion

        #region PlayerTexture_Costume
        /// <summary>
        /// アバター衣装テクスチャ用
        /// 参照のためGetInfo***で呼ばないで
        /// </summary>
        public class PlTexInfo
        {
            /// <summary>
            /// Directory the texture is loaded from. PlTexSetEs stores the format root plus the
            /// gender subpath, and the PSO2 sets store each texture entry's own Directory.
            /// </summary>
            public string RootPath;
            /// <summary>
            /// Texture description paired with RootPath. The PSO2 sets build it with an empty sub
            /// directory, and PlTexSetEs with the entry's SubDirectory.
            /// </summary>
            public PlayerTextureInformation texture;
        }

        /// <summary>
        /// テクスチャ情報抽象クラス
        /// </summary>
        public class PlTexSetBase
        {
            /// <summary>
            /// The values 0 to 5 are compared, cast to int, with each Common texture entry's
            /// PartsType. In PlTexSetPso2, Basewear, Outerwear and Innerwear also select the
            /// internal fat and muscle variants.
            /// </summary>
            public enum PartsType
            {
                Body = 0,
                Arm,
                Leg,
                Basewear,
                Outerwear,
                Innerwear,
            }

            /// <summary>
            /// Every Create method here is an empty default. A subclass overrides only the group it
            /// supports, so calling another group's method on it does nothing and its getters stay
            /// empty.
            /// </summary>
            public virtual void CreateCostume<T>(AssetBundleID id, int assign, Definition.Gender gender)
                where T : PlayerTexture_Costume.Format
            {

            }

            public virtual void CreateBody<T>(AssetBundleID id, int assign, Definition.Gender gender)
                where T : PlayerTexture_Body.Format
            {

            }

            public virtual void CreateArm<T>(AssetBundleID id, int assign, Definition.Gender gender)
                where T : PlayerTexture_Arm.Format
            {

            }

            public virtual void CreateLeg<T>(AssetBundleID id, int assign, Definition.Gender gender)
                where T : PlayerTexture_Leg.Format
            {

            }

            /// <summary>
            /// The New, Layering and List variants read the shared PlayerTexture_Common format
            /// instead of the gender-split formats used by the first four.
            /// </summary>
            public virtual void CreateCostumeNew<T>(AssetBundleID id, int assign, Definition.Gender gender, PartsType partsType)
                where T : PlayerTexture_Common.Format
            {

            }

            public virtual void CreateBodyNew<T>(AssetBundleID id, int assign, Definition.Gender gender)
                where T : PlayerTexture_Common.Format
            {

            }

            public virtual void CreateArmNew<T>(AssetBundleID id, int assign, Definition.Gender gender)
                where T : PlayerTexture_Common.Format
            {

            }

            public virtual void CreateLegNew<T>(AssetBundleID id, int assign, Definition.Gender gender)
                where T : PlayerTexture_Common.Format
            {

            }

            public virtual void CreateLayering<T>(AssetBundleID id, int assign, Definition.Gender gender, PartsType partsType)
                where T : PlayerTexture_Common.Format
            {

            }

            public virtual void CreateList<T>(AssetBundleID id, PartsType partsType)
               where T : PlayerTexture_Common.Format
            {

            }

            /// <summary>
            /// Getter defaults. PlTexSetEs answers GetMain, GetSubs and GetSubsNum; PlTexSetPso2
            /// the diffuse, multi, colour-control, muscle and fat getters; PlTexSetListPso2
            /// GetList. None of the three overrides GetNormal.
            /// </summary>
            public virtual PlTexInfo GetDiffuse() { return null; }
            public virtual PlTexInfo GetMulti() { return null; }
            public virtual PlTexInfo GetColorCtrl1() { return null; }
            public virtual PlTexInfo GetColorCtrl2() { return null; }
            public virtual PlTexInfo GetNormal() { return null; }
            public virtual PlTexInfo GetMuscle() { return null; }
            public virtual PlTexInfo GetFat() { return null; }
            public virtual PlTexInfo GetMain() { return null; }
            public virtual PlTexInfo GetSubs(int id) { return null; }
            public virtual int GetSubsNum() { return 0; }
            public virtual List<PlTexInfo> GetList() { return null; }

        };

        /// <summary>
        /// テクスチャ情報クラス FBX
        /// </summary>
        public class PlTexSetEs : PlTexSetBase
        {
            /// <summary>
            /// Serves the gender-split Costume, Body, Arm and Leg formats, which give one main
            /// texture plus a list of sub textures per assign.
            /// </summary>
            public PlTexSetEs() { }

            public override void CreateCostume<T>(AssetBundleID id, int assign, Definition.Gender gender)
            {
                // Get<T> is used without a null check, so the format has to be deployed, and T has
                // to be the stored type of that ID or the cast in Get throws.
                T format = Contents.AssetBundle.Database.Get<T>(id);
                // フォーマットから探す
                foreach (var info in format.Genders[(int)gender].Textures)
                {
                    // The first texture in the gender's list whose Assign matches fills main and
                    // subs. If none matches, both keep what they held before, which is null on a
                    // fresh instance.
                    if (info.Assign == assign)
                    {
                        main = new PlTexInfo();
                        // The main texture and every sub texture share one root, RootPath plus the
                        // gender subpath, and each keeps its own SubDirectory inside
                        // PlayerTextureInformation.
                        string root = format.RootPath + format.GenderPath[(int)gender];
                        main.RootPath = root;
                        main.texture = new PlayerTextureInformation(info.MainInformation.SubDirectory, info.MainInformation);
                        // subs is sized to SubInformation, so after a match GetSubsNum reports
                        // exactly that count, possibly 0.
                        subs = new PlTexInfo[info.SubInformation.Length];
                        for (int i = 0; i < subs.Length; ++i)
                        {
                            subs[i] = new PlTexInfo();
                            subs[i].RootPath = root;
                            subs[i].texture = new PlayerTextureInformation(info.SubInformation[i].SubDirectory, info.SubInformation[i]);
                        }
                        break;
                    }
                }
            }

            public override void CreateBody<T>(AssetBundleID id, int assign, Definition.Gender gender)
            {
                // Same steps as CreateCostume, with T limited to the Body texture format.
                T format = Contents.AssetBundle.Database.Get<T>(id);
                // フォーマットから探す
                foreach (var info in format.Genders[(int)gender].Textures)
                {
                    // The first matching assign in the gender's list replaces main and subs.
                    if (info.Assign == assign)
                    {
                        main = new PlTexInfo();
                        string root = format.RootPath + format.GenderPath[(int)gender];
                        main.RootPath = root;
                        main.texture = new PlayerTextureInformation(info.MainInformation.SubDirectory, info.MainInformation);
                        subs = new PlTexInfo[info.SubInformation.Length];
                        for (int i = 0; i < subs.Length; ++i)
                        {
                            subs[i] = new PlTexInfo();
                            subs[i].RootPath = root;
                            subs[i].texture = new PlayerTextureInformation(info.SubInformation[i].SubDirectory, info.SubInformation[i]);
                        }
                        break;
                    }
                }
            }

            public override void CreateArm<T>(AssetBundleID id, int assign, Definition.Gender gender)
            {
                // Same steps as CreateCostume, with T limited to the Arm texture format.
                T format = Contents.AssetBundle.Database.Get<T>(id);
                // フォーマットから探す
                foreach (var info in format.Genders[(int)gender].Textures)
                {
                    // The first matching assign in the gender's list replaces main and subs.
                    if (info.Assign == assign)
                    {
                        main = new PlTexInfo();
                        string root = format.RootPath + format.GenderPath[(int)gender];
                        main.RootPath = root;
                        main.texture = new PlayerTextureInformation(info.MainInformation.SubDirectory, info.MainInformation);
                        subs = new PlTexInfo[info.SubInformation.Length];
                        for (int i = 0; i < subs.Length; ++i)
                        {
                            subs[i] = new PlTexInfo();
                            subs[i].RootPath = root;
                            subs[i].texture = new PlayerTextureInformation(info.SubInformation[i].SubDirectory, info.SubInformation[i]);
                        }
                        break;
                    }
                }
            }

            public override void CreateLeg<T>(AssetBundleID id, int assign, Definition.Gender gender)
            {
                // Same steps as CreateCostume, with T limited to the Leg texture format.
                T format = Contents.AssetBundle.Database.Get<T>(id);
                // フォーマットから探す
                foreach (var info in format.Genders[(int)gender].Textures)
                {
                    // The first matching assign in the gender's list replaces main and subs.
                    if (info.Assign == assign)
                    {
                        main = new PlTexInfo();
                        string root = format.RootPath + format.GenderPath[(int)gender];
                        main.RootPath = root;
                        main.texture = new PlayerTextureInformation(info.MainInformation.SubDirectory, info.MainInformation);
                        subs = new PlTexInfo[info.SubInformation.Length];
                        for (int i = 0; i < subs.Length; ++i)
                        {
                            subs[i] = new PlTexInfo();
                            subs[i].RootPath = root;
                            subs[i].texture = new PlayerTextureInformation(info.SubInformation[i].SubDirectory, info.SubInformation[i]);
                        }
                        break;
                    }
                }
            }

            public override PlTexInfo GetMain()
            {
                // Null until one of the Create methods finds a match.
                return main;
            }
            public override PlTexInfo GetSubs(int id)
            {
                // A negative or out-of-range index, or a set that was never filled, gives null
                // instead of throwing.
                if (subs == null || id < 0 || id >= subs.Length)
                {
                    return null;
                }
                return subs[id];
            }

            public override int GetSubsNum()
            {
                // Stays 0 until a Create call matches.
                return subs != null ? subs.Length : 0;
            }

            #region 変数群
            /// <summary>
            /// Main texture of the last matching Create call.
            /// </summary>
            private PlTexInfo main;
            /// <summary>
            /// Sub textures of the last matching Create call, in SubInformation order.
            /// </summary>
            private PlTexInfo[] subs;
            #endregion
        };

        /// <summary>
        /// テクスチャ情報クラス FBX+PSO2
        /// </summary>
        public class PlTexSetPso2 : PlTexSetBase
        {
            /// <summary>
            /// Serves the shared Common format: up to four colour layers per entry plus fat and
            /// muscle textures picked by gender and part.
            /// </summary>
            public PlTexSetPso2() { }

            public override PlTexInfo GetDiffuse()
            {
                // Null until a CreateCostumeNew call finds an entry with a diffuse layer.
                return diffuse;
            }
            public override PlTexInfo GetMulti()
            {
                return multi;
            }
            public override PlTexInfo GetColorCtrl1()
            {
                // First colour-control layer; set only when the matched entry provides one with a
                // directory.
                return control1;
            }
            public override PlTexInfo GetColorCtrl2()
            {
                // Second colour-control layer, filled under the same rule as the first.
                return control2;
            }
            public override PlTexInfo GetMuscle()
            {
                // Set whenever CreateCostumeNew finds a matching entry, whatever layers that entry
                // has.
                return muscle;
            }
            public override PlTexInfo GetFat()
            {
                // Set together with the muscle texture, from the same index.
                return fat;
            }

            public override void CreateCostumeNew<T>(AssetBundleID id, int assign, Definition.Gender gender, PartsType partsType)
            {
                // internalParts selects the internal fat and muscle variants. It is true for
                // Basewear, Outerwear and Innerwear and false for Body, Arm and Leg.
                bool internalParts = false;
                switch (partsType)
                {
                    case PartsType.Basewear:
                    case PartsType.Outerwear:
                    case PartsType.Innerwear:
                        internalParts = true;
                        break;
                }

                // The format has to be deployed under this ID with type T, as Get's result is used
                // without a null check.
                T format = Contents.AssetBundle.Database.Get<T>(id);
                // フォーマットから探す
                foreach (var info in format.Textures)
                {
                    // Unlike PlTexSetEs, the Common format holds one flat Textures list, so an
                    // entry has to match both the assign and the part type, and the first such
                    // entry is used.
                    if (info.Assign == assign && info.PartsType == (int)partsType)
                    {
                        // Each of the four colour layers is set only when it is present with a
                        // non-empty Directory. A skipped layer keeps its earlier value on a reused
                        // instance and stays null on a fresh one. RootPath is the layer's own
                        // Directory, and the sub directory is empty.
                        if (info.Diffuse != null && !string.IsNullOrEmpty(info.Diffuse.Directory))
                        {
                            diffuse = new PlTexInfo();
                            diffuse.RootPath = info.Diffuse.Directory;
                            diffuse.texture = new PlayerTextureInformation(string.Empty, info.Diffuse);
                        }
                        if (info.Multi != null && !string.IsNullOrEmpty(info.Multi.Directory))
                        {
                            multi = new PlTexInfo();
                            multi.RootPath = info.Multi.Directory;
                            multi.texture = new PlayerTextureInformation(string.Empty, info.Multi);
                        }
                        if (info.Control1 != null && !string.IsNullOrEmpty(info.Control1.Directory))
                        {
                            control1 = new PlTexInfo();
                            control1.RootPath = info.Control1.Directory;
                            control1.texture = new PlayerTextureInformation(string.Empty, info.Control1);
                        }
                        if (info.Control2 != null && !string.IsNullOrEmpty(info.Control2.Directory))
                        {
                            control2 = new PlTexInfo();
                            control2.RootPath = info.Control2.Directory;
                            control2.texture = new PlayerTextureInformation(string.Empty, info.Control2);
                        }

                        // Muscle and fat are always set once an entry matches, and they come from
                        // the format-wide Muscle and Fat arrays rather than from the entry. For
                        // example, a female Innerwear request uses WomenInternal and a male Body
                        // request uses Men.
                        muscle = new PlTexInfo();
                        // Any gender other than Male takes the Women variants.
                        if (gender == Definition.Gender.Male)
                        {
                            int muscleID = internalParts ? (int)FatMuscleID.MenInternal : (int)FatMuscleID.Men;
                            muscle.RootPath = format.Muscle[muscleID].Directory;
                            muscle.texture = new PlayerTextureInformation(string.Empty, format.Muscle[muscleID]);
                        }
                        else
                        {
                            int muscleID = internalParts ? (int)FatMuscleID.WomenInternal : (int)FatMuscleID.Women;
                            muscle.RootPath = format.Muscle[muscleID].Directory;
                            muscle.texture = new PlayerTextureInformation(string.Empty, format.Muscle[muscleID]);
                        }

                        // Fat uses the same index choice as muscle, so both always come from the
                        // same gender and internal variant.
                        fat = new PlTexInfo();
                        if (gender == Definition.Gender.Male)
                        {
                            int fatID = internalParts ? (int)FatMuscleID.MenInternal : (int)FatMuscleID.Men;
                            fat.RootPath = format.Fat[fatID].Directory;
                            fat.texture = new PlayerTextureInformation(string.Empty, format.Fat[fatID]);
                        }
                        else
                        {
                            int fatID = internalParts ? (int)FatMuscleID.WomenInternal : (int)FatMuscleID.Women;
                            fat.RootPath = format.Fat[fatID].Directory;
                            fat.texture = new PlayerTextureInformation(string.Empty, format.Fat[fatID]);
                        }

                        // Only the first matching entry is applied.
                        break;
                    }
                }
            }

            public override void CreateBodyNew<T>(AssetBundleID id, int assign, Definition.Gender gender)
            {
                // Body, arm and leg are ordinary calls to CreateCostumeNew with a fixed part type.
                CreateCostumeNew<T>(id, assign, gender, Database.PlTexSetBase.PartsType.Body);
            }

            public override void CreateArmNew<T>(AssetBundleID id, int assign, Definition.Gender gender)
            {
                CreateCostumeNew<T>(id, assign, gender, Database.PlTexSetBase.PartsType.Arm);
            }

            public override void CreateLegNew<T>(AssetBundleID id, int assign, Definition.Gender gender)
            {
                CreateCostumeNew<T>(id, assign, gender, Database.PlTexSetBase.PartsType.Leg);
            }

            public override void CreateLayering<T>(AssetBundleID id, int assign, Definition.Gender gender, PartsType partsType)
            {
                // Layering passes the caller's part type through unchanged, which is how Basewear,
                // Outerwear and Innerwear reach CreateCostumeNew.
                CreateCostumeNew<T>(id, assign, gender, partsType);
            }

            #region 変数群
            /// <summary>
            /// Colour layers and fat and muscle textures from the last matching CreateCostumeNew
            /// call.
            /// </summary>
            private PlTexInfo diffuse;
            private PlTexInfo multi;
            private PlTexInfo control1;
            private PlTexInfo control2;
            private PlTexInfo muscle;
            private PlTexInfo fat;
            #endregion
        };

        /// <summary>
        /// テクスチャ情報クラス PSO2 リスト用
        /// </summary>
        public class PlTexSetListPso2 : PlTexSetBase
        {
            /// <summary>
            /// Gathers every texture of one part type across all assigns into one list, without a
            /// gender or assign filter.
            /// </summary>
            public PlTexSetListPso2() { }

            public override void CreateList<T>(AssetBundleID id, PartsType partsType)
            {
                // names removes repeats by Filename within this call only. An entry whose file
                // name was already added is skipped even if its Directory differs.
                HashSet<string> names = new HashSet<string>();
                // The format has to be deployed under this ID with type T, as in the other Create
                // methods.
                T format = Contents.AssetBundle.Database.Get<T>(id);

                // 最初に内部パーツテクスチャを入れておく
                for (int i = 0; i < (int)FatMuscleID.WomenInternal + 1; ++i)
                {
                    // The loop covers indexes 0 through FatMuscleID.WomenInternal and adds the
                    // muscle and fat textures before any part textures. An index past the end of
                    // either array skips both arrays at that index.
                    if (i >= format.Muscle.Length || i >= format.Fat.Length)
                    {
                        continue;
                    }
                    // A muscle texture is added only with a non-empty Directory and a file name
                    // not yet seen.
                    if (format.Muscle[i] != null && !string.IsNullOrEmpty(format.Muscle[i].Directory) && !names.Contains(format.Muscle[i].Filename))
                    {
                        PlTexInfo info = new PlTexInfo();
                        info.RootPath = format.Muscle[i].Directory;
                        info.texture = new PlayerTextureInformation(string.Empty, format.Muscle[i]);
                        list.Add(info);
                        names.Add(format.Muscle[i].Filename);
                    }
                    // The fat texture at the same index follows the muscle one, under the same
                    // checks.
                    if (format.Fat[i] != null && !string.IsNullOrEmpty(format.Fat[i].Directory) && !names.Contains(format.Fat[i].Filename))
                    {
                        PlTexInfo info = new PlTexInfo();
                        info.RootPath = format.Fat[i].Directory;
                        info.texture = new PlayerTextureInformation(string.Empty, format.Fat[i]);
                        list.Add(info);
                        names.Add(format.Fat[i].Filename);
                    }
                }

                // フォーマットから探す
                foreach (var info in format.Textures)
                {
                    // Every entry of the part type is taken regardless of assign. For example, two
                    // entries sharing one Diffuse file name add that diffuse only once.
                    if (info.PartsType == (int)partsType)
                    {
                        // The four layers of an entry are added in a fixed order: diffuse, multi,
                        // control 1 and control 2.
                        if (info.Diffuse != null && !string.IsNullOrEmpty(info.Diffuse.Directory) && !names.Contains(info.Diffuse.Filename))
                        {
                            PlTexInfo pli = new PlTexInfo();
                            pli.RootPath = info.Diffuse.Directory;
                            pli.texture = new PlayerTextureInformation(string.Empty, info.Diffuse);
                            list.Add(pli);
                            names.Add(info.Diffuse.Filename);
                        }
                        if (info.Multi != null && !string.IsNullOrEmpty(info.Multi.Directory) && !names.Contains(info.Multi.Filename))
                        {
                            PlTexInfo pli = new PlTexInfo();
                            pli.RootPath = info.Multi.Directory;
                            pli.texture = new PlayerTextureInformation(string.Empty, info.Multi);
                            list.Add(pli);
                            names.Add(info.Multi.Filename);
                        }
                        if (info.Control1 != null && !string.IsNullOrEmpty(info.Control1.Directory) && !names.Contains(info.Control1.Filename))
                        {
                            PlTexInfo pli = new PlTexInfo();
                            pli.RootPath = info.Control1.Directory;
                            pli.texture = new PlayerTextureInformation(string.Empty, info.Control1);
                            list.Add(pli);
                            names.Add(info.Control1.Filename);
                        }
                        if (info.Control2 != null && !string.IsNullOrEmpty(info.Control2.Directory) && !names.Contains(info.Control2.Filename))
                        {
                            PlTexInfo pli = new PlTexInfo();
                            pli.RootPath = info.Control2.Directory;
                            pli.texture = new PlayerTextureInformation(string.Empty, info.Control2);
                            list.Add(pli);
                            names.Add(info.Control2.Filename);
                        }
                    }
                }
            }

            public override List<PlTexInfo> GetList()
            {
                // Returns the live list, not a copy, so changes made by the caller show up in
                // later reads.
                return list;
            }

            #region 変数群
            /// <summary>
            /// The list is allocated with room for 10000 items and never cleared, so each
            /// CreateList call on the same instance appends to what earlier calls added. The names
            /// set starts fresh on each call, so repeats across calls are not removed.
            /// </summary>
            private List<PlTexInfo> list = new List<PlTexInfo>(10000);
            #endregion
        };

        #endregion

        #region PlayerTexture_Costume
        /// <summary>
        /// Each GetInfoPlTex wrapper only picks the format type, bundle ID and part type, and the
        /// instance passed in decides what happens. The plain Costume, Body, Arm and Leg calls take
        /// effect on a PlTexSetEs, the New and Layering calls on a PlTexSetPso2, and the List calls
        /// on a PlTexSetListPso2; any other pairing reaches an empty base method.
        /// </summary>
        public static void GetInfoPlTexCostume(PlTexSetBase result, int assign, Definition.Gender gender)
        {
            result.CreateCostume<PlayerTexture_Costume.Format>(AssetBundleID.PlayerTexture_Costume, assign, gender);
        }

        public static void GetInfoPlTexCostumeNew(PlTexSetBase result, int assign, Definition.Gender gender)
        {
            // Passes PartsType.Body, so it selects the same Common entries as GetInfoPlTexBodyNew.
            result.CreateCostumeNew<PlayerTexture_Common.Format>(AssetBundleID.PlayerTexture_Common, assign, gender, PlTexSetBase.PartsType.Body);
        }

        public static void GetInfoPlTexBasewearList(PlTexSetBase result)
        {
            // Appends all basewear layers from the Common format, together with the fat and muscle
            // textures, to a list set.
            result.CreateList<PlayerTexture_Common.Format>(AssetBundleID.PlayerTexture_Common, PlTexSetBase.PartsType.Basewear);
        }

        public static void GetInfoPlTexOuterwearList(PlTexSetBase result)
        {
            // Appends all outerwear layers from the Common format to a list set.
            result.CreateList<PlayerTexture_Common.Format>(AssetBundleID.PlayerTexture_Common, PlTexSetBase.PartsType.Outerwear);
        }

        public static void GetInfoPlTexInnerwearList(PlTexSetBase result)
        {
            // Appends all innerwear layers from the Common format to a list set.
            result.CreateList<PlayerTexture_Common.Format>(AssetBundleID.PlayerTexture_Common, PlTexSetBase.PartsType.Innerwear);
        }

        public static void GetInfoPlTexBasewear(PlTexSetBase result, int assign, Definition.Gender gender)
        {
            // Basewear counts as an internal part, so the female or male internal fat and muscle
            // textures are chosen.
            result.CreateLayering<PlayerTexture_Common.Format>(AssetBundleID.PlayerTexture_Common, assign, gender, PlTexSetBase.PartsType.Basewear);
        }

        public static void GetInfoPlTexOuterwear(PlTexSetBase result, int assign, Definition.Gender gender)
        {
            // Outerwear also selects the internal fat and muscle variants.
            result.CreateLayering<PlayerTexture_Common.Format>(AssetBundleID.PlayerTexture_Common, assign, gender, PlTexSetBase.PartsType.Outerwear);
        }

        public static void GetInfoPlTexInnerwear(PlTexSetBase result, int assign, Definition.Gender gender)
        {
            // Innerwear also selects the internal fat and muscle variants.
            result.CreateLayering<PlayerTexture_Common.Format>(AssetBundleID.PlayerTexture_Common, assign, gender, PlTexSetBase.PartsType.Innerwear);
        }

        public static void GetInfoPlTexBody(PlTexSetBase result, int assign, Definition.Gender gender)
        {
            // Uses the gender-split Body format, read through a PlTexSetEs.
            result.CreateBody<PlayerTexture_Body.Format>(AssetBundleID.PlayerTexture_Body, assign, gender);
        }

        public static void GetInfoPlTexBodyNew(PlTexSetBase result, int assign, Definition.Gender gender)
        {
            // Uses the Common format with the Body part type and the non-internal fat and muscle
            // variants.
            result.CreateBodyNew<PlayerTexture_Common.Format>(AssetBundleID.PlayerTexture_Common, assign, gender);
        }

        public static void GetInfoPlTexBodyList(PlTexSetBase result)
        {
            // Appends all body layers from the Common format to a list set.
            result.CreateList<PlayerTexture_Common.Format>(AssetBundleID.PlayerTexture_Common, PlTexSetBase.PartsType.Body);
        }

        public static void GetInfoPlTexArm(PlTexSetBase result, int assign, Definition.Gender gender)
        {
            // Uses the gender-split Arm format, read through a PlTexSetEs.
            result.CreateArm<PlayerTexture_Arm.Format>(AssetBundleID.PlayerTexture_Arm, assign, gender);
        }

        public static void GetInfoPlTexArmNew(PlTexSetBase result, int assign, Definition.Gender gender)
        {
            // Uses the Common format with the Arm part type.
            result.CreateArmNew<PlayerTexture_Common.Format>(AssetBundleID.PlayerTexture_Common, assign, gender);
        }

        public static void GetInfoPlTexArmList(PlTexSetBase result)
        {
            // Appends all arm layers from the Common format to a list set.
            result.CreateList<PlayerTexture_Common.Format>(AssetBundleID.PlayerTexture_Common, PlTexSetBase.PartsType.Arm);
        }

        public static void GetInfoPlTexLeg(PlTexSetBase result, int assign, Definition.Gender gender)
        {
            // Uses the gender-split Leg format, read through a PlTexSetEs.
            result.CreateLeg<PlayerTexture_Leg.Format>(AssetBundleID.PlayerTexture_Leg, assign, gender);
        }

        public static void GetInfoPlTexLegNew(PlTexSetBase result, int assign, Definition.Gender gender)
        {
            // Uses the Common format with the Leg part type.
            result.CreateLegNew<PlayerTexture_Common.Format>(AssetBundleID.PlayerTexture_Common, assign, gender);
        }

        public static void GetInfoPlTexLegList(PlTexSetBase result)
        {
            // Appends all leg layers from the Common format to a list set.
            result.CreateList<PlayerTexture_Common.Format>(AssetBundleID.PlayerTexture_Common, PlTexSetBase.PartsType.Leg);
        }

        /// <summary>
        /// 顔テクスチャのルートパスを返す。
        /// </summary>
        public static string GetRootPath_PlayerTextureRobotFace(Definition.Gender _gender)
        {
            var format = Get<PlayerTexture_Face.Format>(AssetBundleID.PlayerTexture_Face);
            // The path is RootPath plus the gender's subpath from GenderPath; the format has to be
            // deployed.
            return format.RootPath + format.GenderPath[(int)_gender];
        }

        /// <summary>
        /// 顔テクスチャ情報を返す。
        /// </summary>
        public static PlayerTextureInformation GetMainInformation_PlayerTextureRobotFace(Definition.Gender _gender, int _assign, int _assignFacePaint)
        {
            // _assignFacePaint does not take part in the match. Only Races[0] of the gender is
            // searched, and FaceNumber, cast to int, has to equal _assign.
            PlayerTextureInformation ret = null;

            const AssetBundleID id = AssetBundleID.PlayerTexture_Face;
            var format = Get<PlayerTexture_Face.Format>(id);

            // もしデータが存在しなかったらnullを返す
            if (format == null) { return ret; }

            // セット
            foreach (var texture in format.Genders[(int)_gender].Races[0].Textures)
            {
                if ((int)texture.FaceNumber == _assign)
                {
                    // Each call builds a new PlayerTextureInformation from the match's
                    // SubDirectory and MainInformation.
                    ret = new PlayerTextureInformation(texture.MainInformation.SubDirectory, texture.MainInformation);
                    break;
                }
            }
            return ret;
        }

        /// <summary>
        /// 顔テクスチャ情報を返す。
        /// </summary>
        public static PlayerTextureInformation[] GetSubInformations_PlayerTextureRobotFace(Definition.Gender _gender, int _assign, int _assignFacePaint)
        {
            // Stays null when nothing matches, so callers can tell "no face" from a face with no
            // sub textures, which gives an empty array.
            PlayerTextureInformation[] ret = null;

            const AssetBundleID id = AssetBundleID.PlayerTexture_Face;
            var format = Get<PlayerTexture_Face.Format>(id);

            // もしデータが存在しなかったらnullを返す
            if (format == null) { return ret; }

            // セット
            foreach (var texture in format.Genders[(int)_gender].Races[0].Textures)
            {
                if ((int)texture.FaceNumber == _assign)
                {
                    // The array is sized to the match's SubInformation and filled in the same
                    // order.
                    ret = new PlayerTextureInformation[texture.SubInformation.Length];
                    for (int i = 0; i < ret.Length; ++i)
                    {
                        ret[i] = new PlayerTextureInformation(texture.SubInformation[i].SubDirectory, texture.SubInformation[i]);
                    }
                    break;
                }
            }
            return ret;
        }

        /// <summary>
        /// 顔化粧テクスチャのルートパスを返す。
        /// </summary>
        public static string GetRootPath_PlayerTextureLayeringFace()
        {
            var format = Get<PlayerTexture_LayeringFace.Format>(AssetBundleID.PlayerTexture_LayeringFace);
            // The root path is not split by gender, although the lookups below index Genders by
            // it.
            return format.RootPath;
        }

        /// <summary>
        /// 顔化粧テクスチャ情報を返す。
        /// </summary>
        public static PlayerTextureInformation GetMainInformation_PlayerTextureLayeringFace(Definition.Gender _gender, int _assignFacePaint)
        {
            // Null when nothing is deployed or no paint number matches.
            PlayerTextureInformation ret = null;

            const AssetBundleID id = AssetBundleID.PlayerTexture_LayeringFace;
            var format = Get<PlayerTexture_LayeringFace.Format>(id);

            // もしデータが存在しなかったらnullを返す
            if (format == null) { return ret; }

            // セット
            foreach (var texture in format.Genders[(int)_gender].Textures)
            {
                // Matches on PaintNumber alone, within the chosen gender's list; the first hit is
                // used.
                if (texture.PaintNumber == _assignFacePaint)
                {
                    ret = new PlayerTextureInformation(texture.MainInformation.SubDirectory, texture.MainInformation);
                    break;
                }
            }
            return ret;
        }

        /// <summary>
        /// 顔化粧テクスチャ情報を返す。
        /// </summary>
        public static PlayerTextureInformation[] GetSubInformations_PlayerTextureLayeringFace(Definition.Gender _gender, int _assignFacePaint)
        {
            // Null when nothing matches, otherwise an array that may be empty.
            PlayerTextureInformation[] ret = null;

            const AssetBundleID id = AssetBundleID.PlayerTexture_LayeringFace;
            var format = Get<PlayerTexture_LayeringFace.Format>(id);

            // もしデータが存在しなかったらnullを返す
            if (format == null) { return ret; }

            // セット
            foreach (var texture in format.Genders[(int)_gender].Textures)
            {
                // Same paint-number match as the main-texture lookup, so the main and sub results
                // come from the same entry.
                if (texture.PaintNumber == _assignFacePaint)
                {
                    ret = new PlayerTextureInformation[texture.SubInformation.Length];
                    for (int i = 0; i < ret.Length; ++i)
                    {
                        ret[i] = new PlayerTextureInformation(texture.SubInformation[i].SubDirectory, texture.SubInformation[i]);
                    }
                    break;
                }
            }
            return ret;
        }

        /// <summary>
        /// 目テクスチャのルートパスを返す。
        /// </summary>
        public static string GetRootPath_PlayerTextureEye(Definition.Gender _gender, Definition.Race _race)
        {
            var format = Get<PlayerTexture_Eye.Format>(AssetBundleID.PlayerTexture_Eye);
            // The path adds both subpaths: RootPath + GenderPath[gender] + RacePath[race].
            return format.RootPath + format.GenderPath[(int)_gender] + format.RacePath[(int)_race];
        }

        /// <summary>
        /// 目テクスチャ情報を返す。
        /// </summary>
        public static PlayerTextureInformation GetMainInformation_PlayerTextureEye(Definition.Gender _gender, Definition.Race _race, int _assign, int _assignFacePaint)
        {
            // Null when nothing is deployed or no texture matches both numbers.
            PlayerTextureInformation ret = null;

            const AssetBundleID id = AssetBundleID.PlayerTexture_Eye;
            var format = Get<PlayerTexture_Eye.Format>(id);

            // もしデータが存在しなかったらnullを返す
            if (format == null) { return ret; }

            // セット
            foreach (var texture in format.Genders[(int)_gender].Races[(int)_race].Textures)
            {
                // FaceNumber and PaintNumber both have to match, within the race list of the
                // chosen gender.
                if ((int)texture.FaceNumber == _assign && (int)texture.PaintNumber == _assignFacePaint)
                {
                    ret = new PlayerTextureInformation(texture.MainInformation.SubDirectory, texture.MainInformation);
                    break;
                }
            }
            return ret;
        }

        /// <summary>
        /// 目テクスチャ情報を返す。
        /// </summary>
        public static PlayerTextureInformation[] GetSubInformations_PlayerTextureEye(Definition.Gender _gender, Definition.Race _race, int _assign, int _assignFacePaint)
        {
            // Null when nothing matches, otherwise one element per sub texture of the match.
            PlayerTextureInformation[] ret = null;

            const AssetBundleID id = AssetBundleID.PlayerTexture_Eye;
            var format = Get<PlayerTexture_Eye.Format>(id);

            // もしデータが存在しなかったらnullを返す
            if (format == null) { return ret; }

            // セット
            foreach (var texture in format.Genders[(int)_gender].Races[(int)_race].Textures)
            {
                // Same two-number match as the main-texture lookup, so both results come from the
                // same entry.
                if ((int)texture.FaceNumber == _assign && (int)texture.PaintNumber == _assignFacePaint)
                {
                    ret = new PlayerTextureInformation[texture.SubInformation.Length];
                    for (int i = 0; i < ret.Length; ++i)
                    {
                        ret[i] = new PlayerTextureInformation(texture.SubInformation[i].SubDirectory, texture.SubInformation[i]);
                    }
                    break;
                }
            }
            return ret;
        }

        /// <summary>
        /// プレイヤー用の髪テクスチャのルートパスを返す。
        /// </summary>
        public static string GetRootPath_PlayerTextureHair()
        {
            var format = Get<PlayerTexture_Hair.Format>(AssetBundleID.PlayerTexture_Hair);
            // Hair textures have a single root path with no gender or race subpath.
            return format.RootPath;
        }
        /// <summary>
        /// Returns a new description of the main texture for the first hair texture with this
        /// Assign, or null.
        /// </summary>
        public static PlayerTextureInformation GetMainInformation_PlayerTextureHair(int _assign)
        {
            PlayerTextureInformation ret = null;

            const AssetBundleID id = AssetBundleID.PlayerTexture_Hair;
            var format = Get<PlayerTexture_Hair.Format>(id);

            // もしデータが存在しなかったらnullを返す
            if (format == null) { return ret; }

            // セット
            foreach (var texture in format.Textures)
            {
                // The first entry whose Assign equals _assign wins.
                if (texture.Assign == _assign)
                {
                    ret = new PlayerTextureInformation(texture.MainInformation.SubDirectory, texture.MainInformation);
                    break;
                }
            }
            return ret;
        }
        /// <summary>
        /// Returns the sub-texture descriptions of the same entry the main-texture lookup finds.
        /// </summary>
        public static PlayerTextureInformation[] GetSubInformations_PlayerTextureHair(int _assign)
        {
            PlayerTextureInformation[] ret = null;

            const AssetBundleID id = AssetBundleID.PlayerTexture_Hair;
            var format = Get<PlayerTexture_Hair.Format>(id);

            // もしデータが存在しなかったらnullを返す
            if (format == null) { return ret; }

            // セット
            foreach (var texture in format.Textures)
            {
                if (texture.Assign == _assign)
                {
                    // The array is sized to SubInformation, so a match with no sub textures gives
                    // an empty array rather than null.
                    ret = new PlayerTextureInformation[texture.SubInformation.Length];
                    for (int i = 0; i < ret.Length; ++i)
                    {
                        ret[i] = new PlayerTextureInformation(texture.SubInformation[i].SubDirectory, texture.SubInformation[i]);
                    }
                    break;
                }
            }
            return ret;
        }

        /// <summary>
        /// プレイヤー用のアクセサリテクスチャのルートパスを返す。
        /// </summary>
        public static string GetRootPath_PlayerTextureAccessory()
        {
            var format = Get<PlayerTexture_Accessory.Format>(AssetBundleID.PlayerTexture_Accessory);
            // Accessory textures have a single root path with no gender or race subpath.
            return format.RootPath;
        }
        /// <summary>
        /// Returns a new description of the main texture for the first accessory texture with this
        /// Assign, or null.
        /// </summary>
        public static PlayerTextureInformation GetMainInformation_PlayerTextureAccessory(int _assign)
        {
            PlayerTextureInformation ret = null;

            const AssetBundleID id = AssetBundleID.PlayerTexture_Accessory;
            var format = Get<PlayerTexture_Accessory.Format>(id);

            // もしデータが存在しなかったらnullを返す
            if (format == null) { return ret; }

            // セット
            foreach (var texture in format.Textures)
            {
                // The first entry whose Assign equals _assign wins.
                if (texture.Assign == _assign)
                {
                    ret = new PlayerTextureInformation(texture.MainInformation.SubDirectory, texture.MainInformation);
                    break;
                }
            }
            return ret;
        }
        /// <summary>
        /// Returns the sub-texture descriptions of the same entry the main-texture lookup finds.
        /// </summary>
        public static PlayerTextureInformation[] GetSubInformations_PlayerTextureAccessory(int _assign)
        {
            PlayerTextureInformation[] ret = null;

            const AssetBundleID id = AssetBundleID.PlayerTexture_Accessory;
            var format = Get<PlayerTexture_Accessory.Format>(id);

            // もしデータが存在しなかったらnullを返す
            if (format == null) { return ret; }

            // セット
            foreach (var texture in format.Textures)
            {
                if (texture.Assign == _assign)
                {
                    // An empty array means a match with no sub textures; null means no match.
                    ret = new PlayerTextureInformation[texture.SubInformation.Length];
                    for (int i = 0; i < ret.Length; ++i)
                    {
                        ret[i] = new PlayerTextureInformation(texture.SubInformation[i].SubDirectory, texture.SubInformation[i]);
                    }
                    break;
                }
            }
            return ret;
        }
        #endregion

        #region Icon_ChipLarge
        public static string GetRootPath_IconChipLarge()
        {
            // Requires the Icon_ChipLarge format to be deployed.
            return Get<Icon_ChipLarge.Format>(AssetBundleID.Icon_ChipLarge).RootPath;
        }

        /// <summary>
        /// Finds a large chip icon by its uint number.
        /// </summary>
        public static Icon_ChipLarge.Information GetInformation_IconChipLarge(uint _index)
        {
            // 見つからない場合null
            Icon_ChipLarge.Information ret = null;

            // データベースがなければ見つからない
            Icon_ChipLarge.Format data = Get<Icon_ChipLarge.Format>(AssetBundleID.Icon_ChipLarge);
            if (data == null) { return ret; }

            // データからIDが一致するインデックスを探して、パスを格納する。
            foreach (var info in data.Information)
            {
                // There is no break, so the loop visits every entry and the last one with this
                // Number is returned; with unique numbers that is simply the only match.
                if (info.Number == _index)
                {
                    ret = info;
                }
            }

            return ret;
        }
        #endregion

        #region Icon_ChipSmall
        public static string GetRootPath_IconChipSmall()
        {
            // Requires the Icon_ChipSmall format to be deployed.
            return Get<Icon_ChipSmall.Format>(AssetBundleID.Icon_ChipSmall).RootPath;
        }

        public static Icon_ChipSmall.Information GetInformation_IconChipSmall(uint _index)
        {
            // 見つからない場合null
            Icon_ChipSmall.Information ret = null;

            // データベースがなければ見つからない
            Icon_ChipSmall.Format data = Get<Icon_ChipSmall.Format>(AssetBundleID.Icon_ChipSmall);
            if (data == null) { return ret; }

            // データからIDが一致するインデックスを探して、パスを格納する。
            foreach (var info in data.Information)
            {
                // As with the large chip icons, the last entry with this number wins.
                if (info.Number == _index)
                {
                    ret = info;
                }
            }

            return ret;
        }
        #endregion

        #region Icon_Enemy
        public static string GetRootPath_IconEnemy()
        {
            // Requires the Icon_Enemy format to be deployed.
            return Get<Icon_Enemy.Format>(AssetBundleID.Icon_Enemy).RootPath;
        }

        /// <summary>
        /// The key here is compared directly with Number; it is not run through
        /// CreateMatchingEnemyID.
        /// </summary>
        public static Icon_Enemy.Information GetInformation_IconEnemy(uint _enemyID)
        {
            // 見つからない場合null
            Icon_Enemy.Information ret = null;

            // データベースがなければ見つからない
            Icon_Enemy.Format data = Get<Icon_Enemy.Format>(AssetBundleID.Icon_Enemy);
            if (data == null) { return ret; }

            // データからIDが一致するインデックスを探して、パスを格納する。
            foreach (var info in data.Information)
            {
                // The last entry with this number wins.
                if (info.Number == _enemyID)
                {
                    ret = info;
                }
            }

            return ret;
        }
        #endregion

        #region Icon_Mag
        public static string GetRootPath_IconMag()
        {
            // Requires the Icon_Mag format to be deployed.
            return Get<Icon_Mag.Format>(AssetBundleID.Icon_Mag).RootPath;
        }

        public static Icon_Mag.Information GetInformation_IconMag(uint _magID)
        {
            // 見つからない場合null
            Icon_Mag.Information ret = null;

            // データベースがなければ見つからない
            Icon_Mag.Format data = Get<Icon_Mag.Format>(AssetBundleID.Icon_Mag);
            if (data == null) { return ret; }

            // データからIDが一致するインデックスを探して、パスを格納する。
            foreach (var info in data.Information)
            {
                // The full list is scanned and the last match wins.
                if (info.Number == _magID)
                {
                    ret = info;
                }
            }

            return ret;
        }
        #endregion

        #region Icon_Weapon
        public static string GetRootPath_IconWeapon()
        {
            // Requires the Icon_Weapon format to be deployed.
            return Get<Icon_Weapon.Format>(AssetBundleID.Icon_Weapon).RootPath;
        }

        public static Icon_Weapon.Information GetInformation_IconWeapon(uint _iconID)
        {
            // 見つからない場合null
            Icon_Weapon.Information ret = null;

            // データベースがなければ見つからない
            Icon_Weapon.Format data = Get<Icon_Weapon.Format>(AssetBundleID.Icon_Weapon);
            if (data == null) { return ret; }

            // データからIDが一致するインデックスを探して、パスを格納する。
            foreach (var info in data.Information)
            {
                // The full list is scanned and the last match wins.
                if (info.Number == _iconID)
                {
                    ret = info;
                }
            }

            return ret;
        }
        #endregion

        #region Icon_WeaponCamouflage
        public static string GetRootPath_IconWeaponCamouflage()
        {
            // Requires the Icon_WeaponCamouflage format to be deployed.
            return Get<Icon_WeaponCamouflage.Format>(AssetBundleID.Icon_WeaponCamouflage).RootPath;
        }

        public static Icon_WeaponCamouflage.Information GetInformation_IconWeaponCamouflage(uint _iconID)
        {
            // 見つからない場合null
            Icon_WeaponCamouflage.Information ret = null;

            // データベースがなければ見つからない
            Icon_WeaponCamouflage.Format data = Get<Icon_WeaponCamouflage.Format>(AssetBundleID.Icon_WeaponCamouflage);
            if (data == null) { return ret; }

            // データからIDが一致するインデックスを探して、パスを格納する。
            foreach (var info in data.Information)
            {
                // The full list is scanned and the last match wins.
                if (info.Number == _iconID)
                {
                    ret = info;
                }
            }

            return ret;
        }
        #endregion

        #region Icon_Addon
        public static string GetRootPath_IconAddon()
        {
            // Requires the Icon_Addon format to be deployed.
            return Get<Icon_Addon.Format>(AssetBundleID.Icon_Addon).RootPath;
        }

        public static Icon_Addon.Information GetInformation_IconAddon(uint _iconID)
        {
            // 見つからない場合null
            Icon_Addon.Information ret = null;

            // データベースがなければ見つからない
            Icon_Addon.Format data = Get<Icon_Addon.Format>(AssetBundleID.Icon_Addon);
            if (data == null) { return ret; }

            // データからIDが一致するインデックスを探して、パスを格納する。
            foreach (var info in data.Information)
            {
                // The full list is scanned and the last match wins.
                if (info.Number == _iconID)
                {
                    ret = info;
                }
            }

            return ret;
        }
        #endregion

        #region Icon_Costume
        public static string GetRootPath_IconCostume()
        {
            // Requires the Icon_Costume format to be deployed.
            return Get<Icon_Costume.Format>(AssetBundleID.Icon_Costume).RootPath;
        }

        public static Icon_Costume.Information GetInformation_IconCostume(uint _iconID)
        {
            // 見つからない場合null
            Icon_Costume.Information ret = null;

            // データベースがなければ見つからない
            Icon_Costume.Format data = Get<Icon_Costume.Format>(AssetBundleID.Icon_Costume);
            if (data == null) { return ret; }

            // データからIDが一致するインデックスを探して、パスを格納する。
            foreach (var info in data.Information)
            {
                // The full list is scanned and the last match wins.
                if (info.Number == _iconID)
                {
                    ret = info;
                }
            }

            return ret;
        }
        #endregion

        #region Icon_Parts
        public static string GetRootPath_IconParts()
        {
            // Requires the Icon_Parts format to be deployed.
            return Get<Icon_Parts.Format>(AssetBundleID.Icon_Parts).RootPath;
        }

        public static Icon_Parts.Information GetInformation_IconParts(uint _iconID)
        {
            // 見つからない場合null
            Icon_Parts.Information ret = null;

            // データベースがなければ見つからない
            Icon_Parts.Format data = Get<Icon_Parts.Format>(AssetBundleID.Icon_Parts);
            if (data == null) { return ret; }

            // データからIDが一致するインデックスを探して、パスを格納する。
            foreach (var info in data.Information)
            {
                // The full list is scanned and the last match wins.
                if (info.Number == _iconID)
                {
                    ret = info;
                }
            }

            return ret;
        }
        #endregion

        #region Icon_Disk
        public static string GetRootPath_IconDisk()
        {
            // Requires the Icon_Disk format to be deployed.
            return Get<Icon_Disk.Format>(AssetBundleID.Icon_Disk).RootPath;
        }

        public static Icon_Disk.Information GetInformation_IconDisk(uint _iconID)
        {
            // 見つからない場合null
            Icon_Disk.Information ret = null;

            // データベースがなければ見つからない
            Icon_Disk.Format data = Get<Icon_Disk.Format>(AssetBundleID.Icon_Disk);
            if (data == null) { return ret; }

            // データからIDが一致するインデックスを探して、パスを格納する。
            foreach (var info in data.Information)
            {
                // The full list is scanned and the last match wins.
                if (info.Number == _iconID)
                {
                    ret = info;
                }
            }

            return ret;
        }
        #endregion

        #region Icon_Stack
        public static string GetRootPath_IconStack()
        {
            // Requires the Icon_Stack format to be deployed.
            return Get<Icon_Stack.Format>(AssetBundleID.Icon_Stack).RootPath;
        }

        public static Icon_Stack.Information GetInformation_IconStack(uint _iconID)
        {
            // 見つからない場合null
            Icon_Stack.Information ret = null;

            // データベースがなければ見つからない
            Icon_Stack.Format data = Get<Icon_Stack.Format>(AssetBundleID.Icon_Stack);
            if (data == null) { return ret; }

            // データからIDが一致するインデックスを探して、パスを格納する。
            foreach (var info in data.Information)
            {
                // The full list is scanned and the last match wins.
                if (info.Number == _iconID)
                {
                    ret = info;
                }
            }

            return ret;
        }
        #endregion

        #region Icon_Other
        public static string GetRootPath_IconOther()
        {
            // Requires the Icon_Other format to be deployed.
            return Get<Icon_Other.Format>(AssetBundleID.Icon_Other).RootPath;
        }

        public static Icon_Other.Information GetInformation_IconOther(uint _iconID)
        {
            // 見つからない場合null
            Icon_Other.Information ret = null;

            // データベースがなければ見つからない
            Icon_Other.Format data = Get<Icon_Other.Format>(AssetBundleID.Icon_Other);
            if (data == null) { return ret; }

            // データからIDが一致するインデックスを探して、パスを格納する。
            foreach (var info in data.Information)
            {
                // The full list is scanned and the last match wins.
                if (info.Number == _iconID)
                {
                    ret = info;
                }
            }

            return ret;
        }
        #endregion

        #region Icon_Pet
        public static string GetRootPath_IconPet()
        {
            // Requires the Icon_Pet format to be deployed.
            return Get<Icon_Pet.Format>(AssetBundleID.Icon_Pet).RootPath;
        }

        public static Icon_Pet.Information GetInformation_IconPet(uint _PetID)
        {
            // 見つからない場合null
            Icon_Pet.Information ret = null;

            // データベースがなければ見つからない
            Icon_Pet.Format data = Get<Icon_Pet.Format>(AssetBundleID.Icon_Pet);
            if (data == null) { return ret; }

            // データからIDが一致するインデックスを探して、パスを格納する。
            foreach (var info in data.Information)
            {
                // The full list is scanned and the last match wins.
                if (info.Number == _PetID)
                {
                    ret = info;
                }
            }

            return ret;
        }
        #endregion

        #region Icon_DropLarge
        public static string GetRootPath_IconDropLarge()
        {
            // Requires the Icon_DropLarge format to be deployed.
            return Get<Icon_DropLarge.Format>(AssetBundleID.Icon_DropLarge).RootPath;
        }

        public static Icon_DropLarge.Information GetInformation_IconDropLarge(uint _iconID)
        {
            // 見つからない場合null
            Icon_DropLarge.Information ret = null;

            // データベースがなければ見つからない
            Icon_DropLarge.Format data = Get<Icon_DropLarge.Format>(AssetBundleID.Icon_DropLarge);
            if (data == null) { return ret; }

            // データからIDが一致するインデックスを探して、パスを格納する。
            foreach (var info in data.Information)
            {
                // The full list is scanned and the last match wins.
                if (info.Number == _iconID)
                {
                    ret = info;
                }
            }

            return ret;
        }
        #endregion

        #region Icon_DropMiddle
        public static string GetRootPath_IconDropMiddle()
        {
            // Requires the Icon_DropMiddle format to be deployed.
            return Get<Icon_DropMiddle.Format>(AssetBundleID.Icon_DropMiddle).RootPath;
        }

        public static Icon_DropMiddle.Information GetInformation_IconDropMiddle(uint _iconID)
        {
            // 見つからない場合null
            Icon_DropMiddle.Information ret = null;

            // データベースがなければ見つからない
            Icon_DropMiddle.Format data = Get<Icon_DropMiddle.Format>(AssetBundleID.Icon_DropMiddle);
            if (data == null) { return ret; }

            // データからIDが一致するインデックスを探して、パスを格納する。
            foreach (var info in data.Information)
            {
                // The full list is scanned and the last match wins.
                if (info.Number == _iconID)
                {
                    ret = info;
                }
            }

            return ret;
        }
        #endregion

        #region Icon_DropSmall
        public static string GetRootPath_IconDropSmall()
        {
            // Requires the Icon_DropSmall format to be deployed.
            return Get<Icon_DropSmall.Format>(AssetBundleID.Icon_DropSmall).RootPath;
        }

        public static Icon_DropSmall.Information GetInformation_IconDropSmall(uint _iconID)
        {
            // 見つからない場合null
            Icon_DropSmall.Information ret = null;

            // データベースがなければ見つからない
            Icon_DropSmall.Format data = Get<Icon_DropSmall.Format>(AssetBundleID.Icon_DropSmall);
            if (data == null) { return ret; }

            // データからIDが一致するインデックスを探して、パスを格納する。
            foreach (var info in data.Information)
            {
                // The full list is scanned and the last match wins.
                if (info.Number == _iconID)
                {
                    ret = info;
                }
            }

            return ret;
        }
        #endregion

        #region Icon_Common
        public static string GetRootPath_IconCommon()
        {
            // Requires the Icon_Common format to be deployed.
            return Get<Icon_Common.Format>(AssetBundleID.Icon_Common).RootPath;
        }

        public static Icon_Common.Information GetInformation_IconCommon(uint _iconID)
        {
            // 見つからない場合null
            Icon_Common.Information ret = null;

            // データベースがなければ見つからない
            Icon_Common.Format data = Get<Icon_Common.Format>(AssetBundleID.Icon_Common);
            if (data == null) { return ret; }

            // データからIDが一致するインデックスを探して、パスを格納する。
            foreach (var info in data.Information)
            {
                // The full list is scanned and the last match wins.
                if (info.Number == _iconID)
                {
                    ret = info;
                }
            }

            return ret;
        }
        #endregion

        #region Icon_DarkerBlast
        public static string GetRootPath_IconDarkerBlast()
        {
            // Requires the Icon_DarkerBlast format to be deployed.
            return Get<Icon_DarkerBlast.Format>(AssetBundleID.Icon_DarkerBlast).RootPath;
        }
        public static Icon_DarkerBlast.Information GetInformation_IconDarkerBlast(uint _iconID)
        {
            // 見つからない場合null
            Icon_DarkerBlast.Information ret = null;

            // データベースがなければ見つからない
            Icon_DarkerBlast.Format data = Get<Icon_DarkerBlast.Format>(AssetBundleID.Icon_DarkerBlast);
            if (data == null) { return ret; }

            // データからIDが一致するインデックスを探して、パスを格納する。
            foreach (var info in data.Information)
            {
                // The full list is scanned and the last match wins.
                if (info.Number == _iconID)
                {
                    ret = info;
                }
            }

            return ret;
        }
        #endregion

        #region Illust_Tutorial
        public static string GetRootPath_IllustTutorial()
        {
            // Requires the Illust_Tutorial format to be deployed.
            return Get<Illust_Tutorial.Format>(AssetBundleID.Illust_Tutorial).RootPath;
        }

        /// <summary>
        /// Searches the tutorial illustrations by exact, case-sensitive file name.
        /// </summary>
        public static Illust_Tutorial.Information GetInformation_IllustTutorial(string _name)
        {
            // 見つからない場合null
            Illust_Tutorial.Information ret = null;

            // データベースがなければ見つからない
            Illust_Tutorial.Format data = Get<Illust_Tutorial.Format>(AssetBundleID.Illust_Tutorial);
            if (data == null) { return ret; }

            //=============================================================
            // ファイル名が合致したものを探す
            //=============================================================
            foreach (var info in data.Information)
            {
                // ファイル名が合致したら格納する
                if (info.Filename == _name)
                {
                    // Without a break, the last entry with the name is returned when names repeat.
                    ret = info;
                }
            }

            return ret;
        }
        #endregion

        #region Illust_CharaMakeCharaImage
        public static string GetRootPath_IllustCharaMakeCharaImage()
        {
            // Requires the Illust_CharaMakeCharaImage format to be deployed.
            return Get<Illust_CharaMakeCharaImage.Format>(AssetBundleID.Illust_CharaMakeCharaImage).RootPath;
        }

        /// <summary>
        /// The image enum is cast to uint before it is compared with Number.
        /// </summary>
        public static Illust_CharaMakeCharaImage.Information GetInformation_IllustCharaMakeCharaImage(CharacterCreateResource.CharaImageID _CharaImageID)
        {
            // 見つからない場合null
            Illust_CharaMakeCharaImage.Information ret = null;

            // データベースがなければ見つからない
            Illust_CharaMakeCharaImage.Format data = Get<Illust_CharaMakeCharaImage.Format>(AssetBundleID.Illust_CharaMakeCharaImage);
            if (data == null) { return ret; }

            // データからIDが一致するインデックスを探して、パスを格納する。
            foreach (var info in data.Information)
            {
                if (info.Number == (uint)_CharaImageID)
                {
                    // Unlike the icon lookups, this stops at the first match.
                    ret = info;
                    break;
                }
            }

            return ret;
        }
        #endregion

        #region Illust_StoryEventBG
        public static string GetRootPath_IllustStoryEventBG()
        {
            // Requires the Illust_StoryEventBG format to be deployed.
            return Get<Illust_StoryEventBG.Format>(AssetBundleID.Illust_StoryEventBG).RootPath;
        }
        /// <summary>
        /// 指定したイベントBGのデータを取得する。
        /// </summary>
        public static Illust_StoryEventBG.Information GetInformation_IllustStoryEventBG(string _name)
        {
            // 見つからない場合null
            Illust_StoryEventBG.Information ret = null;

            // データベースがなければ見つからない
            Illust_StoryEventBG.Format data = Get<Illust_StoryEventBG.Format>(AssetBundleID.Illust_StoryEventBG);
            if (data == null) { return ret; }

            //=============================================================
            // ファイル名が合致したものを探す
            //=============================================================
            foreach (var info in data.Information)
            {
                // ファイル名が合致したら格納する
                if (info.Filename == _name)
                {
                    // Without a break, the last entry with the name wins when names repeat.
                    ret = info;
                }
            }

            return ret;
        }
        #endregion

        #region Illust_StoryEventCharacter
        /// <summary>
        /// StoryEvent立ち絵＿ルートパスを取得する。
        /// </summary>
        public static string GetRootPath_IllustStoryEventCharacter()
        {
            // Requires the Illust_StoryEventCharacter format to be deployed.
            return Get<Illust_StoryEventCharacter.Format>(AssetBundleID.Illust_StoryEventCharacter).RootPath;
        }
        /// <summary>
        /// 指定したイベント立ち絵のデータを取得する。
        /// </summary>
        public static Illust_StoryEventCharacter.Information GetInformation_IllustStoryEventCharacter(string _name)
        {
            // 見つからない場合null
            Illust_StoryEventCharacter.Information ret = null;

            // データベースがなければ見つからない
            Illust_StoryEventCharacter.Format data = Get<Illust_StoryEventCharacter.Format>(AssetBundleID.Illust_StoryEventCharacter);
            if (data == null) { return ret; }

            //=============================================================
            // ファイル名が合致したものを探す
            //=============================================================
            foreach (var info in data.Information)
            {
                // ファイル名が合致したら格納する
                if (info.Filename == _name)
                {
                    // Without a break, the last entry with the name wins when names repeat.
                    ret = info;
                }
            }

            return ret;
        }
        #endregion

        #region Illust_StoryEventUI
        public static string GetRootPath_IllustStoryEventUI()
        {
            // Requires the Illust_StoryEventUI format to be deployed.
            return Get<Illust_StoryEventUI.Format>(AssetBundleID.Illust_StoryEventUI).RootPath;
        }
        /// <summary>
        /// Searches the story-event UI illustrations by exact file name.
        /// </summary>
        public static Illust_StoryEventUI.Information GetInformation_IllustStoryEventUI(string _name)
        {
            // 見つからない場合null
            Illust_StoryEventUI.Information ret = null;

            // データベースがなければ見つからない
            Illust_StoryEventUI.Format data = Get<Illust_StoryEventUI.Format>(AssetBundleID.Illust_StoryEventUI);
            if (data == null) { return ret; }

            //=============================================================
            // ファイル名が合致したものを探す
            //=============================================================
            foreach (var info in data.Information)
            {
                // ファイル名が合致したら格納する
                if (info.Filename == _name)
                {
                    // Without a break, the last entry with the name wins when names repeat.
                    ret = info;
                }
            }

            return ret;
        }
        #endregion

        #region Illust_LobbyWeaponoid
        public static string GetRootPath_IllustLobbyWeaponoid()
        {
            // Requires the Illust_LobbyWeaponoid format to be deployed.
            return Get<Illust_LobbyWeaponoid.Format>(AssetBundleID.Illust_LobbyWeaponoid).RootPath;
        }

        /// <summary>
        /// Name-based overload; it scans the whole list and keeps the last match.
        /// </summary>
        public static Illust_LobbyWeaponoid.Information GetInformation_IllustLobbyWeaponoid(string _name)
        {
            // 見つからない場合null
            Illust_LobbyWeaponoid.Information ret = null;

            // データベースがなければ見つからない
            Illust_LobbyWeaponoid.Format data = Get<Illust_LobbyWeaponoid.Format>(AssetBundleID.Illust_LobbyWeaponoid);
            if (data == null) { return ret; }

            //=============================================================
            // ファイル名が合致したものを探す
            //=============================================================
            foreach (var info in data.Information)
            {
                // ファイル名が合致したら格納する
                if (info.Filename == _name)
                {
                    // Without a break, the last entry with the name wins.
                    ret = info;
                }
            }

            return ret;
        }

        /// <summary>
        /// Number-based overload; it stops at the first match, so the two overloads can differ when
        /// keys repeat.
        /// </summary>
        public static Illust_LobbyWeaponoid.Information GetInformation_IllustLobbyWeaponoid(int _number)
        {
            // 見つからない場合null
            Illust_LobbyWeaponoid.Information ret = null;

            // データベースがなければ見つからない
            Illust_LobbyWeaponoid.Format data = Get<Illust_LobbyWeaponoid.Format>(AssetBundleID.Illust_LobbyWeaponoid);
            if (data == null) { return ret; }

            //=============================================================
            // 番号が合致したものを探す
            //=============================================================
            foreach (var info in data.Information)
            {
                // 番号が合致したら処理を抜ける
                if (info.Number == _number)
                {
                    // The first entry with this number wins.
                    ret = info;
                    break;
                }
            }

            return ret;
        }
        #endregion

        #region Illust_CutinWeaponoid
        public static string GetRootPath_IllustCutinWeaponoid()
        {
            const AssetBundleID id = AssetBundleID.Illust_CutinWeaponoid;
            var format = Get<Contents.AssetBundle.Illust_CutinWeaponoid.Format>(id);
            // Requires the Illust_CutinWeaponoid format to be deployed.
            return format.RootPath;
        }

        /// <summary>
        /// Finds the cut-in illustration for one weaponoid ID.
        /// </summary>
        public static Contents.AssetBundle.Illust_CutinWeaponoid.Information GetInformation_IllustCutinWeaponoid(int _WeaponoidID)
        {
            // 見つからない場合null
            Illust_CutinWeaponoid.Information ret = null;

            // データベースがなければ見つからない
            Illust_CutinWeaponoid.Format data = Get<Illust_CutinWeaponoid.Format>(AssetBundleID.Illust_CutinWeaponoid);
            if (data == null) { return ret; }

            //=============================================================
            // ウェポノイドIDが合致したものを探す
            //=============================================================
            foreach (var info in data.Information)
            {
                // ウェポノイドIDが合致したら処理を抜ける
                if ((int)info.Number == _WeaponoidID)
                {
                    // Number is cast to int before it is compared with the weaponoid ID, and the
                    // first match wins.
                    ret = info;
                    break;
                }
            }

            return ret;
        }
        #endregion

        #region Illust_CutinEnemyWeaponoid
        public static string GetRootPath_IllustCutinEnemyWeaponoid()
        {
            const AssetBundleID id = AssetBundleID.Illust_CutinEnemyWeaponoid;
            var format = Get<Contents.AssetBundle.Illust_CutinEnemyWeaponoid.Format>(id);
            // Requires the Illust_CutinEnemyWeaponoid format to be deployed.
            return format.RootPath;
        }

        /// <summary>
        /// An enemy weaponoid can have several cut-ins, told apart by Index.
        /// </summary>
        public static Illust_CutinEnemyWeaponoid.Information GetInformation_IllustCutinEnemyWeaponoid(int _WeaponoidID, int _CutInID)
        {
            // 見つからない場合null
            Illust_CutinEnemyWeaponoid.Information ret = null;

            // データベースがなければ見つからない
            Illust_CutinEnemyWeaponoid.Format data = Get<Illust_CutinEnemyWeaponoid.Format>(AssetBundleID.Illust_CutinEnemyWeaponoid);
            if (data == null) { return ret; }

            //=============================================================
            // ウェポノイドIDとカットインIDが合致したものを探す
            //=============================================================
            foreach (var info in data.Information)
            {
                // ウェポノイドIDとカットインIDが合致したら処理を抜ける
                if ((int)info.Number == _WeaponoidID && info.Index == _CutInID)
                {
                    // The weaponoid ID (Number cast to int) and the cut-in Index both have to
                    // match, and the first such entry wins.
                    ret = info;
                    break;
                }
            }

            return ret;
        }
        #endregion

        #region EnemyAttachment
        /// <summary>
        /// エネミーアタッチメントパスを取得する。
        /// </summary>
        public static string GetRootPath_EnemyAttachment()
        {
            // Requires the EnemyAttachment format to be deployed.
            return Get<EnemyAttachment.Format>(AssetBundleID.EnemyAttachment).RootPath;
        }

        /// <summary>
        /// 指定した付帯アセットのデータを取得する。
        /// </summary>
        public static EnemyAttachment.Information GetInformation_EnemyAttachment(uint _EnemyAttachmentAssignID)
        {
            // 見つからない場合null
            EnemyAttachment.Information ret = null;

            // データベースがなければ見つからない
            EnemyAttachment.Format data = Get<EnemyAttachment.Format>(AssetBundleID.EnemyAttachment);
            if (data == null) { return ret; }

            // データからIDが一致するインデックスを探して、パスを格納する。
            foreach (var info in data.Information)
            {
                // The first entry whose Number equals the assign ID is returned.
                if (info.Number == _EnemyAttachmentAssignID)
                {
                    ret = info;
                    break;
                }
            }

            return ret;
        }
        #endregion
    }
}
