/*
 * Account constants: length limits for IDs, passphrases, names, passwords, device IDs, tokens and
 * one-time passes, plus key values and the import-completed status.
 */
using System.Collections.Generic;
using System;

namespace Talreria.Common.O.User {

public class AccountDef
{
	public const int MAX_ID_LENGTH = 64;
	// パスフレーズ長さ
	public const int PASSPHRASE_LENGTH = 16;
	// 最大文長を指定する場合
	public const int FULL_PASSPHRASE_LENGTH = 256;
	// パスフレーズキー
	public const int PASSPHRASE_KEY = 100;
	public const int CHARA_NAME_LENGTH = 15;
	public const int PLAYER_ID_NAME_LENGTH = 15;
	public const int PASSWORD_LENGTH = 16;
	public const int DEVICE_ID_LENGTH = 128;
	public const int TOKEN_LENGTH = 128;
	public const int ONETIMEPASS_LENGTH = 6;
	// 鍵の長さ
	public const int KEY_LENGTH = 100;
	// es移行用USERNOを設定。
	public const int DUMMY_USERNO = 999999900;
	/// <summary>
	/// DeviceUser compares import statuses against this value to tell finished imports from those
	/// still in progress.
	/// </summary>
	public const Byte IMPORT_STATUS_COMPLETED = 99;

	public AccountDef()
	{
	}

	/// <summary>
	/// Reads nothing from pack and returns a new instance in either case; ToObject likewise returns
	/// an empty dictionary.
	/// </summary>
	public static AccountDef FromObject(IDictionary<string, object> pack)
	{
		AccountDef obj = new AccountDef();
		if(pack == null)
		{
			return obj;
		}

		return obj;
	}

	public virtual IDictionary<string, object> ToObject()
	{
		IDictionary<string, object> pack = new Dictionary<string, object> ();

		return pack;
	}

}
}
