/*
 * Provides static hashing and symmetric-encryption helpers over byte arrays, each with a string
 * overload that UTF-8-encodes its key or IV and forwards to the byte-array version. Nothing is
 * stored between calls, and every crypto object is created and disposed inside a using block.
 * Unlike the serializer, these methods let exceptions from bad keys, IVs or ciphertext reach the
 * caller.
 */
using UnityEngine;
using System;
using System.Security.Cryptography;
using System.Text;

/// <summary>
/// 暗号化クラス。
/// </summary>
public class Crypto
{
	/// <summary>
	/// コンストラクタ。
	/// </summary>
	public Crypto()
	{
	}

	/// <summary>
	/// 指定したキーでHMAC-SHA256のハッシュを取得します。
	/// </summary>
	/// <returns>The hash.</returns>
	/// <param name="_word">ハッシュ化するbyte列</param>
	/// <param name="_key">ハッシュのキー</param>
	public static byte[] SHA256Hash( byte[] _word, string _key )
	{
		// The key string is UTF-8 encoded, so a non-ASCII character takes several bytes; HMAC
		// accepts a key of any length.
		byte[] _keyBytes = System.Text.Encoding.UTF8.GetBytes( _key );
		return SHA256Hash( _word, _keyBytes );
	}

	/// <summary>
	/// 指定したキーでHMAC-SHA256のハッシュを取得します。
	/// </summary>
	/// <returns>The hash.</returns>
	/// <param name="_word">ハッシュ化するbyte列</param>
	/// <param name="_key">ハッシュのキー</param>
	public static byte[] SHA256Hash( byte[] _word, byte[] _key )
	{
		byte[] _hashBytes = null;

		using( var _HMACSHA256 = new HMACSHA256( _key ) )
		{
			// The result is always 32 bytes, whatever the input length.
			_hashBytes = _HMACSHA256.ComputeHash( _word );
		}

		return _hashBytes;
	}

	/// <summary>
	/// AES暗号化を行う。
	/// </summary>
	/// <param name="word">暗号化したいバイト列</param>
	/// <param name="key">PASSWORDの文字列</param>
	/// <param name="iv">IVの文字列</param>
	/// <param name="mode">AESのモード(デフォルトはCBC)</param>
	public static byte[] AESEncrypt( byte[] word, byte[] key, byte[] iv, CipherMode mode = CipherMode.CBC, PaddingMode padding = PaddingMode.PKCS7 )
	{
		byte[] _encryptedBytes = null;

		using( var _RijndaelManaged = new RijndaelManaged() )
		{
			_RijndaelManaged.KeySize   = 256;
			// With a 256-bit block the IV must be exactly 32 bytes and the key 16, 24 or 32 bytes,
			// or setting Key or IV throws; the sizes are set first so those lengths are checked
			// against them.
			_RijndaelManaged.BlockSize = 256;
			_RijndaelManaged.Padding = padding;
			_RijndaelManaged.Mode = mode;
			_RijndaelManaged.Key = key;
			_RijndaelManaged.IV = iv;

			using( var _encryptor = _RijndaelManaged.CreateEncryptor() )
			{
				// The whole input is transformed in one call; with PKCS7 and 32-byte blocks, a
				// 10-byte input yields 32 bytes and a 32-byte input yields 64.
				_encryptedBytes = _encryptor.TransformFinalBlock( word, 0, word.Length );
			}
		}

		return _encryptedBytes;
	}

	/// <summary>
	/// AES暗号化を行う。
	/// </summary>
	/// <param name="word">暗号化したいバイト列</param>
	/// <param name="key">PASSWORDの文字列</param>
	/// <param name="iv">IVの文字列</param>
	/// <param name="mode">AESのモード(デフォルトはCBC)</param>
	public static byte[] AESEncrypt( byte[] word, string key, string iv, CipherMode mode = CipherMode.CBC, PaddingMode padding = PaddingMode.PKCS7 )
	{
		// For the string overloads the IV string must encode to exactly 32 bytes, for example 32
		// ASCII characters.
		byte[] _keyBytes = System.Text.Encoding.UTF8.GetBytes( key );
		byte[] _ivBytes = System.Text.Encoding.UTF8.GetBytes( iv );

		return AESEncrypt( word,_keyBytes, _ivBytes, mode, padding);
	}

	/// <summary>
	/// AES暗号を複合化する。
	/// </summary>
	/// <param name="word">複合化したい暗号文のバイト列</param>
	/// <param name="key">PASSWORDの文字列</param>
	/// <param name="iv">IVの文字列</param>
	/// <param name="mode">AESのモード(デフォルトはCBC)</param>
	public static byte[] AESDecrypt( byte[] word, string key, string iv, CipherMode mode = CipherMode.CBC, PaddingMode padding = PaddingMode.PKCS7 )
	{
		byte[] _keyBytes = System.Text.Encoding.UTF8.GetBytes( key );
		byte[] _ivBytes = System.Text.Encoding.UTF8.GetBytes( iv );

		return AESDecrypt( word,_keyBytes, _ivBytes, mode, padding);
	}

	/// <summary>
	/// AES暗号を複合化する。
	/// </summary>
	/// <param name="word">複合化したい暗号文のバイト列</param>
	/// <param name="key">PASSWORDの文字列</param>
	/// <param name="iv">IVの文字列</param>
	/// <param name="mode">AESのモード(デフォルトはCBC)</param>
	public static byte[] AESDecrypt( byte[] word, byte[] key, byte[] iv, CipherMode mode = CipherMode.CBC, PaddingMode padding = PaddingMode.PKCS7 )
	{
		byte[] _decryptedBytes = null;

		using( var _RijndaelManaged = new RijndaelManaged() )
		{
			_RijndaelManaged.KeySize   = 256;
			_RijndaelManaged.BlockSize = 256;
			_RijndaelManaged.Padding = padding;
			_RijndaelManaged.Mode = mode;
			_RijndaelManaged.Key = key;
			_RijndaelManaged.IV = iv;

			using( var _decryptor = _RijndaelManaged.CreateDecryptor() )
			{
				// Decryption must use the same key, IV, mode and padding as encryption; a mismatch
				// usually surfaces as a padding exception here.
				_decryptedBytes = _decryptor.TransformFinalBlock( word, 0, word.Length );
			}
		}

		return _decryptedBytes;
	}
    /// <summary>
	/// MD5を取得する。
	/// </summary>
	/// <param name="targetStr">ハッシュしたい文字列</param>
	public static string GetMD5Hash( string targetStr )
    {
        string _retString = null;

        byte[] _bytes = Encoding.UTF8.GetBytes( targetStr );
  
        using ( var _md5 = new MD5CryptoServiceProvider() )
        {
            byte[] _md5Bytes = _md5.ComputeHash( _bytes );
            // BitConverter turns the 16-byte digest into text like "0A-FF-..."; lowercasing and
            // removing the hyphens then gives 32 hex characters, so the bytes 0x0A 0xFF read as
            // "0aff".
            _retString = BitConverter.ToString( _md5Bytes ).ToLower().Replace( "-", string.Empty );
        }

        return _retString;
    }
}
