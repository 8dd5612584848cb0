/*
 * Holds the game's text tables in static state and answers lookups against them. A saved file in
 * the text-database save directory, or a byte buffer, is read into a staging GeneralFormat along
 * with a version and minor string. SaveFromDatabase can write that staging copy back to disk.
 * Deploy then deserializes each entry into a Format keyed by TextID, fills the UI key-to-text map
 * and drops the staging copy. Every query reads only the deployed tables, so the order is load,
 * optionally save, then deploy; Release or DeleteFile reset all of it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Contents.Base;
using Contents.General;
using Contents.Text.Assign;
using Contents.Text.Base;
using Definition;
using Definition.Item;
using Parameter.ChipDictionary;
using PSO2uApp;
using UnityEngine;
using Format = Contents.Text.Base.Format;
using GeneralFormat = Contents.General.Format;

namespace Contents.Text {
    public static class Database {

        /// <summary>
        /// First part of the text data's version. LoadFromFile sets it from the file name and
        /// CreateGeneralFromMemory from the buffer's version string. SaveFromDatabase joins it with
        /// Minor to name the file it writes.
        /// </summary>
        public static string Version {
            get;
            set;
        }

        /// <summary>
        /// Second part of the version, taken from the text after the first underscore. It is
        /// written back after an underscore, so Version and Minor round-trip through the file name.
        /// </summary>
        public static string Minor {
            get;
            set;
        }

        /// <summary>
        /// Deployed tables keyed by TextID. It is null until Deploy runs and again after Release,
        /// which is why Contains and IsDeploy test it for null.
        /// </summary>
        private static Dictionary<TextID, Format> dictFormat = null;
        /// <summary>
        /// Flat map from a trimmed UI key to its text. Deploy builds it from the TextID.UI table
        /// and Release empties it; GetString_UI reads it directly instead of scanning the table.
        /// </summary>
        public static Dictionary<string, string> UiTextList = new Dictionary<string, string>();

        /// <summary>
        /// Staging copy of the loaded data. It exists only between a load and Deploy, because
        /// Deploy clears it in its finally block whether deployment succeeds or not.
        /// </summary>
        private static GeneralFormat tmpGeneralFormat = null;

        /// <summary>
        /// Returns the version and minor joined by an underscore. When no file is found both parts
        /// are empty, so the result is just "_". The failed flag is ignored.
        /// </summary>
        public static string GetVersion() {
            string version = string.Empty;
            string minor = string.Empty;
            bool failed = false;
            GetFileVersion(out version, out minor, out failed);

            return version + "_" + minor;
        }

        /// <summary>
        /// Finds the saved text file and splits its unmasked name into version and minor, returning
        /// the masked name without extension, the form later used to rebuild the .dat path. Only
        /// the first listed file is read, which relies on SaveFromDatabase leaving a single file
        /// there. A missing directory returns empty strings with _failed still false. Any
        /// exception, for instance from an empty directory or a name with no underscore, returns
        /// empty strings with _failed true.
        /// </summary>
        public static string GetFileVersion(out string _version, out string _minor, out bool _failed) {
            string fileName = string.Empty;

            // Every out parameter must be assigned before returning; clearing them here also means
            // the no-directory path hands back empty strings.
            _version = string.Empty;
            _minor = string.Empty;
            _failed = false;

            try {

                string saveDirectory = Contents.Base.Database.GetSaveDirectory(ContentsID.TEXT_DATABASE);
                if (Directory.Exists(saveDirectory)) {
                    string[] fileList = Directory.GetFiles(saveDirectory);
                    if (fileList != null) {
                        string localName = Path.GetFileNameWithoutExtension(fileList[0]);
                        // The stored name is masked, so it goes through MaskToString before
                        // splitting; SaveFromDatabase applies StringToMask to the same
                        // version_minor text when writing.
                        string unmaskName = Contents.Base.Database.MaskToString(localName);
                        // Trace: an unmasked name of "12_3" gives version "12" and minor "3"; any
                        // parts after a second underscore are ignored.
                        string[] splitName = unmaskName.Split('_');
                        string splitVersion = splitName[0];
                        string splitMinor = splitName[1];
                        int intVersion = 0;
                        // Both parts must parse as integers for the checks to pass. The parsed
                        // numbers themselves are discarded, since one variable receives both, and
                        // the original strings are what get returned.
                        SystemError.IsCheck(int.TryParse(splitVersion, out intVersion),
                                            SystemErrorCode.UID.CODE_0663, "GetVersion failed.");
                        SystemError.IsCheck(int.TryParse(splitMinor, out intVersion),
                                            SystemErrorCode.UID.CODE_0663, "GetVersion failed.");


                        fileName = localName;
                        _version = splitVersion;
                        _minor = splitMinor;
                    }
                }

            } catch (Exception) {
                // Any exception while listing or parsing lands here. It reports the same error
                // code as a failed parse and resets all outputs, so callers see no file; _failed
                // tells this apart from a missing directory.
                SystemError.IsCheck(false, SystemErrorCode.UID.CODE_0663, "GetVersion failed.");

                fileName = string.Empty;
                _version = string.Empty;
                _minor = string.Empty;
                _failed = true;
            }

            return fileName;
        }

        /// <summary>
        /// Returns the hash of the currently saved text file, or an empty string when
        /// GetFileVersion finds none. The path is rebuilt from the save directory plus the masked
        /// name and the .dat extension that SaveFromDatabase writes.
        /// </summary>
        public static string GetFileHash() {
            var hash = string.Empty;

            var version = string.Empty;
            var minor = string.Empty;
            bool failed = false;
            var fileName = GetFileVersion(out version, out minor, out failed);
            if (string.IsNullOrEmpty(fileName)) {
                return string.Empty;
            }

            var directory = Contents.Base.Database.GetSaveDirectory(ContentsID.TEXT_DATABASE);

            hash = Contents.Base.Database.GetFileHash(directory + "/" + fileName + ".dat", true);

            return hash;
        }

        /// <summary>
        /// ファイルからロード
        /// </summary>
        public static void LoadFromFile() {
            // Anything already loaded or deployed is dropped first, so stale tables and UI text
            // cannot survive a reload.
            if (dictFormat != null || tmpGeneralFormat != null) {
                Release();
            }

            string version = string.Empty;
            string minor = string.Empty;
            bool failed = false;
            var fileName = GetFileVersion(out version, out minor, out failed);
            // With no saved file the method returns without touching Version or Minor. Any earlier
            // state was already released above, so IsDeploy stays false until a later load and
            // Deploy.
            if (string.IsNullOrEmpty(fileName)) {
                return;
            }

            string directory = Contents.Base.Database.GetSaveDirectory(ContentsID.TEXT_DATABASE);
            // Only the staging copy is filled here; nothing is queryable until Deploy turns it
            // into dictFormat.
            tmpGeneralFormat = Contents.Base.Database.LoadGeneralFromFile(directory + "/" + fileName + ".dat", true);
            Version = version;
            Minor = minor;
        }

        /// <summary>
        /// メモリからロード
        /// </summary>
        /// <param name="_buffers"></param>
        public static void CreateGeneralFromMemory(byte[] _buffers) {
            // Same reset as LoadFromFile, so a buffer loaded over existing data replaces it
            // entirely.
            if (dictFormat != null || tmpGeneralFormat != null) {
                Release();
            }

            tmpGeneralFormat = Contents.Base.Database.CreateGeneralFromMemory(_buffers);

            // The buffer carries its own version string in version_minor form. If it has no
            // underscore, splitVersion[1] throws, and the exception propagates to the caller
            // because nothing here catches it.
            string[] splitVersion = tmpGeneralFormat.Version.Split('_');
            Version = splitVersion[0];
            Minor = splitVersion[1];
        }

        /// <summary>
        /// データベースからファイルを保存
        /// </summary>
        public static bool SaveFromDatabase() {
            // Returns false instead of throwing on any failure. That includes being called with
            // nothing staged, or after Deploy, which clears the staging copy; call it between a
            // load and Deploy.
            bool ret = true;

            try {
                if (tmpGeneralFormat == null) {
                    throw new System.Exception("テンポラリが確保されていません。処理を見直してください。");
                }

                string backupDirectory = Contents.Base.Database.GetSaveDirectory(ContentsID.TEXT_DATABASE);
                // The file name is the masked form of version_minor, which GetFileVersion reverses
                // when reading. Version and Minor must therefore have been set by a prior load for
                // the name to round-trip.
                string name = Contents.Base.Database.StringToMask(Version + "_" + Minor) + ".dat";

                // The whole directory is deleted recursively before writing, so after a successful
                // save the new file is the only one there; GetFileVersion depends on that because
                // it reads only the first file it lists. If the write then fails, the previous
                // file is already gone and false is returned.
                if (Directory.Exists(backupDirectory)) {
                    Directory.Delete(backupDirectory, true);
                }

                // A false result from SaveGeneralFromFormat is turned into an exception, so both
                // kinds of failure end in the same catch and return false.
                if (Contents.Base.Database.SaveGeneralFromFormat(tmpGeneralFormat, backupDirectory + "/" + name, true) == false) {
                    throw new System.Exception("ファイルの保存に失敗しました。");
                }
            } catch (System.Exception) {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Clears the in-memory tables and then removes the save directory, so a later LoadFromFile
        /// or GetVersion finds nothing.
        /// </summary>
        public static void DeleteFile() {
            Release();

            var directory = Contents.Base.Database.GetSaveDirectory(ContentsID.TEXT_DATABASE);
            Contents.Base.Database.DeleteDirectory(directory);
        }

        /// <summary>
        /// Formatに展開
        /// </summary>
        public static void Deploy() {
            // Builds dictFormat from the staging copy. Each entry's AssignID becomes the TextID
            // key, and its TypeID picks, through Identify.GetType, the class the serializer
            // rebuilds from the entry's bytes.
            try {
                if (tmpGeneralFormat == null) {
                    throw new System.Exception("テンポラリが確保されていません。処理を見直してください。");
                }

                // A fresh dictionary is made here. If any later step throws, the empty catch below
                // absorbs it and dictFormat keeps whatever was added so far, so IsDeploy can
                // report true after deployment stopped partway.
                dictFormat = new Dictionary<TextID, Format>();

                for (int i = 0; i < tmpGeneralFormat.Information.Length; i++) {
                    // The key is a plain cast of the entry's AssignID, so the set of deployed ids
                    // is whatever the data contains.
                    TextID tid = (TextID)tmpGeneralFormat.Information[i].AssignID;
                    Type type = Identify.GetType(ContentsID.TEXT_DATABASE, tmpGeneralFormat.Information[i].TypeID);
                    byte[] buffers = tmpGeneralFormat.Information[i].Buffers;
                    // Dictionary.Add throws on a repeated AssignID, which ends deployment at that
                    // entry through the empty catch.
                    dictFormat.Add(tid, (Format)Serializer.DeserializeMemory(buffers, type));
                }

                // The UI table must exist: if TextID.UI is absent the indexer throws and
                // UiTextList stays empty, though the other tables remain deployed. The as-cast
                // gives null for a table of another type, which then fails on the next line the
                // same way.
                UI.Format tmpUiFormat = dictFormat[TextID.UI] as UI.Format;
                for ( int i = 0; i < tmpUiFormat.Information.Length; i++ ) {
                    // Keys are trimmed, so data keys with leading or trailing spaces are found by
                    // their bare text in GetString_UI. A duplicate key throws from Add and stops
                    // filling the map at that point. Every UI entry is cast to TypeString here.
                    UiTextList.Add(((TypeString)tmpUiFormat.Information[i].Assign).Param.Trim(), tmpUiFormat.Information[i].Text);
                }

                
            } catch (System.Exception) {
            } finally {
                // Runs on every path, so after Deploy the staging copy is gone and
                // SaveFromDatabase can no longer write until another load.
                tmpGeneralFormat = null;
            }
        }

        /// <summary>
        /// True only once Deploy has added at least one table. It is false before Deploy, after
        /// Release, or when deployment stopped at the very first entry.
        /// </summary>
        public static bool IsDeploy() {
            var ret = false;

            if (dictFormat != null && dictFormat.Count > 0)
                ret = true;

            return ret;
        }

        /// <summary>
        /// Null-safe membership test. The lookups below that call it before Get return null or an
        /// empty value for a missing table instead of throwing.
        /// </summary>
        public static bool Contains(TextID _textID) {
            return dictFormat != null && dictFormat.ContainsKey(_textID);
        }

        /// <summary>
        /// FORMATで有ることが必須
        /// </summary>
        public static FORMAT Get<FORMAT>(TextID _textID) where FORMAT : Format {
            // No checks are made. The dictionary indexer throws KeyNotFoundException for a missing
            // id, a null dictFormat throws NullReferenceException, and the cast throws
            // InvalidCastException if the stored table has another type. Callers that may meet a
            // missing table test Contains first.
            return (FORMAT)dictFormat[_textID];
        }

        /// <summary>
        /// Drops both the deployed tables and the staging copy. UiTextList is emptied in place
        /// rather than replaced, so any reference to it held elsewhere sees the cleared map.
        /// </summary>
        public static void Release() {
            dictFormat = null;
            tmpGeneralFormat = null;
            UiTextList.Clear();
        }

        /// <summary>
        /// Looks up an item text by its four-part assign (kind, type, sub, index) in the given
        /// table. Get is called without Contains, so a missing table throws. Entries without an
        /// assign of exactly Type4Int are skipped, and because the loop never breaks, the last
        /// matching entry wins when several share the same four values.
        /// </summary>
        public static Item.Information GetInformation_Item(TextID _textID, KindID _kind, TypeID _type, SubID _sub, int _index) {
            Item.Information outInfo = null;
            Item.Format format = Get<Item.Format>(_textID);
            if (format == null) {
                return outInfo;
            }

            foreach (var info in format.Information) {
                if (info == null) continue;
                if (info.Assign == null) continue;

                if (info.Assign.GetType() == typeof(Type4Int)) {
                    Type4Int assign = (Type4Int)info.Assign;
                    if (assign.Param[0] == (int)_kind && assign.Param[1] == (int)_type && assign.Param[2] == (int)_sub && assign.Param[3] == _index) {
                        outInfo = info;
                    }
                }
            }

            return outInfo;
        }

        /// <summary>
        /// Gathers every item text from all deployed tables of type Item.Format into one dictionary
        /// keyed by a packed long, so callers can find an item without knowing which table holds
        /// it. dictFormat is enumerated without a null check, so Deploy must have run first.
        /// </summary>
        public static Dictionary<long, Item.Information> GetInformationDict_Item_ItemAll() {
            Dictionary<long, Item.Information> outDict = new Dictionary<long, Item.Information>();

            foreach (var format in dictFormat) {
                // Exact type comparison, so a table whose class derives from Item.Format is not
                // merged.
                if(format.Value.GetType() != typeof(Item.Format)) {
                    continue;
                }

                Item.Format tmpItemFormat = (Item.Format)format.Value;
                if(tmpItemFormat == null) {
                    continue;
                }

                if(tmpItemFormat.Information == null) {
                    continue;
                }

                foreach (var info in tmpItemFormat.Information) {
                    if (info == null) continue;
                    if (info.Assign == null) continue;

                    if(info.Assign.GetType() != typeof(Type4Int)) {
                        continue;
                    }

                    Type4Int assign = (Type4Int)info.Assign;
                    int[] param = assign.Param;

                    // Packs the four params into 16-bit slots by addition. Params {1, 2, 3, 4}
                    // give 1 + 2 x 65536 + 3 x 2^32 + 4 x 2^48 = 1125912791875585. Keys stay
                    // distinct only while the first three params lie in 0 to 65535, because larger
                    // or negative values carry into the next slot.
                    long index = (((long)param[0]) << 0) + (((long)param[1]) << 16) + (((long)param[2]) << 32) + (((long)param[3]) << 48);

                    // When two entries pack to the same key, the first one enumerated is kept and
                    // later ones are ignored.
                    if (!outDict.ContainsKey(index)) { 
                        outDict.Add(index, info);
                    }
                }
            }

            return outDict;
        }

        /// <summary>
        /// Finds an explain entry whose TypeInt assign equals _id. Entries with other assign types
        /// are skipped, and with no break the last match is returned. Get throws if the table is
        /// absent.
        /// </summary>
        public static Explain.Information GetInformation_Explain(TextID _textID, int _id) {
            Explain.Information outInfo = null;
            Explain.Format format = Get<Explain.Format>(_textID);
            if (format == null) {
                return outInfo;
            }

            foreach (var info in format.Information) {
                if (info.Assign.GetType() == typeof(TypeInt)) {
                    TypeInt assign = (TypeInt)info.Assign;
                    if (assign.Param == _id) {
                        outInfo = info;
                    }
                }
            }

            return outInfo;
        }

        /// <summary>
        /// String-keyed twin of the overload above. It compares TypeString params with ordinal,
        /// untrimmed equality and also returns the last match.
        /// </summary>
        public static Explain.Information GetInformation_Explain(TextID _textID, string _assign) {
            Explain.Information outInfo = null;
            Explain.Format format = Get<Explain.Format>(_textID);
            if (format == null) {
                return outInfo;
            }

            foreach (var info in format.Information) {
                if (info.Assign.GetType() == typeof(TypeString)) {
                    TypeString assign = (TypeString)info.Assign;
                    if (assign.Param == _assign) {
                        outInfo = info;
                    }
                }
            }

            return outInfo;
        }

        /// <summary>
        /// Merges the five element explain tables into one map keyed by entry id plus element
        /// number, so a single lookup covers all elements. The element number is the table's
        /// position in the array below, counting from 1, so reordering the array changes every key.
        /// </summary>
        public static Dictionary<int, Explain.Information> GetInformation_Explain_ElementAll() {
            Dictionary<int, Explain.Information> outDict = new Dictionary<int, Explain.Information>();

            // Order matters: the FIRE table packs as 1, EXPLAIN_ELEMMENT_FROST as 2, THUNDER as 3,
            // ENERGY as 4 and TOXIC as 5.
            TextID[] textIds = {
                TextID.EXPLAIN_ELEMENT_FIRE,
                TextID.EXPLAIN_ELEMMENT_FROST,
                TextID.EXPLAIN_ELEMENT_THUNDER,
                TextID.EXPLAIN_ELEMENT_ENERGY,
                TextID.EXPLAIN_ELEMENT_TOXIC
            };

            int type = 0;
            foreach (var id in textIds) {
                // Advanced before any table is skipped, so a null table keeps its own number.
                type++;
                // Get is called directly, so all five ids must be deployed or this throws; the
                // null test only catches a table stored as null.
                Explain.Format tmpFormat = Get<Explain.Format>(id);
                if(tmpFormat == null) {
                    continue;
                }

                if(tmpFormat.Information == null) {
                    continue;
                }

                foreach(var info in tmpFormat.Information) {
                    if (info == null) continue;
                    if (info.Assign == null) continue;

                    if(info.Assign.GetType() != typeof(TypeInt)) {
                        continue;
                    }

                    TypeInt tmpInt = (TypeInt)info.Assign;
                    int id_num = tmpInt.Param;
                    // The id fills the low 9 bits and the element number sits above them: id 7 in
                    // the second table gives 7 + (2 << 9) = 7 + 1024 = 1031. Ids of 512 or more
                    // overlap the next element's range, and the first entry for a key is kept.
                    int index = ((id_num) << 0) + ((type) << 9);

                    if (!outDict.ContainsKey(index)) {
                        outDict.Add(index, info);
                    }
                }
            }

            return outDict;
        }

        /// <summary>
        /// Returns the first entry whose assign, cast to TypeInt, equals _assign. The cast is
        /// unconditional, so every entry in the table must hold a TypeInt or this throws
        /// InvalidCastException.
        /// </summary>
        public static Name.Information GetInformation_Name(TextID _textID, int _assign) {
            Name.Information outInfo = null;
            Name.Format format = Get<Name.Format>(_textID);
            if (format == null) {
                return outInfo;
            }

            foreach (var info in format.Information) {
                if (((TypeInt)info.Assign).Param == _assign) {
                    outInfo = info;
                    break;
                }
            }

            return outInfo;
        }

        /// <summary>
        /// Same as the int overload but with TypeString and an untrimmed ordinal comparison; the
        /// first match wins.
        /// </summary>
        public static Name.Information GetInformation_Name(TextID _textID, string _assign) {
            Name.Information outInfo = null;
            Name.Format format = Get<Name.Format>(_textID);
            if (format == null) {
                return outInfo;
            }

            foreach (var info in format.Information) {
                if (((TypeString)info.Assign).Param == _assign) {
                    outInfo = info;
                    break;
                }
            }

            return outInfo;
        }

        /// <summary>
        /// Matches a two-int assign read as (rarity, magID). The first entry with both values equal
        /// is returned, and every entry must hold a Type2Int.
        /// </summary>
        public static Name.Information GetInformation_Name(TextID _textID, int _rarity, int _magID) {
            Name.Information outInfo = null;
            Name.Format format = Get<Name.Format>(_textID);
            if (format == null) {
                return outInfo;
            }

            foreach (var info in format.Information) {
                Type2Int assign = (Type2Int)info.Assign;
                if (assign.Param[0] == _rarity && assign.Param[1] == _magID) {
                    outInfo = info;
                    break;
                }
            }

            return outInfo;
        }

        /// <summary>
        /// チップ説明を表示するために使用
        /// </summary>
        /// <param name="_textID">テキストID</param>
        /// <param name="_assign">表示するものを理解するためのアサイン</param>
        /// <returns>Contents.Text.ChipExplain.Format</returns>
        public static ChipExplain.Information GetInformation_ChipExplain(TextID _textID, int _assign) {
            // Unlike the name lookups, this one also returns null for a table whose Information
            // array is null. Entries must still all carry a TypeInt assign, and the first match is
            // returned.
            ChipExplain.Information outInfo = null;
            ChipExplain.Format format = Get<ChipExplain.Format>(_textID);
            if (format == null) {
                return outInfo;
            }

            if(format.Information == null) {
                return outInfo;
            }

            foreach (var info in format.Information) {
                if( ((TypeInt)info.Assign).Param == _assign ){
                    outInfo = info;
                    break;
                }
            }

            return outInfo;
        }

        /// <summary>
        /// ラッシュアーツの詳細を表示するために使用
        /// </summary>
        /// <param name="_textID">テキストID</param>
        /// <param name="_assign">表示するものを理解するためのアサイン</param>
        /// <returns>Contents.Text.RashArtsExplain.Format</returns>
        public static RashArtsExplain.Information GetInformation_RashArtsExplain( TextID _textID, int _assign )
        {
            // Same first-match TypeInt search as GetInformation_ChipExplain, without the null
            // check on Information.
            RashArtsExplain.Information outInfo = null;
            RashArtsExplain.Format format = Get<RashArtsExplain.Format>(_textID);
            if (format == null)
            {
                return outInfo;
            }

            foreach (var info in format.Information)
            {
                if (((TypeInt)info.Assign).Param == _assign)
                {
                    outInfo = info;
                    break;
                }
            }

            return outInfo;
        }

        /// <summary>
        /// UIで使うテキストを取得（ファイルに無い場合はnull）
        /// </summary>
        /// <param name="_textID"></param>
        /// <param name="_assign"></param>
        /// <returns></returns>
        public static UI.Information GetInformation_UI(TextID _textID, string _assign) {
            // Returns null for a missing table or key. The matched entry's Text is rewritten in
            // place, replacing each "<%AC>" with ACiACCombineUtil.ACDisp, so the stored table
            // changes and the ACDisp value at the first lookup is the one kept. Only the data's
            // key is trimmed; _assign is compared as given.
            UI.Information outInfo = null;
            UI.Format format = null;
            if (Contains(_textID)) {
                format = Get<UI.Format>(_textID);
            }
            if (format == null) {
                return outInfo;
            }

            foreach (var info in format.Information)
            {
                if (((TypeString)info.Assign).Param.Trim() == _assign) {
                    info.Text = info.Text.Replace("<%AC>", ACiACCombineUtil.ACDisp);
                    outInfo = info;
                    break;
                }
            }

            return outInfo;
        }

        public static int GetNum_UI(TextID _textID)
        {
            // Counts the entries that have a non-empty key, so blank-keyed rows are left out. It
            // returns -1 when the table is missing, which callers can tell apart from a present
            // table with 0 keyed rows.
            int num = 0;
            UI.Format format = null;
            if (Contains(_textID))
            {
                format = Get<UI.Format>(_textID);
            }
            if (format == null)
            {
                return -1;
            }

            foreach (var info in format.Information)
            {
                if (!string.IsNullOrEmpty(((TypeString)info.Assign).Param))
                {
                    num++;
                }
            }

            return num;
        }

        /// <summary>
        /// Reads the UiTextList built by Deploy rather than the table. When the key is absent or
        /// maps to an empty string, the key itself is returned, so missing text shows up as its
        /// identifier. Found text gets the same "&lt;%AC&gt;" replacement as GetInformation_UI, on
        /// a new string only, since the map keeps the original. A null _assign makes TryGetValue
        /// throw ArgumentNullException.
        /// </summary>
        public static string GetString_UI(string _assign)
        {
            string outString;
            UiTextList.TryGetValue(_assign, out outString);
            if (!string.IsNullOrEmpty(outString))
            {
                outString = outString.Replace("<%AC>", ACiACCombineUtil.ACDisp);
                return outString;
            }

            return _assign;
        }

        /// <summary>
        /// アークス職業の名前を取得
        /// </summary>
        /// <param name="arksClass">対象アークスクラス</param>
        /// <returns>アークス職業の名前</returns>
        public static string GetName_UI_ArksClass(ArksClass arksClass) {
            // Maps a class to its UI key and resolves it through GetString_UI. A class not listed
            // leaves the key empty; unless UiTextList holds an empty key, GetString_UI then hands
            // back that empty string, so the result is "" rather than null.
            string identifier = string.Empty;
            switch (arksClass) {
                case ArksClass.Min:
                    identifier = "hunter";
                    break;
                case ArksClass.Ranger:
                    identifier = "ranger";
                    break;
                case ArksClass.Force:
                    identifier = "force";
                    break;

                case ArksClass.Fighter:
                    identifier = "fighter";
                    break;
                case ArksClass.Gunner:
                    identifier = "gunner";
                    break;
                case ArksClass.Techter:
                    identifier = "techter";
                    break;

                case ArksClass.Braver:
                    identifier = "braver";
                    break;
                case ArksClass.Bouncer:
                    identifier = "bouncer";
                    break;
            }

            return GetString_UI(identifier);
        }

        /// <summary>
        /// アークス職業のアイコン用パス取得
        /// </summary>
        /// <param name="arksClass">対象アークスクラス</param>
        /// <returns>アークス職業のアイコン用パス</returns>
        public static string GetIdentifer_UI_ArksIcon(ArksClass arksClass)
        {
            // Same class-to-identifier mapping with a "class_" prefix, but returned as is without
            // any lookup. An unlisted class gives null, not the empty string that
            // GetName_UI_ArksClass produces.
            string identifier = null;
            switch (arksClass)
            {
                case ArksClass.Min:
                    identifier = "class_hunter";
                    break;
                case ArksClass.Ranger:
                    identifier = "class_ranger";
                    break;
                case ArksClass.Force:
                    identifier = "class_force";
                    break;

                case ArksClass.Fighter:
                    identifier = "class_fighter";
                    break;
                case ArksClass.Gunner:
                    identifier = "class_gunner";
                    break;
                case ArksClass.Techter:
                    identifier = "class_techter";
                    break;

                case ArksClass.Braver:
                    identifier = "class_braver";
                    break;
                case ArksClass.Bouncer:
                    identifier = "class_bouncer";
                    break;
            }

            return identifier;
        }

        /// <summary>
        /// 武器ID別武器説明取得
        /// </summary>
        /// <param name="_weaponoidID">武器ID</param>
        /// <param name="_toLv">絆レベル</param>
        /// <returns></returns>
        public static string GetText_UI_WeaponoidBonds(int _weaponoidID, int _toLv)
        {
            // Each bond level from 2 to 5 has its own table, keyed by weaponoid id through TypeInt
            // assigns. The first entry whose id matches supplies the text, and null comes back for
            // a missing table or id.
            String text = null;
            // This initial value is never used: every valid level reassigns it, and every other
            // level returns before the lookup.
            TextID tID = TextID.WEAPONOID_BONDS_TWO;

            switch (_toLv)
            {
                case 2:
                    tID = TextID.WEAPONOID_BONDS_TWO;
                    break;
                case 3:
                    tID = TextID.WEAPONOID_BONDS_THREE;
                    break;
                case 4:
                    tID = TextID.WEAPONOID_BONDS_FOUR;
                    break;
                case 5:
                    tID = TextID.WEAPONOID_BONDS_FIVE;
                    break;
                // Any level outside 2 to 5 is passed to SystemError.IsCheck as a failed check and
                // yields null without touching the tables.
                default:
                    SystemError.IsCheck(false, SystemErrorCode.UID.CODE_0651, "絆レベルの指定に誤りがあります。", false);
                    return text;
            }

            UI.Format format = null;
            if (Contains(tID))
            {
                format = Get<UI.Format>(tID);
            }
            if (format == null)
            {
                return text;
            }

            foreach (var info in format.Information)
            {
                if (((TypeInt)info.Assign).Param == _weaponoidID)
                {
                    text = info.Text;
                    break;
                }
            }

            return text;
        }

        /// <summary>
        /// 武器ID別武器説明取得
        /// </summary>
        /// <param name="_weaponoidID">武器ID</param>
        /// <returns></returns>
        public static string GetText_UI_WeaponoidGrindMax(int _weaponoidID)
        {
            // Same first-match TypeInt search over the WEAPONOID_GRIND_MAX table; it returns null
            // when the table or id is missing.
            String text = null;
            UI.Format format = null;
            if (Contains(TextID.WEAPONOID_GRIND_MAX))
            {
                format = Get<UI.Format>(TextID.WEAPONOID_GRIND_MAX);
            }
            if (format == null)
            {
                return text;
            }

            foreach (var info in format.Information)
            {
                if (((TypeInt)info.Assign).Param == _weaponoidID)
                {
                    text = info.Text;
                    break;
                }
            }

            return text;
        }
        /// <summary>
        /// 武器ID別武器説明取得
        /// </summary>
        /// <param name="_weaponoidID">武器ID</param>
        /// <returns></returns>
        public static string GetText_UI_WeaponoidPresent(int _weaponoidID)
        {
            // Present-text variant of the same search; it also returns null, not an empty string,
            // when nothing is found.
            String text = null;
            UI.Format format = null;
            if (Contains(TextID.WEAPONOID_PRESENT))
            {
                format = Get<UI.Format>(TextID.WEAPONOID_PRESENT);
            }
            if (format == null)
            {
                return text;
            }

            foreach (var info in format.Information)
            {
                if (((TypeInt)info.Assign).Param == _weaponoidID)
                {
                    text = info.Text;
                    break;
                }
            }

            return text;
        }
        /// <summary>
        /// 武器ID別武器説明取得
        /// </summary>
        /// <param name="_weaponoidID">武器ID</param>
        /// <returns></returns>
        public static string GetText_UI_WeaponoidQuestResult(int _weaponoidID)
        {
            // Quest-result variant; same TypeInt match on weaponoid id, same null result on a
            // miss.
            String text = null;
            UI.Format format = null;
            if (Contains(TextID.WEAPONOID_QUEST_RESULT))
            {
                format = Get<UI.Format>(TextID.WEAPONOID_QUEST_RESULT);
            }
            if (format == null)
            {
                return text;
            }

            foreach (var info in format.Information)
            {
                if (((TypeInt)info.Assign).Param == _weaponoidID)
                {
                    text = info.Text;
                    break;
                }
            }

            return text;
        }
        /// <summary>
        /// 武器ID別武器説明取得
        /// </summary>
        /// <param name="_weaponoidID">武器ID</param>
        /// <returns></returns>
        public static string GetText_UI_WeaponoidSideStoryOpen(int _weaponoidID)
        {
            // Side-story variant over WEAPONOID_SIDE_STORY_OPEN, searched and failing the same way
            // as the ones above.
            String text = null;
            UI.Format format = null;
            if (Contains(TextID.WEAPONOID_SIDE_STORY_OPEN))
            {
                format = Get<UI.Format>(TextID.WEAPONOID_SIDE_STORY_OPEN);
            }
            if (format == null)
            {
                return text;
            }

            foreach (var info in format.Information)
            {
                if (((TypeInt)info.Assign).Param == _weaponoidID)
                {
                    text = info.Text;
                    break;
                }
            }

            return text;
        }
        /// <summary>
        /// 武器ID別武器説明取得
        /// </summary>
        /// <param name="_weaponoidID">武器ID</param>
        /// <returns></returns>
        public static string GetText_UI_WeaponoidBondsEffect(int _weaponoidID)
        {
            // Last of the weaponoid lookups that return null on a miss; the ones below start from
            // string.Empty instead.
            String text = null;
            UI.Format format = null;
            if (Contains(TextID.WEAPONOID_BONDS_EFFECT))
            {
                format = Get<UI.Format>(TextID.WEAPONOID_BONDS_EFFECT);
            }
            if (format == null)
            {
                return text;
            }

            foreach (var info in format.Information)
            {
                if (((TypeInt)info.Assign).Param == _weaponoidID)
                {
                    text = info.Text;
                    break;
                }
            }

            return text;
        }
        /// <summary>
        /// 武器ID別武器特殊能力名称取得
        /// </summary>
        /// <param name="_weaponoidID">武器ID</param>
        /// <returns>武器特殊能力名称</returns>
        public static string GetText_UI_WeaponoidName(int _weaponoidID)
        {
            // From here the weaponoid lookups start from string.Empty, so a missing table or id
            // gives "" and callers can display the result without a null check.
            String text = string.Empty;
            UI.Format format = null;
            if (Contains(TextID.WEAPONOID_NAME))
            {
                format = Get<UI.Format>(TextID.WEAPONOID_NAME);
            }
            if (format == null)
            {
                return text;
            }

            foreach (var info in format.Information)
            {
                if (((TypeInt)info.Assign).Param == _weaponoidID)
                {
                    text = info.Text;
                    break;
                }
            }

            return text;
        }
        /// <summary>
        /// 武器ID別武器特殊能力説明取得
        /// </summary>
        /// <param name="_weaponoidID">武器ID</param>
        /// <returns>武器特殊能力説明</returns>
        public static string GetText_UI_WeaponoidReleaseAbility(int _weaponoidID)
        {
            // Same empty-string-on-miss search over the WEAPONOID_RELEASE_ABILITY table.
            String text = string.Empty;
            UI.Format format = null;
            if (Contains(TextID.WEAPONOID_RELEASE_ABILITY))
            {
                format = Get<UI.Format>(TextID.WEAPONOID_RELEASE_ABILITY);
            }
            if (format == null)
            {
                return text;
            }

            foreach (var info in format.Information)
            {
                if (((TypeInt)info.Assign).Param == _weaponoidID)
                {
                    text = info.Text;
                    break;
                }
            }

            return text;
        }

        /// <summary>
        /// EW効果名称取得
        /// </summary>
        /// <param name="_AbilityID">能力ID</param>
        /// <returns>能力名称</returns>
        public static string GetText_UI_EWeaponoidAbilityName(int _AbilityID)
        {
            // Keyed by ability id rather than weaponoid id, but searched the same way in the
            // WEAPONOID_SPECIAL_NAME table.
            String text = string.Empty;
            UI.Format format = null;
            if (Contains(TextID.WEAPONOID_SPECIAL_NAME))
            {
                format = Get<UI.Format>(TextID.WEAPONOID_SPECIAL_NAME);
            }
            if (format == null)
            {
                return text;
            }

            foreach (var info in format.Information)
            {
                if (((TypeInt)info.Assign).Param == _AbilityID)
                {
                    text = info.Text;
                    break;
                }
            }

            return text;
        }


        /// <summary>
        /// 武器ID別セリフ名称取得
        /// </summary>
        /// <param name="_weaponoidID">武器ID</param>
        /// <returns>武器特殊能力名称</returns>
        public static string GetText_UI_WeaponoidBallonName(int _weaponoidID)
        {
            // Same empty-string-on-miss search over the WEAPONOID_BALLON_NAME table.
            String text = string.Empty;
            UI.Format format = null;
            if (Contains(TextID.WEAPONOID_BALLON_NAME))
            {
                format = Get<UI.Format>(TextID.WEAPONOID_BALLON_NAME);
            }
            if (format == null)
            {
                return text;
            }

            foreach (var info in format.Information)
            {
                if (((TypeInt)info.Assign).Param == _weaponoidID)
                {
                    text = info.Text;
                    break;
                }
            }

            return text;
        }

        /// <summary>
        /// NGワードリストを取得
        /// </summary>
        /// <returns></returns>
        public static List<string> GetTextList_NGWord(TextID _textID) {
            // Returns every entry's text in table order, with no filtering or de-duplication. A
            // missing table gives an empty list rather than null.
            List<string> outList = new List<string>();
            NGWord.Format format = null;

            if (Contains(_textID)) {
                format = Get<NGWord.Format>(_textID);
            }

            if (format == null) {
                return outList;
            }

            foreach (var info in format.Information) {
                outList.Add(info.Text);
            }

            return outList;
        }

        /// <summary>
        /// セラフィールームの台詞を取得
        /// </summary>
        /// <param name="_textID">テキストID</param>
        /// <param name="areaClear">クリアしたエリア</param>
        /// <param name="collectChip">収集したチップ数</param>
        /// <returns>Contents.Text.SeraphyRoom.Information</returns>
        public static List<SeraphyRoom.Information> GetInformationListByAreaAndChip_SeraphyRoom(TextID _textID, int areaClear, int collectChip) {
            // Collects the rows that match the area and chip counts, then, when they carry more
            // than one TextId, narrows them to one randomly chosen TextId. A missing table returns
            // an empty list.
            List<SeraphyRoom.Information> outInforList = new List<SeraphyRoom.Information>();
            List<SeraphyRoom.Information> outInforListTemp = new List<SeraphyRoom.Information>();
            SeraphyRoom.Format format = null;

            if (Contains(_textID)) {
                format = Get<SeraphyRoom.Format>(_textID);
            }

            if (format == null) {
                return outInforList;
            }

            foreach (var info in format.Information) {
                if(info.Assign == null) {
                    continue;
                }

                if (info.Assign.GetType() == typeof(Type4Int)) {
                    Type4Int assign = (Type4Int)info.Assign;
                    // Both ranges are inclusive: Param[0] <= areaClear <= Param[1] and Param[2] <=
                    // collectChip <= Param[3]. With {1, 3, 0, 10}, area 2 and 5 chips match, while
                    // area 4 does not.
                    if (assign.Param[0] <= areaClear && assign.Param[1] >= areaClear && assign.Param[2] <= collectChip && assign.Param[3] >= collectChip){
                        outInforListTemp.Add(info);
                    }
                }
            }

            //テキストIDが1つより多ければ、ランダムで抽出する
            List<int> diffText = new List<int>();
            // Distinct TextIds are gathered in first-seen order, so each id has an equal chance
            // below however many rows it spans.
            foreach(var info in outInforListTemp) {
                if (!diffText.Contains(info.TextId)) {
                    diffText.Add(info.TextId);
                }
            }

            if (diffText.Count > 1) {
                // One TextId is drawn uniformly and all rows sharing it are kept in table order,
                // so lines of the same text stay together. Matches with TextIds 4, 4, 9 give two
                // candidates; drawing 4 returns both of its rows.
                System.Random r = new System.Random();
                int getTextId = diffText[r.Next(diffText.Count)];
                foreach (var info in outInforListTemp) {
                    if (getTextId == info.TextId) {
                        outInforList.Add(info);
                    }
                }
            } else {
                // With zero or one distinct TextId the whole match list is returned as is, so an
                // empty list means no row fits.
                outInforList = outInforListTemp;
            }

            return outInforList;
        }

        /// <summary>
        /// セラフィールームの台詞を取得
        /// </summary>
        /// <param name="_chipState">チップの状態</param>
        /// <returns>Contents.Text.SeraphyRoom.Information</returns>
        public static List<SeraphyRoom.Information> GetInformationListForSeraphyNote_SeraphyRoom(byte _chipState, KindID _kind, TypeID _type, SubID _sub, int _index) {
            // Matches SERAPHY_ME_STATE_CHANGE rows whose Type5Int params 1 to 4 equal kind, type,
            // sub and index. Param 0 is then compared with _chipState as a band split at 2, and
            // the same random TextId choice as above is applied.
            List<SeraphyRoom.Information> outInforList = new List<SeraphyRoom.Information>();
            List<SeraphyRoom.Information> outInforListTemp = new List<SeraphyRoom.Information>();
            SeraphyRoom.Format format = null;
            var textID = TextID.SERAPHY_ME_STATE_CHANGE;

            if (Contains(textID)) {
                format = Get<SeraphyRoom.Format>(textID);
            }

            if (format == null) {
                return outInforList;
            }

            foreach (var info in format.Information) {
                if (info.Assign == null) {
                    continue;
                }
                if (info.Assign.GetType() == typeof(Type5Int)) {
                    Type5Int assign = (Type5Int)info.Assign;
                    if (assign.Param[1] == (int)_kind && assign.Param[2] == (int)_type && assign.Param[3] == (int)_sub && assign.Param[4] == _index) {
                        // The row and _chipState must both be below 2 or both be 2 or more. State
                        // 3 matches a row with 2 and state 1 matches one with 0, but state 1 does
                        // not match a row with 2.
                        if((_chipState >= 2 && assign.Param[0] >= 2) || (_chipState < 2 && assign.Param[0] < 2) ) {
                            outInforListTemp.Add(info);
                        }
                    }
                }
            }

            List<int> diffText = new List<int>();
            foreach (var info in outInforListTemp) {
                if (!diffText.Contains(info.TextId)) {
                    diffText.Add(info.TextId);
                }
            }

            if (diffText.Count > 1) {
                // Same random choice among distinct TextIds as the area-and-chip lookup.
                System.Random r = new System.Random();
                int getTextId = diffText[r.Next(diffText.Count)];
                foreach (var info in outInforListTemp) {
                    if (getTextId == info.TextId) {
                        outInforList.Add(info);
                    }
                }
            } else {
                outInforList = outInforListTemp;
            }

            return outInforList;
        }

        /// <summary>
        /// セラフィールームの台詞を取得
        /// </summary>
        /// <param name="chip">取得したチップのチップデータ</param>
        /// <returns>Contents.Text.SeraphyRoom.Information</returns>
        public static List<SeraphyRoom.Information> GetInformationListForNewChipResponse_SeraphyRoom(ChipDataForDictionary chip, int textCategory) {
            // Picks SERAPHY_RARITY_NEW_GET rows by textCategory, using -1 params as wildcards.
            // ChipID matches params 1 to 4 against the chip and ignores param 0. Rarity needs
            // param 0 equal to the chip's rarity and the rest -1. Other needs all five at -1, and
            // any other category value matches nothing.
            List<SeraphyRoom.Information> outInforList = new List<SeraphyRoom.Information>();
            SeraphyRoom.Format format = null;

            var textID = TextID.SERAPHY_RARITY_NEW_GET;
            if (Contains(textID)) {
                format = Get<SeraphyRoom.Format>(textID);
            }

            if (format == null) {
                return outInforList;
            }

            int rarity = chip.baseData.Rarity;
            KindID kind = chip.baseData.Kind;
            TypeID type = chip.baseData.Type;
            SubID sub = chip.baseData.Sub;
            // Index is a ushort, so a row with -1 in param 4 can never satisfy the ChipID case.
            ushort index = chip.baseData.Index;

            foreach (var info in format.Information) {
                if (info.Assign == null) {
                    continue;
                }
                if (info.Assign.GetType() == typeof(Type5Int)) {
                    Type5Int assign = (Type5Int)info.Assign;
                    if(((textCategory == (int)ResourcesManager.ChipNewResponseTextCategory.ChipID) &&
                            (assign.Param[1] == (int)kind && assign.Param[2] == (int)type && assign.Param[3] == (int)sub && assign.Param[4] == index))) {
                        outInforList.Add(info);
                    } else if(textCategory == (int)ResourcesManager.ChipNewResponseTextCategory.Rarity  && 
                                assign.Param[0] == rarity && assign.Param[1] == -1 && assign.Param[2] == -1 && assign.Param[3] == -1 && assign.Param[4] == -1) {
                        outInforList.Add(info);
                    } else if(textCategory == (int)ResourcesManager.ChipNewResponseTextCategory.Other  &&
                               assign.Param[0] == -1 && assign.Param[1] == -1 && assign.Param[2] == -1 && assign.Param[3] == -1 && assign.Param[4] == -1) {
                        outInforList.Add(info);
                    }
                }
            }

            List<int> diffText = new List<int>();
            foreach (var info in outInforList) {
                if (!diffText.Contains(info.TextId)) {
                    diffText.Add(info.TextId);
                }
            }

            if (diffText.Count > 1) {
                System.Random r = new System.Random();
                int getTextId = diffText[r.Next(diffText.Count)];
                // Unlike the other Seraphy lookups, the random pick filters the list in place with
                // RemoveAll, keeping the rows of the drawn TextId in their original order.
                outInforList.RemoveAll(match => match.TextId != getTextId);
            }

            return outInforList;
        }


        /// <summary>
        /// チップ図鑑（画家先生）の台詞を取得
        /// </summary>
        /// <param name="_chipId">セリフを取得したいID</param>
        /// <returns>Contents.Text.Illustrator.Information</returns>
        public static Illustrator.Information GetInformation_Illustrator(int _chipId) {
            // Uses the last entry whose TypeInt assign equals _chipId, since the loop never
            // breaks. A missing table or null Information array returns null.
            Illustrator.Information outInfo = null;
            Illustrator.Format format = null;

            if( Contains( TextID.CHIVA_INDEX_SPEED_TALK ) )
            {
                format = Get<Illustrator.Format>( TextID.CHIVA_INDEX_SPEED_TALK );
            }

            if ( format == null || format.Information == null )
            {
                return outInfo;
            }

            foreach (var info in format.Information) 
            {
                if ( _chipId == ( (TypeInt)info.Assign ).Param )
                {
                    outInfo = info;
                }
            }

            return outInfo;
        }

        /// <summary>
        /// 報酬アイテムのフレーバーテキストを取得
        /// </summary>
        /// <param name="_kind">アイテム種別ID</param>
        /// <param name="_type">アイテムタイプID</param>
        /// <param name="_sub">アイテムサブタイプID</param>
        /// <param name="_idx">アイテムインデックス</param>
        /// <returns>Contents.Text.Charged.Information</returns>
        public static Charged.Information GetInformation_Charged_Item(int _kind, int _type, int _sub, int _idx)
        {
            // Returns the first entry whose Type4Int assign equals (kind, type, sub, index) in
            // that order. Rows with other assign types are skipped by an exact type check.
            Charged.Information outInfo = null;
            Charged.Format format = null;

            // テキスト取得（フォーマット）
            if( Contains( TextID.CHARGED_ITEM_FLAVOR ) )
            {
                format = Get<Charged.Format>( TextID.CHARGED_ITEM_FLAVOR );
            }

            if ( format == null || format.Information == null )
            {
                return outInfo;
            }

            foreach ( var info in format.Information ) 
            {
                if( info.Assign.GetType() != typeof(Type4Int) )
                {
                    continue;
                }
                Type4Int type4int = (Type4Int)info.Assign;

                if( _kind == type4int.Param[0] &&
                    _type == type4int.Param[1] &&
                    _sub  == type4int.Param[2] &&
                    _idx  == type4int.Param[3] )
                {
                    outInfo = info;
                    break;
                }
            }

            return outInfo;
        }

        /// <summary>
        /// Same four-int search as GetInformation_Charged_Item but over whichever table the caller
        /// names. That table must deserialize as Charged.Format, or Get's cast throws.
        /// </summary>
        public static Charged.Information GetInformation_RecycleConditionGroup(TextID _textID, int _kind, int _type, int _sub, int _idx)
        {
            Charged.Information outInfo = null;
            Charged.Format format = null;

            // テキスト取得（フォーマット）
            if (Contains(_textID))
            {
                format = Get<Charged.Format>(_textID);
            }

            if (format == null || format.Information == null)
            {
                return outInfo;
            }

            foreach (var info in format.Information)
            {
                if (info.Assign.GetType() != typeof(Type4Int))
                {
                    continue;
                }
                Type4Int type4int = (Type4Int)info.Assign;

                if (_kind == type4int.Param[0] &&
                    _type == type4int.Param[1] &&
                    _sub == type4int.Param[2] &&
                    _idx == type4int.Param[3])
                {
                    outInfo = info;
                    break;
                }
            }

            return outInfo;
        }

        /// <summary>
        /// レクリエーションゲームの台詞を取得
        /// </summary>
        /// <param name="_CharacterID">キャラクターID</param>
        /// <param name="_PurposeID">目的別テキストID</param>
        /// <returns>List<string></returns>
        public static List<string> GetSpeakText_LeisurePhotonDice(int _CharacterID, int _PurposeID) {
            // Returns a new list copied from the first matching entry's Pattern, so callers may
            // change it without affecting the table. A missing match and a null table both return
            // null, not the empty list created above. Get is called without Contains, so an
            // undeployed table throws.
            List<string> outText = new List<string>();
            Leisure_PhotonDice_SpeakText.Format format
                = Get<Leisure_PhotonDice_SpeakText.Format>(TextID.FORMAT_LEISURE_PHOTON_DICE_SPEAK);

            if (format != null) {
                foreach (var info in format.Information) {
                    if ((((Type2Int)info.Assign).Param[0] == _CharacterID) && (((Type2Int)info.Assign).Param[1] == _PurposeID)) {
                        outText = new List<string>(info.Pattern);
                        return outText;
                    }
                }

            }

            return null;
        }

        /// <summary>
        /// The tower lookups share one pattern: a TypeInt assign equal to _Id, the last match
        /// winning because there is no break, and null when the table or its Information is
        /// missing.
        /// </summary>
        public static TowerQuest.Information GetInformation_BlockSetting(int _Id)
        {
            TowerQuest.Information outInfo = null;
            TowerQuest.Format format = null;

            if (Contains(TextID.TOWER_BLOCK_SETTING_ID))
            {
                format = Get<TowerQuest.Format>(TextID.TOWER_BLOCK_SETTING_ID);
            }

            if (format == null || format.Information == null)
            {
                return outInfo;
            }

            foreach (var info in format.Information)
            {
                if (_Id == ((TypeInt)info.Assign).Param)
                {
                    outInfo = info;
                }
            }

            return outInfo;
        }

        /// <summary>
        /// Same search over the TOWER_BLOCK_NAME table.
        /// </summary>
        public static TowerQuest.Information GetInformation_BlockName(int _Id)
        {
            TowerQuest.Information outInfo = null;
            TowerQuest.Format format = null;

            if (Contains(TextID.TOWER_BLOCK_NAME))
            {
                format = Get<TowerQuest.Format>(TextID.TOWER_BLOCK_NAME);
            }

            if (format == null || format.Information == null)
            {
                return outInfo;
            }

            foreach (var info in format.Information)
            {
                if (_Id == ((TypeInt)info.Assign).Param)
                {
                    outInfo = info;
                }
            }

            return outInfo;
        }

        /// <summary>
        /// Same search over the TOWER_NAME table.
        /// </summary>
        public static TowerQuest.Information GetInformation_TowerName(int _Id)
        {
            TowerQuest.Information outInfo = null;
            TowerQuest.Format format = null;

            if (Contains(TextID.TOWER_NAME))
            {
                format = Get<TowerQuest.Format>(TextID.TOWER_NAME);
            }

            if (format == null || format.Information == null)
            {
                return outInfo;
            }

            foreach (var info in format.Information)
            {
                if (_Id == ((TypeInt)info.Assign).Param)
                {
                    outInfo = info;
                }
            }

            return outInfo;
        }

        /// <summary>
        /// カスタマイズディスク言語ファイルからテキストを取得
        /// </summary>
        /// <param name="textID">選択するテキストファイル</param>
        /// <param name="effectID">エフェクトID</param>
        /// <returns></returns>
        public static CustomizeDisc_Language.Information GetInformation_CustomizeDiscEffectText(TextID textID, short effectID)
        {
            // Only the two disc-effect TextIds in the list below are accepted; any other id
            // returns null before the tables are touched, even if that id is deployed. Entries
            // match on EffectID, and the first match wins.
            CustomizeDisc_Language.Information outInfo = null;
            CustomizeDisc_Language.Format format = null;

            TextID[] idList = {
                TextID.CUSTOMIZE_DISC_EFFECTS_POWER,        //ディスク効果
                TextID.CUSTOMIZE_DISC_EFFECTS_ATTRIBUTE,    //属性ディスク効果
            };

            bool contains = false;
            foreach (var id in idList)
            {
                if (textID == id)
                {
                    contains = true;
                    break;
                }
            }

            if (contains == false)
            {
                return outInfo;
            }

            if (Contains(textID))
            {
                format = Get<CustomizeDisc_Language.Format>(textID);
            }

            if (format == null || format.Information == null)
            {
                return outInfo;
            }

            foreach (var info in format.Information)
            {
                if (effectID == info.EffectID)
                {
                    outInfo = info;
                    break;
                }
            }

            return outInfo;
        }

        /// <summary>
        /// カスタマイズディスク説明文ファイルからテキストを取得
        /// </summary>
        /// <param name="textID">選択するテキストファイル</param>
        /// <returns></returns>
        public static CustomizeDisc_Explanation.Information GetInformation_CustomizeDiscExplanation(TextID textID, short sub, short index, short changeID)
        {
            // Accepts only the two explanation TextIds and matches on Sub, Index and ChangeID
            // together. With no break, the last row carrying all three values is returned.
            CustomizeDisc_Explanation.Information outInfo = null;
            CustomizeDisc_Explanation.Format format = null;

            TextID[] idList = {
                TextID.CUSTOMIZE_DISC_EXPLANATION_POWER,        //ディスク説明
                TextID.CUSTOMIZE_DISC_EXPLANATION_ATTRIBUTE,    //属性ディスク説明
            };

            bool contains = false;
            foreach (var id in idList)
            {
                if (textID == id)
                {
                    contains = true;
                    break;
                }
            }

            if (contains == false)
            {
                return outInfo;
            }

            if (Contains(textID))
            {
                format = Get<CustomizeDisc_Explanation.Format>(textID);
            }

            if (format == null || format.Information == null)
            {
                return outInfo;
            }

            foreach (var info in format.Information)
            {
                if (sub == info.Sub && index == info.Index && changeID == info.ChangeID)
                {
                    outInfo = info;
                }
            }

            return outInfo;
        }

        /// <summary>
        /// Translates a weapon type into the TextID of its weapon text table. An unmapped type
        /// returns (TextID)(-1) and, when _error is supplied, sets its flag. The flag is cleared
        /// first, so one ConvertError can be reused across calls.
        /// </summary>
        public static TextID GetTextID_Weapon(Definition.Item.TypeID _typeID, ConvertError _error = null) {
            if (_error != null) {
                _error.error = false;
            }

            // -1 is the not-found value shared by every GetTextID_ method. Passing it on to
            // Contains gives false unless a table was stored under -1.
            TextID textID = (TextID)(-1);

            switch (_typeID) {
                case TypeID.WeaponSword:
                    textID = TextID.WE_SWORD;
                    break;
                case TypeID.WeaponWiredLance:
                    textID = TextID.WE_LANCE;
                    break;
                case TypeID.WeaponPartizan:
                    textID = TextID.WE_PARTIZAN;
                    break;
                case TypeID.WeaponTwinDagger:
                    textID = TextID.WE_TDAGGER;
                    break;
                case TypeID.WeaponDoubleSaber:
                    textID = TextID.WE_DSABER;
                    break;
                case TypeID.WeaponKnuckle:
                    textID = TextID.WE_KNUKLE;
                    break;
                case TypeID.WeaponGunSlash:
                    textID = TextID.WE_GUNSLASH;
                    break;
                case TypeID.WeaponAssaultRifle:
                    textID = TextID.WE_AR;
                    break;
                case TypeID.WeaponLauncher:
                    textID = TextID.WE_LAUNCHER;
                    break;
                case TypeID.WeaponTwinMachineGun:
                    textID = TextID.WE_TMG;
                    break;
                case TypeID.WeaponRod:
                    textID = TextID.WE_ROD;
                    break;
                case TypeID.WeaponTalis:
                    textID = TextID.WE_TALIS;
                    break;
                case TypeID.WeaponWand:
                    textID = TextID.WE_WAND;
                    break;
                case TypeID.WeaponKatana:
                    textID = TextID.WE_KATANA;
                    break;
                case TypeID.WeaponBulletBow:
                    textID = TextID.WE_BBOW;
                    break;
                case TypeID.WeaponJetBoots:
                    textID = TextID.WE_JBOOTS;
                    break;
                case TypeID.WeaponDualBlade:
                    textID = TextID.WE_DBLADE;
                    break;
                case TypeID.WeaponTact:
                    textID = TextID.WE_TACT;
                    break;
                default:
                    if (_error != null) {
                        _error.error = true;
                    }
                    break;
            }

            return textID;
        }

        /// <summary>
        /// Costume tables exist only for the first four weapon types listed; every other type
        /// reports an error.
        /// </summary>
        public static TextID GetTextID_Costume(Definition.Item.TypeID _typeID, ConvertError _error = null) {
            if (_error != null) {
                _error.error = false;
            }

            TextID textID = (TextID)(-1);

            switch (_typeID) {
                case TypeID.WeaponSword:
                    textID = TextID.CO_SWORD;
                    break;
                case TypeID.WeaponWiredLance:
                    textID = TextID.CO_LANCE;
                    break;
                case TypeID.WeaponPartizan:
                    textID = TextID.CO_PARTIZAN;
                    break;
                case TypeID.WeaponTwinDagger:
                    textID = TextID.CO_TDAGGER;
                    break;
                default:
                    if (_error != null) {
                        _error.error = true;
                    }
                    break;
            }

            return textID;
        }

        /// <summary>
        /// Covers weapon stack tables plus non-weapon types such as StackTicket, Parfait and
        /// GatFFish. Not every weapon type has an entry here; WeaponTwinDagger, for instance, falls
        /// to the default and reports an error.
        /// </summary>
        public static TextID GetTextID_Stack(Definition.Item.TypeID _typeID, ConvertError _error = null) {
            if (_error != null) {
                _error.error = false;
            }

            TextID textID = (TextID)(-1);

            switch (_typeID) {
                case TypeID.WeaponSword:
                    textID = TextID.STACK_WE_SWORD;
                    break;
                case TypeID.WeaponWiredLance:
                    textID = TextID.STACK_WE_LANCE;
                    break;
                case TypeID.WeaponPartizan:
                    textID = TextID.STACK_WE_PARTIZAN;
                    break;
                case TypeID.WeaponDoubleSaber:
                    textID = TextID.STACK_WE_DSABER;
                    break;
                case TypeID.WeaponKnuckle:
                    textID = TextID.STACK_WE_KNUKLE;
                    break;
                case TypeID.WeaponGunSlash:
                    textID = TextID.STACK_WE_GUNSLASH;
                    break;
                case TypeID.WeaponAssaultRifle:
                    textID = TextID.STACK_WE_AR;
                    break;
                case TypeID.WeaponLauncher:
                    textID = TextID.STACK_WE_LAUNCHER;
                    break;
                case TypeID.WeaponTwinMachineGun:
                    textID = TextID.STACK_WE_TMG;
                    break;
                case TypeID.WeaponRod:
                    textID = TextID.STACK_WE_ROD;
                    break;
                case TypeID.WeaponTalis:
                    textID = TextID.STACK_WE_TALIS;
                    break;
                case TypeID.WeaponWand:
                    textID = TextID.STACK_WE_WAND;
                    break;
                case TypeID.WeaponKatana:
                    textID = TextID.STACK_WE_KATANA;
                    break;
                case TypeID.WeaponBulletBow:
                    textID = TextID.STACK_WE_BBOW;
                    break;
                case TypeID.WeaponJetBoots:
                    textID = TextID.STACK_WE_JBOOTS;
                    break;
                case TypeID.WeaponDualBlade:
                    textID = TextID.STACK_WE_DBLADE;
                    break;
                case TypeID.WeaponTact:
                    textID = TextID.STACK_WE_TACT;
                    break;
                case TypeID.StackMusicDisk:
                    textID = TextID.STACK_MUSICDISK;
                    break;
                // Pairings are not always name-for-name: StackTicket maps to STACK_TRANS_CHIP and
                // StackMakeTicket to STACK_MAKE_ADD_SUPPORT.
                case TypeID.StackTicket:
                    textID = TextID.STACK_TRANS_CHIP;
                    break;
                case TypeID.StackPass:
                    textID = TextID.STACK_PASS;
                    break;
                case TypeID.StackLobbyAction:
                    textID = TextID.STACK_LOBBY_ACTION;
                    break;
                case TypeID.StackAddMagSupport:
                    textID = TextID.STACK_ADD_MAG_SUPPORT;
                    break;
                case TypeID.StackMakeTicket:
                    textID = TextID.STACK_MAKE_ADD_SUPPORT;
                    break;
                case TypeID.StackEyeTicket:
                    textID = TextID.STACK_EYE_TICKET;
                    break;
                case TypeID.StackEyebrowTicket:
                    textID = TextID.STACK_EYEBROW_TICKET;
                    break;
                case TypeID.StackEyelashesTicket:
                    textID = TextID.STACK_EYELASHES_TICKET;
                    break;
                case TypeID.StackBodyPaintTicket:
                    textID = TextID.STACK_BODY_PAINT_TICKET;
                    break;
                case TypeID.StackLuckyBag:
                    textID = TextID.STACK_LUCKY_BAG;
                    break;
                case TypeID.StackEnemyTrigger:
                    textID = TextID.STACK_ENEMY_TRIGGER;
                    break;
                case TypeID.StackMagDD:
                    textID = TextID.STACK_MAG_DD;
                    break;
                case TypeID.StackMagSAA:
                    textID = TextID.STACK_MAG_SAA;
                    break;
                case TypeID.BaseWearMale:
                    textID = TextID.STACK_BASE_WEAR_MALE;
                    break;
                case TypeID.BaseWearFemale:
                    textID = TextID.STACK_BASE_WEAR_FAMALE;
                    break;
                case TypeID.InnerWearMale:
                    textID = TextID.STACK_INNER_WEAR_MALE;
                    break;
                case TypeID.InnerWearFemale:
                    textID = TextID.STACK_INNER_WEAR_FAMALE;
                    break;
                // These types take the numbered STACK_EATBLE ids in the order listed: Parfait gets
                // the unnumbered one, then Roll 2 through IceBlock 10.
                case TypeID.Parfait:
                    textID = TextID.STACK_EATBLE;
                    break;
                case TypeID.Roll:
                    textID = TextID.STACK_EATBLE2;
                    break;
                case TypeID.Cookie:
                    textID = TextID.STACK_EATBLE3;
                    break;
                case TypeID.Pancake:
                    textID = TextID.STACK_EATBLE4;
                    break;
                case TypeID.Ramune:
                    textID = TextID.STACK_EATBLE5;
                    break;
                case TypeID.Crepe:
                    textID = TextID.STACK_EATBLE6;
                    break;
                case TypeID.Stick:
                    textID = TextID.STACK_EATBLE7;
                    break;
                case TypeID.Sandwich:
                    textID = TextID.STACK_EATBLE8;
                    break;
                case TypeID.Gumi:
                    textID = TextID.STACK_EATBLE9;
                    break;
                case TypeID.IceBlock:
                    textID = TextID.STACK_EATBLE10;
                    break;
                case TypeID.GatBoost:
                    textID = TextID.STACK_GATHER_BOOST;
                    break;
                case TypeID.GatCMineral:
                    textID = TextID.STACK_GATHER_C_MINERAL;
                    break;
                case TypeID.GatCJewel:
                    textID = TextID.STACK_GATHER_C_JEWEL;
                    break;
                case TypeID.GatCVegetable:
                    textID = TextID.STACK_GATHER_C_VEGETABLE;
                    break;
                case TypeID.GatCFruit:
                    textID = TextID.STACK_GATHER_C_FRUIT;
                    break;
                case TypeID.GatCCereal:
                    textID = TextID.STACK_GATHER_C_CEREAL;
                    break;
                case TypeID.GatCBean:
                    textID = TextID.STACK_GATHER_C_BEAN;
                    break;
                case TypeID.GatCMushroom:
                    textID = TextID.STACK_GATHER_C_MUSHROOM;
                    break;
                case TypeID.GatCFungus:
                    textID = TextID.STACK_GATHER_C_FUNGUS;
                    break;
                case TypeID.GatCFlower:
                    textID = TextID.STACK_GATHER_C_FLOWER;
                    break;
                case TypeID.GatCEgg:
                    textID = TextID.STACK_GATHER_C_EGG;
                    break;
                case TypeID.GatCOther:
                    textID = TextID.STACK_GATHER_C_OTHER;
                    break;
                case TypeID.GatFFish:
                    textID = TextID.STACK_GATHER_F_FISH;
                    break;
                case TypeID.GatFShellfish:
                    textID = TextID.STACK_GATHER_F_SHELLFISH;
                    break;
                case TypeID.GatFCrustacean:
                    textID = TextID.STACK_GATHER_F_S_FISH;
                    break;
                case TypeID.GatFMollusk:
                    textID = TextID.STACK_GATHER_F_MOLLUSCA;
                    break;
                case TypeID.GatFMarineAnimals:
                    textID = TextID.STACK_GATHER_F_M_ANIMALS;
                    break;
                case TypeID.GatFReptiles:
                    textID = TextID.STACK_GATHER_F_REPTILES;
                    break;
                case TypeID.GatFMarinePlants:
                    textID = TextID.STACK_GATHER_F_M_PLANTS;
                    break;
                case TypeID.GatFOther:
                    textID = TextID.STACK_GATHER_F_OTHER;
                    break;
                case TypeID.GatOMeat:
                    textID = TextID.STACK_GATHER_O_MEAT;
                    break;
                case TypeID.GatOOther:
                    textID = TextID.STACK_GATHER_O_OTHER;
                    break;
                case TypeID.GatODust:
                    textID = TextID.STACK_GATHER_O_DUST;
                    break;
                case TypeID.StackQuestTrigger:
                    textID = TextID.STACK_QUEST_TRIGGER;
                    break;
                case TypeID.StackFacePattern:
                    textID = TextID.STACK_FACE_PATTERN;
                    break;
                case TypeID.StackGachaTradePass:
                    textID = TextID.STACK_GACHA_TRADE_PASS;
                    break;
                default:
                    if (_error != null) {
                        _error.error = true;
                    }
                    break;
            }

            return textID;
        }

        /// <summary>
        /// Add-on tables, like costume tables, cover only Sword, WiredLance, Partizan and
        /// TwinDagger.
        /// </summary>
        public static TextID GetTextID_Addon(Definition.Item.TypeID _typeID, ConvertError _error = null) {
            if (_error != null) {
                _error.error = false;
            }

            TextID textID = (TextID)(-1);

            switch (_typeID) {
                case TypeID.WeaponSword:
                    textID = TextID.AD_SWORD;
                    break;
                case TypeID.WeaponWiredLance:
                    textID = TextID.AD_LANCE;
                    break;
                case TypeID.WeaponPartizan:
                    textID = TextID.AD_PARTIZAN;
                    break;
                case TypeID.WeaponTwinDagger:
                    textID = TextID.AD_TDAGGER;
                    break;
                default:
                    if (_error != null) {
                        _error.error = true;
                    }
                    break;
            }

            return textID;
        }

        /// <summary>
        /// Parts tables cover the first six weapon types in GetTextID_Weapon's order, TwinDagger
        /// included.
        /// </summary>
        public static TextID GetTextID_Parts(Definition.Item.TypeID _typeID, ConvertError _error = null) {
            if (_error != null) {
                _error.error = false;
            }

            TextID textID = (TextID)(-1);

            switch (_typeID) {
                case TypeID.WeaponSword:
                    textID = TextID.PARTS_SWORD;
                    break;
                case TypeID.WeaponWiredLance:
                    textID = TextID.PARTS_LANCE;
                    break;
                case TypeID.WeaponPartizan:
                    textID = TextID.PARTS_PARTIZAN;
                    break;
                case TypeID.WeaponTwinDagger:
                    textID = TextID.PARTS_TDAGGER;
                    break;
                case TypeID.WeaponDoubleSaber:
                    textID = TextID.PARTS_DSABER;
                    break;
                case TypeID.WeaponKnuckle:
                    textID = TextID.PARTS_KNUKLE;
                    break;
                default:
                    if (_error != null) {
                        _error.error = true;
                    }
                    break;
            }

            return textID;
        }

        /// <summary>
        /// Two-level lookup: the outer switch picks the weapon type and the inner one the disc's
        /// SubID. Sword and DoubleSaber accept fourteen sub ids, WiredLance seven and Partizan six.
        /// Any other type, or a sub id outside the inner list, returns -1 and sets the error flag.
        /// </summary>
        public static TextID GetTextID_Disk(Definition.Item.TypeID _typeID, Definition.Item.SubID _subID, ConvertError _error = null) {
            if (_error != null) {
                _error.error = false;
            }

            TextID textID = (TextID)(-1);

            switch (_typeID) {
                case TypeID.WeaponSword:
                    switch (_subID) {
                        case SubID.DiskPASword:
                            textID = TextID.DISK_PA_SW_SW;
                            break;
                        case SubID.DiskPAWiredLance:
                            textID = TextID.DISK_PA_SW_LA;
                            break;
                        case SubID.DiskPAPartizan:
                            textID = TextID.DISK_PA_SW_PA;
                            break;
                        case SubID.DiskPATwinDagger:
                            textID = TextID.DISK_PA_SW_TD;
                            break;
                        case SubID.DiskPADoubleSaber:
                            textID = TextID.DISK_PA_SW_DS;
                            break;
                        case SubID.DiskPAKnuckle:
                            textID = TextID.DISK_PA_SW_KN;
                            break;
                        case SubID.DiskPAGunSlash:
                            textID = TextID.DISK_PA_SW_GU;
                            break;
                        case SubID.DiskPAAssaultRifle:
                            textID = TextID.DISK_PA_SW_AR;
                            break;
                        // DiskPALauncher maps to the LA2 id, since LA is already used for
                        // DiskPAWiredLance.
                        case SubID.DiskPALauncher:
                            textID = TextID.DISK_PA_SW_LA2;
                            break;
                        case SubID.DiskPATwinMachineGun:
                            textID = TextID.DISK_PA_SW_TM;
                            break;
                        case SubID.DiskPAKatana:
                            textID = TextID.DISK_PA_SW_KA;
                            break;
                        case SubID.DiskPACompoundBow:
                            textID = TextID.DISK_PA_SW_BB;
                            break;
                        case SubID.DiskPAJetBoots:
                            textID = TextID.DISK_PA_SW_JB;
                            break;
                        case SubID.DiskPADualBlade:
                            textID = TextID.DISK_PA_SW_DB;
                            break;
                        default:
                            if (_error != null) {
                                _error.error = true;
                            }
                            break;
                    }
                    break;
                case TypeID.WeaponWiredLance:
                    switch (_subID) {
                        case SubID.DiskPASword:
                            textID = TextID.DISK_PA_WW_SW;
                            break;
                        case SubID.DiskPAWiredLance:
                            textID = TextID.DISK_PA_WW_LA;
                            break;
                        case SubID.DiskPAPartizan:
                            textID = TextID.DISK_PA_WW_PA;
                            break;
                        case SubID.DiskPATwinDagger:
                            textID = TextID.DISK_PA_WW_TD;
                            break;
                        case SubID.DiskPADoubleSaber:
                            textID = TextID.DISK_PA_WW_DS;
                            break;
                        case SubID.DiskPAKnuckle:
                            textID = TextID.DISK_PA_WW_KN;
                            break;
                        case SubID.DiskPAGunSlash:
                            textID = TextID.DISK_PA_WW_GU;
                            break;
                        default:
                            if (_error != null) {
                                _error.error = true;
                            }
                            break;
                    }
                    break;
                case TypeID.WeaponPartizan:
                    switch (_subID) {
                        case SubID.DiskPASword:
                            textID = TextID.DISK_PA_PA_SW;
                            break;
                        case SubID.DiskPAWiredLance:
                            textID = TextID.DISK_PA_PA_LA;
                            break;
                        case SubID.DiskPAPartizan:
                            textID = TextID.DISK_PA_PA_PA;
                            break;
                        case SubID.DiskPATwinDagger:
                            textID = TextID.DISK_PA_PA_TD;
                            break;
                        case SubID.DiskPADoubleSaber:
                            textID = TextID.DISK_PA_PA_DS;
                            break;
                        case SubID.DiskPAKnuckle:
                            textID = TextID.DISK_PA_PA_KN;
                            break;
                        default:
                            if (_error != null) {
                                _error.error = true;
                            }
                            break;
                    }
                    break;
                case TypeID.WeaponDoubleSaber:
                    switch (_subID) {
                        case SubID.DiskPASword:
                            textID = TextID.DISK_PA_DS_SW;
                            break;
                        case SubID.DiskPAWiredLance:
                            textID = TextID.DISK_PA_DS_LA;
                            break;
                        case SubID.DiskPAPartizan:
                            textID = TextID.DISK_PA_DS_PA;
                            break;
                        case SubID.DiskPATwinDagger:
                            textID = TextID.DISK_PA_DS_TD;
                            break;
                        case SubID.DiskPADoubleSaber:
                            textID = TextID.DISK_PA_DS_DS;
                            break;
                        case SubID.DiskPAKnuckle:
                            textID = TextID.DISK_PA_DS_KN;
                            break;
                        case SubID.DiskPAGunSlash:
                            textID = TextID.DISK_PA_DS_GU;
                            break;
                        case SubID.DiskPAAssaultRifle:
                            textID = TextID.DISK_PA_DS_AR;
                            break;
                        case SubID.DiskPALauncher:
                            textID = TextID.DISK_PA_DS_LA2;
                            break;
                        case SubID.DiskPATwinMachineGun:
                            textID = TextID.DISK_PA_DS_TM;
                            break;
                        case SubID.DiskPAKatana:
                            textID = TextID.DISK_PA_DS_KA;
                            break;
                        case SubID.DiskPACompoundBow:
                            textID = TextID.DISK_PA_DS_BB;
                            break;
                        case SubID.DiskPAJetBoots:
                            textID = TextID.DISK_PA_DS_JB;
                            break;
                        case SubID.DiskPADualBlade:
                            textID = TextID.DISK_PA_DS_DB;
                            break;
                        default:
                            if (_error != null) {
                                _error.error = true;
                            }
                            break;
                    }
                    break;
                default:
                    if (_error != null) {
                        _error.error = true;
                    }
                    break;
            }

            return textID;
        }

        /// <summary>
        /// Camouflage tables cover the same eighteen weapon types as GetTextID_Weapon.
        /// </summary>
        public static TextID GetTextID_WeaponCamouflage(Definition.Item.TypeID _typeID, ConvertError _error = null) {
            if (_error != null) {
                _error.error = false;
            }

            TextID textID = (TextID)(-1);

            switch (_typeID) {
                case TypeID.WeaponSword:
                    textID = TextID.WEAPON_CAMOUFLAGES_SWORD;
                    break;
                case TypeID.WeaponWiredLance:
                    textID = TextID.WEAPON_CAMOUFLAGES_LANCE;
                    break;
                case TypeID.WeaponPartizan:
                    textID = TextID.WEAPON_CAMOUFLAGES_PARTIZAN;
                    break;
                case TypeID.WeaponTwinDagger:
                    textID = TextID.WEAPON_CAMOUFLAGES_TDAGGER;
                    break;
                case TypeID.WeaponDoubleSaber:
                    textID = TextID.WEAPON_CAMOUFLAGES_DSABER;
                    break;
                case TypeID.WeaponKnuckle:
                    textID = TextID.WEAPON_CAMOUFLAGES_KNUKLE;
                    break;
                case TypeID.WeaponGunSlash:
                    textID = TextID.WEAPON_CAMOUFLAGES_GUNSLASH;
                    break;
                case TypeID.WeaponAssaultRifle:
                    textID = TextID.WEAPON_CAMOUFLAGES_AR;
                    break;
                case TypeID.WeaponLauncher:
                    textID = TextID.WEAPON_CAMOUFLAGES_LAUNCHER;
                    break;
                case TypeID.WeaponTwinMachineGun:
                    textID = TextID.WEAPON_CAMOUFLAGES_TMG;
                    break;
                case TypeID.WeaponRod:
                    textID = TextID.WEAPON_CAMOUFLAGES_ROD;
                    break;
                case TypeID.WeaponTalis:
                    textID = TextID.WEAPON_CAMOUFLAGES_TALIS;
                    break;
                case TypeID.WeaponWand:
                    textID = TextID.WEAPON_CAMOUFLAGES_WAND;
                    break;
                case TypeID.WeaponBulletBow:
                    textID = TextID.WEAPON_CAMOUFLAGES_BBOW;
                    break;
                case TypeID.WeaponKatana:
                    textID = TextID.WEAPON_CAMOUFLAGES_KATANA;
                    break;
                case TypeID.WeaponJetBoots:
                    textID = TextID.WEAPON_CAMOUFLAGES_JBOOTS;
                    break;
                case TypeID.WeaponDualBlade:
                    textID = TextID.WEAPON_CAMOUFLAGES_DBLADE;
                    break;
                case TypeID.WeaponTact:
                    textID = TextID.WEAPON_CAMOUFLAGES_TACT;
                    break;
                default:
                    if (_error != null) {
                        _error.error = true;
                    }
                    break;
            }

            return textID;
        }

        /// <summary>
        /// Chip tables cover fourteen weapon types; Wand, JetBoots, DualBlade and Tact are not
        /// listed and report an error.
        /// </summary>
        public static TextID GetTextID_Chip(Definition.Item.TypeID _typeID, ConvertError _error = null) {
            if (_error != null) {
                _error.error = false;
            }

            TextID textID = (TextID)(-1);

            switch (_typeID) {
                case TypeID.WeaponSword:
                    textID = TextID.CHIP_SWORD;
                    break;
                case TypeID.WeaponWiredLance:
                    textID = TextID.CHIP_WIRED_LANCE;
                    break;
                case TypeID.WeaponPartizan:
                    textID = TextID.CHIP_PARTIZAN;
                    break;
                case TypeID.WeaponTwinDagger:
                    textID = TextID.CHIP_TWIN_DAGGER;
                    break;
                case TypeID.WeaponDoubleSaber:
                    textID = TextID.CHIP_DOUBLE_SABER;
                    break;
                case TypeID.WeaponKnuckle:
                    textID = TextID.CHIP_KNUCKLE;
                    break;
                case TypeID.WeaponGunSlash:
                    textID = TextID.CHIP_GUNSLASH;
                    break;
                case TypeID.WeaponAssaultRifle:
                    textID = TextID.CHIP_ASSAULT;
                    break;
                case TypeID.WeaponLauncher:
                    textID = TextID.CHIP_LAUNCHER;
                    break;
                case TypeID.WeaponTwinMachineGun:
                    textID = TextID.CHIP_TWIN_MACHINEGUN;
                    break;
                case TypeID.WeaponRod:
                    textID = TextID.CHIP_ROD;
                    break;
                case TypeID.WeaponTalis:
                    textID = TextID.CHIP_TALIS;
                    break;
                case TypeID.WeaponKatana:
                    textID = TextID.CHIP_KATANA;
                    break;
                case TypeID.WeaponBulletBow:
                    textID = TextID.CHIP_BBOW;
                    break;
                default:
                    if (_error != null) {
                        _error.error = true;
                    }
                    break;
            }

            return textID;
        }

        /// <summary>
        /// Has no ConvertError parameter: anything other than Sword or WiredLance just returns -1.
        /// </summary>
        public static TextID GetTextID_Gadget(Definition.Item.TypeID _typeID) {
            TextID textID = (TextID)(-1);

            switch (_typeID) {
                case TypeID.WeaponSword:
                    textID = TextID.GADGET_SWORD;
                    break;
                case TypeID.WeaponWiredLance:
                    textID = TextID.GADGET_WIRED_LANCE;
                    break;
            }

            return textID;
        }

        /// <summary>
        /// Dispatches on kind to the per-kind converters without passing a ConvertError, so an
        /// unmapped combination shows only as (TextID)(-1). PetEgg and LimitQuestKey map to one
        /// fixed table whatever the type and sub, and a kind not listed also gives -1. Only Disc
        /// uses _subID.
        /// </summary>
        public static TextID GetTextID(Definition.Item.KindID _kindID, Definition.Item.TypeID _typeID, Definition.Item.SubID _subID) {
            TextID textID = (TextID)(-1);

            switch (_kindID) {
                case KindID.Weapon:
                    textID = GetTextID_Weapon(_typeID);
                    break;
                case KindID.Costume:
                    textID = GetTextID_Costume(_typeID);
                    break;
                case KindID.Stack:
                    textID = GetTextID_Stack(_typeID);
                    break;
                case KindID.Addon:
                    textID = GetTextID_Addon(_typeID);
                    break;
                case KindID.Parts:
                    textID = GetTextID_Parts(_typeID);
                    break;
                case KindID.Disc:
                    textID = GetTextID_Disk(_typeID, _subID);
                    break;
                case KindID.WeaponCamouflage:
                    textID = GetTextID_WeaponCamouflage(_typeID);
                    break;
                case KindID.Chip:
                    textID = GetTextID_Chip(_typeID);
                    break;
                case KindID.PetEgg:
                    textID = TextID.PET_EGG;
                    break;
                case KindID.LimitQuestKey:
                    textID = TextID.LIMITQUESTKEY_EXPLAIN_ITEM;
                    break;
                case KindID.Gadget:
                    textID = GetTextID_Gadget(_typeID);
                    break;
            }

            return textID;
        }

        /// <summary>
        /// カスタマイズディスクのテキスト取得
        /// </summary>
        /// <param name="_value">テキストの値</param>
        /// <param name="_information">カスタマイズディスクの情報</param>
        /// <param name="_demerit">デメリットであるかどうか（プラスで表示させる場合に使用する）</param>
        /// <returns></returns>
        public static string GetCustomizeDiscLanguage(short _value, CustomizeDisc_Language.Information _information, bool _demerit = false)
        {
            // Builds the label followed by a formatted number. The magnitude of _value is divided
            // by Divide, rounded to Digit places and written into the merit or demerit format in
            // place of "$(num)". With _value -150, Divide 100 and Digit 1, num is 1.5, and that is
            // the number substituted. The sign is dropped, so the chosen format must carry it.
            string outText = _information.Label;
            string format = (_demerit == false) ? _information.MeritFormat : _information.DemeritFormat;  //長所の場合と短所の場合で書式を変更
            // The division is done in float, so a Divide of 0 yields infinity rather than an
            // exception.
            float num = (float)Mathf.Abs(_value) / (float)_information.Divide;
            //指定した桁数で丸める
            string outNum = System.Math.Round(num, _information.Digit).ToString();
            outText += format.Replace("$(num)", outNum);

            return outText;
        }

        /// <summary>
        /// convert時に使用する
        /// </summary>
        public class ConvertError {
            /// <summary>
            /// A GetTextID_ converter sets this true when no mapping exists and resets it to false
            /// at the start of each call. It gives callers a check that does not depend on the -1
            /// sentinel.
            /// </summary>
            public bool error;
        }
    }
}
