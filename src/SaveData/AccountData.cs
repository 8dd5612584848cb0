/*
 * Keeps the account AccountStorage in memory and persists it to FileAc.dat through Filer. Every
 * call uses the encrypted, UTF-8, persistent-path mode. Load either replaces storage with the
 * file's contents or runs the system error check, nulls the fields and writes the file back.
 */
using System.Xml.Serialization;
using Talreria.Common.O;
using UnityEngine;

namespace SaveData
{
	public class AccountData
	{
		private const string FILENAME = "FileAc.dat";
		public AccountStorage storage;

		/// <summary>
		/// storage must already be assigned. Its fields are set to null, but the object itself is
		/// kept.
		/// </summary>
		public void Clear()
		{
			storage.EsID = null;
			storage.EsIDCharaNo = null;
			storage.DorbetorID = null;
			storage.DorbetorIDPassword = null;
			storage.DorbetorIDSelectShipNo = null;
			storage.DorbetorIDCharaNo = null;
			storage.characterName = null;
			storage.classType = null;
			storage.classLv = null;
			storage.day = null;
		}

		public bool Exists()
		{
			if (Filer.Exists("FileAc.dat", true, true))
			{
				return true;
			}
			return false;
		}

		public void Save()
		{
			Filer.Save("FileAc.dat", storage, typeof(AccountStorage), true, true, true);
		}

		public void Load()
		{
			object obj = null;
			if (Filer.Exists("FileAc.dat", true, true))
			{
				obj = Filer.Load("FileAc.dat", typeof(AccountStorage), true, true, true);
			}
			// The check receives the success condition obj != null. When it returns true, the
			// current storage is cleared and saved, so a missing or unreadable file is replaced by
			// one whose fields are empty.
			if (global::SystemError.IsCheck(obj != null, global::SystemErrorCode.UID.CODE_0206, "AccountStorage FileAc.dat Not Exists.", false))
			{
				Clear();
				Save();
			}
			else
			{
				storage = (AccountStorage)obj;
			}
		}

		public void Delete()
		{
			Filer.Delete("FileAc.dat", true, true);
		}
	}
}
