/*
 * Converts objects to and from bytes through ProtoBuffSerializer, either in memory or in a file.
 * Each of the four static methods builds its own stream and serializer, so no state is shared
 * between calls and they can be called in any order. Every method catches all exceptions and
 * reports failure by returning null or false instead of throwing.
 */
using System;
using System.IO;
using ProtoBuf;

namespace Contents
{
	public class Serializer
	{
		public Serializer()
		{
		}

		public static byte[] SerializeMemory<ClassType>(ClassType _instance)
		{
			byte[] _retArray = null;
			Stream _wMStream = null;
			BinaryReader _reader = null;

			try
			{
				// シリアライズ
				_wMStream = new MemoryStream();
				_reader = new BinaryReader(_wMStream);

				var _icmSerializer = new ProtoBuffSerializer();
				if (_icmSerializer == null)
				{
					throw new Exception("シリアライズに失敗しました。");
				}

				_icmSerializer.Serialize(_wMStream, _instance);

				_wMStream.Seek(0L, SeekOrigin.Begin);	//読み取り開始位置をバッファの最初に戻す
				// Reads the whole stream in one call; without the rewind above, the position would
				// sit at the end of the written data and an empty array would come back.
				_retArray = _reader.ReadBytes((int)_wMStream.Length);
			}
			catch(Exception e)
			{
				_retArray = null;
			}
			finally
			{
				if (_reader != null)
				{
					_reader.Close();
				}

				if (_wMStream != null)
				{
					_wMStream.Dispose();
				}
			}

			return _retArray;
		}

		/// <summary>
		/// Returns true only when both the directory step and the serialization finish without an
		/// exception; the output directory is created first if it is absent.
		/// </summary>
		public static bool SerializeFile<ClassType>(string _outputPath, ClassType _instance)
		{
			try
			{
				var _directoryPath = Path.GetDirectoryName(_outputPath);
				if (!Directory.Exists(_directoryPath))
				{
					Directory.CreateDirectory(_directoryPath);
				}
			}
			catch (Exception e)
			{
				return false;
			}

			bool _ret = true;
			Stream _fStream = null;

			try
			{
				//ファイル取得
				_fStream = new FileStream(_outputPath, FileMode.Create);

				var _icmSerializer = new ProtoBuffSerializer();
				if (_icmSerializer == null)
				{
					throw new Exception("シリアライズに失敗しました。");
				}

				_icmSerializer.Serialize(_fStream, _instance);
			}
			catch (Exception e)
			{
				_ret = false;
			}
			finally
			{
				if (_fStream != null)
				{
					_fStream.Dispose();
				}
            }

			return _ret;
		}

		public static object DeserializeMemory(byte[] _data, Type _type)
		{
			object _instance = null;
			MemoryStream memoryStream = null;

			try
			{
				memoryStream = new MemoryStream(_data);
				var _icmSerializer = new ProtoBuffSerializer();
				if (_icmSerializer == null)
				{
					throw new Exception("シリアライズに失敗しました。");
				}
				// The whole byte array is decoded as one object of _type; a null array makes the
				// MemoryStream constructor throw, which ends as a null return like any other
				// failure.
				_instance = _icmSerializer.Deserialize(memoryStream, null, _type);
			}
			catch(Exception e)
			{
				_instance = null;
			}
			finally
			{
				if (memoryStream != null)
				{
					memoryStream.Dispose();
				}
			}

			return _instance;
		}

		public static object DeserializeFile(string _inputPath, Type _type)
		{
			object _instance = null;

			try
			{
				var _directoryPath = Path.GetDirectoryName(_inputPath);
				// A missing directory returns null before any file is opened; a missing file
				// inside an existing directory makes FileMode.Open throw, which also ends as null.
				if (!Directory.Exists(_directoryPath))
				{
					throw new Exception("ディレクトリが存在しません。");
				}
			}
			catch (Exception e)
			{
				return null;
			}

			Stream _stream = null;

			try
			{
				_stream = new FileStream(_inputPath, FileMode.Open);
				var _icmSerializer = new ProtoBuffSerializer();
				if (_icmSerializer == null)
				{
					throw new Exception("シリアライズに失敗しました。");
				}
				_instance = _icmSerializer.Deserialize(_stream, null, _type);
			}
			catch(Exception e)
			{
				_instance = null;
			}
			finally
			{
				if (_stream != null)
				{
					_stream.Dispose();
				}
			}

			return _instance;
		}
	}
}
