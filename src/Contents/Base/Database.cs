/*
 * Stores and loads the game's content data files in a per-content folder under a switchable base
 * path, optionally XOR-masking their bytes with MASK_KEY. The public General.Format methods
 * convert through Serializer and then go through the private SaveFromBuffer/LoadFromFile pair,
 * which do the disk I/O and the masking. GetFileHash reuses LoadFromFile, so a masked file is
 * hashed by its unmasked bytes. Every public file method catches exceptions and reports failure as
 * false, null or an empty string instead of throwing. StringToMask and MaskToString are inverses
 * that turn text into a masked Base64 form without '+', '/' or '=' and back.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;

namespace Contents.Base
{
    /// <summary>
    /// データ管理の一括処理定義クラス
    /// </summary>
    public static class Database
    {
        /// <summary>
        /// Folder name placed between the base path and each content folder, so every save
        /// directory lies beneath it.
        /// </summary>
        private static readonly string ROOT = "3hwQzp8KE9T1oTpJCHPvxI5JIedD3AuT";

        /// <summary>
        /// Per-content folder names, indexed by the numeric ContentsID value in GetSaveDirectory;
        /// the five entries cover indices 0 to 4.
        /// </summary>
        private static readonly string[] DIRECTORYS = new string[]
        {
            "hOxogQ43AYuYE4T2QExzg5V5EhcQkxSV",
            "2cgR3iFOi4SuqNXs0wAYxkps4vI5Y6XB",
            "yq0QT0IqvC7s8Jxuy9AOdvsS93YSHHjX",
            "ToY1828HsafEBKw1Jdfi8443peG0CV4z",
            "t2I4C2vaaNAX5mq6ztKThAuSgejBWr8C",
        };

        /// <summary>
        /// Mutable base path for every directory built by GetSaveDirectory; the two Change methods
        /// swap it, and paths built before a swap keep the old base.
        /// </summary>
        private static string PersistentDataPath = DataPathUtility.ApplicationPersistentDataPath;

        /// <summary>
        /// Key XORed cyclically over data by MaskBuffers and MaskBuffersLight; a file must be
        /// loaded with the same key it was saved with, or its bytes come back scrambled.
        /// </summary>
        private static readonly byte[] MASK_KEY = Encoding.ASCII.GetBytes("MASK_KEY_PLACEHOLDER");

        /// <summary>
        /// 使用接続データを切り替え
        /// </summary>
        public static void ChangeNotUsedDataPath()
        {
            // Only GetSaveDirectory calls made after this use the Android internal files
            // directory; ChangeUsedDataPath restores the default base.
            PersistentDataPath = DataPathUtility.Android.InternalFilesDirectoryPath;

        }

        /// <summary>
        /// 使用接続データを切り替え
        /// </summary>
        public static void ChangeUsedDataPath()
        {
            PersistentDataPath = DataPathUtility.ApplicationPersistentDataPath;

        }

        /// <summary>
        /// データのセーブディレクトリを取得
        /// </summary>
        /// <param name="_id"></param>
        /// <returns></returns>
        public static string GetSaveDirectory(ContentsID _id)
        {
            // Builds base/ROOT/folder with '/' separators; a ContentsID value outside 0–4 throws
            // IndexOutOfRangeException here, since this method catches nothing.
            return PersistentDataPath + '/' + ROOT + '/' + DIRECTORYS[(int)_id];
        }

        /// <summary>
        /// MD5のハッシュ値を作成する
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static string ToMD5(byte[] data)
        {
            // A null input yields an empty string rather than an exception, and GetFileHash treats
            // an empty string as failure.
            if (data == null)
            {
                return string.Empty;
            }
            MD5 md5 = MD5.Create();
            byte[] hash = md5.ComputeHash(data);

            md5.Clear();

            StringBuilder result = new StringBuilder();

            foreach (byte value in hash)
            {
                // Each of the 16 hash bytes becomes two lowercase hex digits, so the result is 32
                // characters; byte 0x0A becomes "0a".
                result.Append(value.ToString("x2"));
            }

            return result.ToString();
        }

        /// <summary>
        /// ファイルのハッシュ値を取得する
        /// </summary>
        /// <param name="_isCrypt"></param>
        /// <returns></returns>
        public static string GetFileHash(string _filepath, bool _isCrypt = false)
        {
            string result = string.Empty;

            try
            {
                // Reading through LoadFromFile means that, with _isCrypt set, the mask is removed
                // first and the hash describes the unmasked contents; a missing file or read error
                // gives null, which the catch turns into an empty result.
                byte[] buffers = LoadFromFile(_filepath, _isCrypt);
                if (buffers == null)
                {
                    throw new Exception();
                }

                result = Database.ToMD5(buffers);
                if (string.IsNullOrEmpty(result)) { throw new Exception("ハッシュ化に失敗しました。"); }
            }
            catch (Exception)
            {
                result = string.Empty;
            }
            return result;
        }

        /// <summary>
        /// Formatクラスを直接デコードする
        /// </summary>
        /// <returns></returns>
        public static General.Format CreateGeneralFromMemory(byte[] _buffers)
        {
            General.Format results = null;

            try
            {
                // Any deserialization failure, including a failed cast, is swallowed and the
                // method returns null.
                results = (General.Format)Serializer.DeserializeMemory(_buffers, typeof(General.Format));
            }
            catch (Exception) { }

            return results;
        }

        /// <summary>
        /// Formatクラスからの保存
        /// </summary>
        /// <param name="_buffers"></param>
        /// <param name="_filepath"></param>
        /// <param name="_iscrypt"></param>
        /// <returns></returns>
        public static bool SaveGeneralFromFormat(General.Format _format, string _filepath, bool _isCrypt = false)
        {
            bool result = false;

            try
            {
                // A failed serialization or a failed write both lead to false; the exception
                // messages are discarded by the empty catch.
                byte[] buffers = Serializer.SerializeMemory(_format);
                if (buffers == null) { throw new Exception("シリアライズに失敗しました。"); }
                if (SaveGeneralFromBuffer(buffers, _filepath, _isCrypt) == false) { throw new Exception("シリアライズに失敗しました。"); }

                result = true;
            }
            catch (Exception) { }

            return result;
        }

        /// <summary>
        /// バイナリデータから一般データを保存する
        /// </summary>
        /// <param name="_buffers"></param>
        /// <returns></returns>
        public static bool SaveGeneralFromBuffer(byte[] _buffers, string _filepath, bool _isCrypt = false)
        {
            // Public entry over the private writer, which creates the folder and applies the mask
            // when asked.
            return Database.SaveFromBuffer(_buffers, _filepath, _isCrypt);
        }

        /// <summary>
        /// 保存済みのデータから一般データをロードする
        /// </summary>
        /// <param name="_isCrypt"></param>
        /// <returns></returns>
        public static General.Format LoadGeneralFromFile(string _filepath, bool _isCrypt = false)
        {
            General.Format result = null;

            try
            {
                byte[] buffers = Database.LoadFromFile(_filepath, _isCrypt);
                if (buffers == null)
                {
                    throw new Exception();
                }

                result = (General.Format)Serializer.DeserializeMemory(buffers, typeof(General.Format)); ;
                // A null from the deserializer is handled like a read failure, so callers only
                // have to test the result for null.
                if (result == null) { throw new Exception("デシリアライズに失敗しました。"); }
            }
            catch (Exception)
            {
                result = null;
            }

            return result;
        }

        /// <summary>
        /// ディレクトリを削除する
        /// </summary>
        /// <param name="_directory"></param>
        public static void DeleteDirectory(string _directory)
        {
            try
            {
                // ディレクトリがあったら削除する
                if (Directory.Exists(_directory))
                {
                    // The recursive delete removes all files and subfolders; any I/O or permission
                    // error is swallowed, leaving whatever could not be removed.
                    Directory.Delete(_directory, true);
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Masks the UTF-8 bytes with MASK_KEY, Base64-encodes them, then replaces '+', '=' and '/'
        /// with '_', '-' and '.'; MaskToString reverses these steps in the opposite order.
        /// </summary>
        public static string StringToMask(string _source)
        {
            byte[] buffers = Encoding.UTF8.GetBytes(_source);
            buffers = MaskBuffers(buffers, MASK_KEY);

            string base64 = Convert.ToBase64String(buffers);
            base64 = base64.Replace('+', '_');
            base64 = base64.Replace('=', '-');
            base64 = base64.Replace('/', '.');

            return base64;
        }

        public static string MaskToString(string _source)
        {
            string result = _source;

            // These swaps must exactly undo those in StringToMask before decoding, or
            // FromBase64String throws a FormatException, which this method does not catch.
            result = result.Replace('_', '+');
            result = result.Replace('-', '=');
            result = result.Replace('.', '/');

            byte[] buffers = Convert.FromBase64String(result);
            // XOR is its own inverse, so applying the same key again restores the original bytes;
            // with key byte 0x0F, 0x41 masks to 0x4E and then back to 0x41.
            buffers = MaskBuffers(buffers, MASK_KEY);

            return Encoding.UTF8.GetString(buffers);
        }

        /// <summary>
        /// ファイルにバイナリデータを書き込む
        /// </summary>
        /// <param name="_buffers"></param>
        /// <param name="_data"></param>
        /// <returns></returns>
        private static bool SaveFromBuffer(byte[] _buffers, string _filepath, bool _isCrypt = false)
        {
            bool result = false;
            Stream stream = null;

            try
            {
                // Missing parent folders are created first, so a save can target a content
                // directory that does not exist yet.
                var dir = Path.GetDirectoryName(_filepath);
                // ディレクトリがなかったら作る
                if (Directory.Exists(dir) == false) { Directory.CreateDirectory(dir); }

                byte[] buffers = _buffers;
                if (_isCrypt)
                {
                    // Masking writes into a new array, so the caller's buffer stays unmasked.
                    buffers = Database.MaskBuffers(_buffers, MASK_KEY);
                }

                // ストリーム作り
                stream = new FileStream(_filepath, FileMode.Create);
                // The file was opened with FileMode.Create, which truncates any existing file, so
                // a shorter buffer leaves no stale tail bytes; result turns true only after Write
                // returns.
                stream.Write(buffers, 0, buffers.Length);
                result = true;
            }
            catch (Exception)
            {
                result = false;
            }
            finally
            {
                // The stream is closed here whether or not the write succeeded.
                if (stream != null)
                {
                    stream.Dispose();
                }
            }

            return result;
        }

        /// <summary>
        /// データファイルを読み込む
        /// </summary>
        /// <param name="_filepath"></param>
        /// <returns></returns>
        private static byte[] LoadFromFile(string _filepath, bool _isCrypt = false)
        {
            byte[] result = null;
            Stream stream = null;

            try
            {
                // A missing folder or file is thrown only to reach the catch, which returns null.
                var dir = Path.GetDirectoryName(_filepath);
                // ディレクトリの存在判定
                if (Directory.Exists(dir) == false) { throw new Exception("ディレクトリが存在しません。"); }
                // ファイルの存在判定
                if (System.IO.File.Exists(_filepath) == false) { throw new Exception("ファイルが存在しません。"); }

                stream = new FileStream(_filepath, FileMode.Open, FileAccess.Read);
                // The buffer is sized to the whole file, which is read in a single call.
                result = new byte[stream.Length];

                // 汎用バッファに格納
                stream.Read(result, 0, result.Length);

                if (_isCrypt)
                {
                    // Unmasking in place is used here because result is a buffer this method just
                    // allocated.
                    result = Database.MaskBuffersLight(result, MASK_KEY);
                }
            }
            catch (Exception)
            {
                result = null;
            }
            finally
            {
                if (stream != null)
                {
                    stream.Dispose();
                }
            }

            return result;
        }

        /// <summary>
        /// Returns a new array in which byte i is XORed with key byte i mod key length; with a
        /// 3-byte key, byte 4 uses key byte 1.
        /// </summary>
        private static byte[] MaskBuffers(byte[] _buffers, byte[] _keys)
        {
            var results = new byte[_buffers.Length];
            for (int i = 0; i < _buffers.Length; i++)
            {
                results[i] = (byte)(_buffers[i] ^ _keys[i % _keys.Length]);
            }

            return results;
        }

        /// <summary>
        /// The same XOR as MaskBuffers, but it overwrites the input array and returns that same
        /// array, so the caller's data changes.
        /// </summary>
        private static byte[] MaskBuffersLight(byte[] _buffers, byte[] _keys)
        {
            for (int i = 0; i < _buffers.Length; i++)
            {
                _buffers[i] = (byte)(_buffers[i] ^ _keys[i % _keys.Length]);
            }

            return _buffers;
        }
    }
}
