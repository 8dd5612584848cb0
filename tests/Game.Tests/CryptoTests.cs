/*
 * Checks the Crypto helpers against fixed values: the keyed SHA-256 digest, a Rijndael round trip
 * with 32-character key and IV strings, and the text form of MD5.
 */
using System.Security.Cryptography;
using System.Text;
using Xunit;

namespace Game.Tests
{
	public class CryptoTests
	{
		/// <summary>
		/// Writes lowercase hex without dashes, so the digests can be compared with the literals.
		/// </summary>
		private static string Hex(byte[] bytes)
		{
			return System.BitConverter.ToString(bytes).Replace("-", "").ToLowerInvariant();
		}

		[Fact]
		public void Sha256HashIsHmacSha256OfTheKey()
		{
			byte[] hash = Crypto.SHA256Hash(Encoding.UTF8.GetBytes("The quick brown fox jumps over the lazy dog"), "key");

			Assert.Equal("f7bc83f430538424b13298e6aa6fb143ef4d59a14946175997479dbc2d1a3cd8", Hex(hash));
		}

		[Fact]
		public void RijndaelWith32ByteBlocksRoundTrips()
		{
			string key = "0123456789abcdef0123456789abcdef";
			string iv = "fedcba9876543210fedcba9876543210";
			byte[] plain = Encoding.UTF8.GetBytes("save data");

			byte[] sealedBytes = Crypto.AESEncrypt(plain, key, iv);

			// Nine bytes of text pad out to one 32-byte block.
			Assert.Equal(32, sealedBytes.Length);
			Assert.NotEqual(plain, sealedBytes);
			Assert.Equal(plain, Crypto.AESDecrypt(sealedBytes, key, iv));
			// Decrypting with a different IV must throw rather than return bytes.
			Assert.ThrowsAny<CryptographicException>(() => Crypto.AESDecrypt(sealedBytes, key, "0000000000000000fedcba9876543210"));
		}

		[Fact]
		public void Md5IsLowercaseHexWithoutDashes()
		{
			Assert.Equal("5d41402abc4b2a76b9719d911017c592", Crypto.GetMD5Hash("hello"));
		}
	}
}
