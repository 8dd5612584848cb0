/*
 * Reads and writes serialized objects under the persistent-data folder or the temporary-cache
 * folder, whose paths must be set in the static fields first. An encrypted save serializes to XML
 * and then calls SetEncrypt, whose result is read from encrypt. An unencrypted save calls
 * SetSerializer, then masks the bytes in memStream with MASK_KEY and writes them. Load mirrors
 * this through SetDecrypt and SetDeserializer, which exchange data through decrypt, memStream,
 * type and loadResult. Because these static fields are shared, calls must not overlap.
 */
using System;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using UnityEngine;

namespace SaveData
{
	public static class Filer
	{
		public delegate void WriteExceptionCallback(Exception ex);

		/// <summary>
		/// Receives any exception thrown while saving. With no callback set, a failed save produces
		/// no report.
		/// </summary>
		public static WriteExceptionCallback callback = null;

		/// <summary>
		/// Until set, this is empty, so paths start at the filesystem root.
		/// </summary>
		public static string applicationPersistentDataPath = string.Empty;

		public static string applicationTemporaryCachePath = string.Empty;

		public static string cryptoKey = string.Empty;

		public static string cryptoIv = string.Empty;

		/// <summary>
		/// This buffer is shared with the callbacks and is disposed when each using block ends.
		/// </summary>
		public static MemoryStream memStream = null;

		/// <summary>
		/// SetEncrypt fills this array, and Save writes its bytes as the file.
		/// </summary>
		public static byte[] encrypt = null;

		/// <summary>
		/// Holds the raw file bytes before SetDecrypt runs. XML is then parsed from this array, so
		/// SetDecrypt must change it in place or reassign it.
		/// </summary>
		public static byte[] decrypt = null;

		public static Action<bool> SetEncrypt = null;

		public static Action<bool> SetDecrypt = null;

		/// <summary>
		/// Holds the result of the last Load. It is reset to null at the start of each call.
		/// </summary>
		public static object loadResult = null;

		/// <summary>
		/// The object that an unencrypted Save passes to SetSerializer.
		/// </summary>
		public static object serializObj = null;

		public static Action<bool> SetSerializer = null;

		/// <summary>
		/// The target type that an unencrypted Load passes to SetDeserializer.
		/// </summary>
		public static Type type = null;

		public static Action<bool> SetDeserializer = null;

		// Placeholder mask key; supply the real 256-byte key at build time.
		private static byte[] MASK_KEY = new byte[256];

		public static string GetApplicationFilePath(bool persistent = true)
		{
			if (persistent)
			{
				return applicationPersistentDataPath;
			}
			return applicationTemporaryCachePath;
		}

		/// <summary>
		/// The /sd/ path is used only when utf8Save is true, and that branch also creates the
		/// folder, so even an existence check can create a directory.
		/// </summary>
		public static bool Exists(string _filename, bool utf8Save = true, bool persistent = true)
		{
			string path;
			if (utf8Save)
			{
				path = GetApplicationFilePath(persistent) + "/sd/";
				CreateDirectory("/sd/", persistent);
			}
			else
			{
				path = GetApplicationFilePath(persistent) + "/";
			}
			return File.Exists(path + _filename);
		}

		public static void Delete(string _filename, bool utf8Save = true, bool persistent = true)
		{
			if (utf8Save)
			{
				File.Delete(GetApplicationFilePath(persistent) + "/sd/" + _filename);
			}
			else
			{
				File.Delete(GetApplicationFilePath(persistent) + "/" + _filename);
			}
		}

		public static void CreateDirectory(string _directoryName, bool persistent = true)
		{
			if (!Directory.Exists(GetApplicationFilePath(persistent) + "/" + _directoryName))
			{
				Directory.CreateDirectory(GetApplicationFilePath(persistent) + "/" + _directoryName);
			}
		}

		/// <summary>
		/// Deletes recursively, including any files inside.
		/// </summary>
		public static void DeleteDirectory(string _directoryName, bool persistent = true)
		{
			if (Directory.Exists(GetApplicationFilePath(persistent) + "/" + _directoryName))
			{
				Directory.Delete(GetApplicationFilePath(persistent) + "/" + _directoryName, true);
			}
		}

		/// <summary>
		/// Writes to a .tmp file first and swaps it in only after the write succeeds, so a failure
		/// leaves any earlier file in place and passes the exception to callback. The target folder
		/// is always /sd/, whatever utf8save says.
		/// </summary>
		public static void Save(string _filename, object _data, Type _type, bool _encrypt = false, bool persistent = true, bool utf8save = true)
		{
			string text = GetApplicationFilePath(persistent) + "/sd/";
			// Exists creates the /sd/ folder when utf8save is set.
			Exists(_filename, utf8save, persistent);
			string tmpPath = text + _filename + ".tmp";
			try
			{
				if (_encrypt)
				{
					XmlSerializer xmlSerializer = new XmlSerializer(_type);
					using (memStream = new MemoryStream())
					{
						using (StreamWriter textWriter = new StreamWriter(memStream, Encoding.UTF8))
						{
							xmlSerializer.Serialize(textWriter, _data);
							if (SetEncrypt != null)
							{
								SetEncrypt(true);
							}
							// The bytes written come from encrypt, not from memStream.
							File.WriteAllBytes(tmpPath, encrypt);
						}
					}
				}
				else
				{
					serializObj = _data;
					using (FileStream fileStream = new FileStream(tmpPath, FileMode.Create, FileAccess.Write))
					{
						using (memStream = new MemoryStream())
						{
							if (SetSerializer != null)
							{
								SetSerializer(true);
							}
							// ToArray returns a copy, so the masking changes the copy and not
							// memStream.
							byte[] array = memStream.ToArray();
							byte[] array2 = MASK_KEY;
							for (int i = 0; i < array.Length; i++)
							{
								// Byte i is XORed with key byte i mod the key length. With the
								// 256-byte key, for example, byte 300 uses key byte 44.
								array[i] = (byte)(array[i] ^ array2[i % array2.Length]);
							}
							fileStream.Write(array, 0, array.Length);
						}
					}
				}
				// File.Move throws if the target exists, so the old file is deleted first.
				if (File.Exists(text + _filename))
				{
					File.Delete(text + _filename);
				}
				File.Move(tmpPath, text + _filename);
			}
			catch (Exception ex)
			{
				if (callback != null)
				{
					callback(ex);
				}
			}
		}

		/// <summary>
		/// Returns null when the file is missing, when it is empty in encrypted mode, or when
		/// reading fails. Exceptions are swallowed and not passed to callback.
		/// </summary>
		public static object Load(string _filename, Type _type, bool _decrypt = false, bool utf8Load = true, bool persistent = true)
		{
			loadResult = null;
			string text = null;
			text = ((!utf8Load) ? (GetApplicationFilePath(persistent) + "/") : (GetApplicationFilePath(persistent) + "/sd/"));
			if (!Exists(_filename, utf8Load, persistent))
			{
				return loadResult;
			}
			try
			{
				if (_decrypt)
				{
					decrypt = File.ReadAllBytes(text + _filename);
					if (decrypt.Length == 0)
					{
						return loadResult;
					}
					if (SetDecrypt != null)
					{
						SetDecrypt(true);
					}
					using (memStream = new MemoryStream(decrypt))
					{
						XmlSerializer xmlSerializer = new XmlSerializer(_type);
						// In UTF-8 mode the data is read through a StreamReader. Otherwise
						// XmlSerializer reads the stream directly and takes the encoding from the
						// XML.
						if (utf8Load)
						{
							using (StreamReader textReader = new StreamReader(memStream, Encoding.UTF8))
							{
								loadResult = xmlSerializer.Deserialize(textReader);
							}
						}
						else
						{
							loadResult = xmlSerializer.Deserialize(memStream);
						}
					}
				}
				else
				{
					using (FileStream fileStream = new FileStream(text + _filename, FileMode.Open, FileAccess.Read))
					{
						using (memStream = new MemoryStream())
						{
							byte[] array = new byte[fileStream.Length];
							int num = array.Length;
							int num2 = 0;
							int num3;
							// Read can return fewer bytes than requested, so this loops until the
							// whole length is read or the stream ends.
							while (num > 0 && (num3 = fileStream.Read(array, num2, num)) != 0)
							{
								num2 += num3;
								num -= num3;
							}
							byte[] array2 = MASK_KEY;
							for (int i = 0; i < array.Length; i++)
							{
								array[i] = (byte)(array[i] ^ array2[i % array2.Length]);
							}
							memStream.Write(array, 0, array.Length);
							// Rewinds so that SetDeserializer reads from the start.
							memStream.Seek(0L, SeekOrigin.Begin);
							type = _type;
							// This must run inside the using block because memStream is disposed
							// right after it. loadResult stays null unless SetDeserializer sets
							// it.
							if (SetDeserializer != null)
							{
								SetDeserializer(true);
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				if (ex != null)
				{
					loadResult = null;
				}
			}
			return loadResult;
		}
	}
}
