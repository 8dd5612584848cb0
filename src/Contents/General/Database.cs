/*
 * Fans each content-wide operation out to the five per-content Database classes: AssetBundle,
 * Regulation, ModelAssign, Text and Story. Single-content methods pick the target with a switch on
 * ContentsID, and the *All methods cover all five in that order. Versions read from the files feed
 * VersionCheck, whose flags line up with the same order. A ContentsID outside these five matches
 * no case, so the method does nothing or returns its starting value: an empty hash, true from
 * SaveFromDatabase, or false from IsDeploy.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
using Contents.Base;
using Contents.AssetBundle;
using Contents.ModelAssign;
using Contents.Text;
using Contents.Regulation;

namespace Contents.General
{
    /// <summary>
    /// 汎用データ管理の一括処理定義クラス
    /// </summary>
    public static class Database
    {
        /// <summary>
        /// ファイルから取得できるバージョン情報を取得
        /// </summary>
        /// <returns></returns>
        public static Version GetFileVersion()
        {
            // Each content's version is recorded under its ContentsID in one Version object.
            var version = new Version();

            // 各素材データの書き込みを行う
            version.Set(ContentsID.AssetBundle, Contents.AssetBundle.Database.GetVersion());
            version.Set(ContentsID.Regulation, Contents.Regulation.Database.GetVersion());
            version.Set(ContentsID.ModelAssign, Contents.ModelAssign.Database.GetVersion());
            version.Set(ContentsID.Text, Contents.Text.Database.GetVersion());
            version.Set(ContentsID.Story, Contents.Story.Database.GetVersion());

            return version;
        }

        /// <summary>
        /// バージョンチェック
        /// </summary>
        /// <param name="_mine"></param>
        /// <param name="_target"></param>
        /// <param name="_forceDL"></param>
        /// <returns></returns>
        public static bool[] VersionCheck(Version _mine, Version _target, bool _forceDL)
        {
            // Flags are added in the order AssetBundle, Regulation, ModelAssign, Text, Story, so
            // callers index the array by that position; a flag is true only when both versions
            // match and _forceDL is false. Example: equal Text versions with _forceDL false give
            // true at index 3, while _forceDL true makes all five false.
            List<bool> results = new List<bool>();

            // 各素材データの書き込みを行う
            results.Add((_mine.AssetBundle == _target.AssetBundle) && (_forceDL == false));
            results.Add((_mine.Regulation == _target.Regulation) && (_forceDL == false));
            results.Add((_mine.ModelAssign == _target.ModelAssign) && (_forceDL == false));
            results.Add((_mine.Text == _target.Text) && (_forceDL == false));
            results.Add((_mine.Story == _target.Story) && (_forceDL == false));

            return results.ToArray();
        }

        /// <summary>
        /// データのハッシュを取得する
        /// </summary>
        /// <param name="_contentsID"></param>
        /// <returns></returns>
        public static string GetFileHash(ContentsID _contentsID)
        {
            // An unknown ContentsID leaves this empty string as the result.
            string result = string.Empty;

            switch (_contentsID)
            {
                case ContentsID.AssetBundle: { result = Contents.AssetBundle.Database.GetFileHash(); break; }
                case ContentsID.Regulation: { result = Contents.Regulation.Database.GetFileHash(); break; }
                case ContentsID.ModelAssign: { result = Contents.ModelAssign.Database.GetFileHash(); break; }
                case ContentsID.Text: { result = Contents.Text.Database.GetFileHash(); break; }
                case ContentsID.Story: { result = Contents.Story.Database.GetFileHash(); break; }
            }

            return result;
        }

        /// <summary>
        /// メモリ上からデータベースを作成
        /// </summary>
        /// <param name="_contentsID"></param>
        /// <param name="_data"></param>
        public static void CreateGeneralFromMemory(ContentsID _contentsID, byte[] _data)
        {
            switch (_contentsID)
            {
                // Nothing is returned to the caller, so whether decoding succeeded stays inside
                // the per-content class.
                case ContentsID.AssetBundle: { AssetBundle.Database.CreateGeneralFromMemory(_data); break; }
                case ContentsID.Regulation: { Regulation.Database.CreateGeneralFromMemory(_data); break; }
                case ContentsID.ModelAssign: { ModelAssign.Database.CreateGeneralFromMemory(_data); break; }
                case ContentsID.Text: { Text.Database.CreateGeneralFromMemory(_data); break; }
                case ContentsID.Story: { Story.Database.CreateGeneralFromMemory(_data); break; }
            }
        }

        /// <summary>
        /// ファイルからデータベースを読み込む
        /// </summary>
        /// <param name="_contentsID"></param>
        public static void LoadFromFile(ContentsID _contentsID)
        {
            switch (_contentsID)
            {
                case ContentsID.AssetBundle: { Contents.AssetBundle.Database.LoadFromFile(); break; }
                case ContentsID.Regulation: { Contents.Regulation.Database.LoadFromFile(); break; }
                case ContentsID.ModelAssign: { Contents.ModelAssign.Database.LoadFromFile(); break; }
                case ContentsID.Text: { Contents.Text.Database.LoadFromFile(); break; }
                case ContentsID.Story: { Contents.Story.Database.LoadFromFile(); break; }
            }
        }

        /// <summary>
        /// ファイルからデータベースを読み込む
        /// </summary>
        public static void LoadFromFileAll()
        {
            // Loads all five contents one after another, in the fixed order used throughout this
            // class.
            LoadFromFile(ContentsID.AssetBundle);
            LoadFromFile(ContentsID.Regulation);
            LoadFromFile(ContentsID.ModelAssign);
            LoadFromFile(ContentsID.Text);
            LoadFromFile(ContentsID.Story);
        }

        /// <summary>
        /// データベースからファイルを保存する
        /// </summary>
        /// <param name="_contentsID"></param>
        public static bool SaveFromDatabase(ContentsID _contentsID)
        {
            // Starting at true means an unknown ContentsID reports success even though nothing was
            // saved.
            bool result = true;

            switch (_contentsID)
            {
                case ContentsID.AssetBundle: { result = Contents.AssetBundle.Database.SaveFromDatabase(); break; }
                case ContentsID.Regulation: { result = Contents.Regulation.Database.SaveFromDatabase(); break; }
                case ContentsID.ModelAssign: { result = Contents.ModelAssign.Database.SaveFromDatabase(); break; }
                case ContentsID.Text: { result = Contents.Text.Database.SaveFromDatabase(); break; }
                case ContentsID.Story: { result = Contents.Story.Database.SaveFromDatabase(); break; }
            }

            return result;
        }

        /// <summary>
        /// ファイルを削除する
        /// </summary>
        public static void DeleteFileAll()
        {
            // Calls each content's DeleteFile directly rather than through a per-ID switch; all
            // five contents are covered.
            Contents.AssetBundle.Database.DeleteFile();
            Contents.Regulation.Database.DeleteFile();
            Contents.ModelAssign.Database.DeleteFile();
            Contents.Text.Database.DeleteFile();
            Contents.Story.Database.DeleteFile();
        }

        /// <summary>
        /// データベースをデプロイする
        /// </summary>
        public static void Deploy(ContentsID _contentsID)
        {
            // 各データを配置
            switch (_contentsID)
            {
                // Each content class places its own data; this switch only routes the call.
                case ContentsID.AssetBundle: { Contents.AssetBundle.Database.Deploy(); break; }
                case ContentsID.Regulation: { Contents.Regulation.Database.Deploy(); break; }
                case ContentsID.ModelAssign: { Contents.ModelAssign.Database.Deploy(); break; }
                case ContentsID.Text: { Contents.Text.Database.Deploy(); break; }
                case ContentsID.Story: { Contents.Story.Database.Deploy(); break; }
            }
        }

        /// <summary>
        /// データベースをデプロイする
        /// </summary>
        public static void DeployAll()
        {
            // Deploys all five contents through Deploy, in the same order as the other *All
            // methods.
            Deploy(ContentsID.AssetBundle);
            Deploy(ContentsID.Regulation);
            Deploy(ContentsID.ModelAssign);
            Deploy(ContentsID.Text);
            Deploy(ContentsID.Story);
        }

        /// <summary>
        /// データベースがデプロイされているかチェックする
        /// </summary>
        public static bool IsDeploy(ContentsID _contentsID)
        {
            // Starting at false means an unknown ContentsID counts as not deployed.
            bool result = false;

            switch (_contentsID)
            {
                case ContentsID.AssetBundle: { result = Contents.AssetBundle.Database.IsDeploy(); break; }
                case ContentsID.Regulation: { result = Contents.Regulation.Database.IsDeploy(); break; }
                case ContentsID.ModelAssign: { result = Contents.ModelAssign.Database.IsDeploy(); break; }
                case ContentsID.Text: { result = Contents.Text.Database.IsDeploy(); break; }
                case ContentsID.Story: { result = Contents.Story.Database.IsDeploy(); break; }
            }

            return result;
        }
    }
}
