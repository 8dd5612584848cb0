/*
 * Holds the cached contents and their version string, and persists them unencrypted as FileCo.dat
 * under the temporary cache path. When a load is missing or fails, Reset restores an empty version
 * and null contents, which match the initial value.
 */
using System.Xml.Serialization;
using Talreria.Common.O;

namespace SaveData
{
	public class ContentsCacheData
	{
		private const string FILENAME = "FileCo.dat";
		public ContentsCacheStorage storage = new ContentsCacheStorage
		{
			version = string.Empty,
			contents = null
		};

		/// <summary>
		/// When _isUTF8 is true, the /sd/ subfolder is used. When it is false, the cache root is
		/// used.
		/// </summary>
		public bool Exists(bool _isUTF8)
		{
			if (Filer.Exists("FileCo.dat", _isUTF8, false))
			{
				return true;
			}
			return false;
		}

		public void Save()
		{
			Filer.Save("FileCo.dat", storage, typeof(ContentsCacheStorage), false, false, true);
		}

		public void Delete(bool _isUTF8)
		{
			Filer.Delete("FileCo.dat", _isUTF8, false);
		}

		/// <summary>
		/// Always looks in the /sd/ subfolder, whatever choice Exists and Delete offer.
		/// </summary>
		public void Load()
		{
			object obj = null;
			if (Filer.Exists("FileCo.dat", true, false))
			{
				obj = Filer.Load("FileCo.dat", typeof(ContentsCacheStorage), false, true, false);
			}
			if (obj == null)
			{
				Reset();
			}
			else
			{
				storage = (ContentsCacheStorage)obj;
			}
		}

		public void Reset()
		{
			storage = new ContentsCacheStorage
			{
				version = string.Empty,
				contents = null
			};
		}
	}
}
