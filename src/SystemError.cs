/// <summary>
/// システムエラー
/// </summary>
public static class SystemError
{
	/// <summary>
	/// デバッグ設定
	/// </summary>
	public static bool SettingDebug = false;

	/// <summary>
	/// 強制エラー設定
	/// </summary>
	public static bool SettingForceError = false;

	/// <summary>
	/// コールバックデバッグログ
	/// </summary>
	public static System.Action<string> SettingCallbackDebugLog = null;

	/// <summary>
	/// システムエラーが発生しているか
	/// </summary>
	public static bool IsSystemError = false;

	/// <summary>
	/// エラー・ログ
	/// </summary>
	public static string ErrorLog = null;

	/// <summary>
	/// エラーコード
	/// </summary>
	public static SystemErrorCode.UID ErrorCode;

	/// <summary>
	/// 条件を判定する
	/// </summary>
	/// <param name="condition">条件文</param>
	/// <param name="errorCode">エラーコード</param>
	/// <param name="text">テキスト</param>
	/// <param name="bAccept">エラー受付_有効/無効</param>
	/// <returns>
	/// true: 条件に一致した
	/// false: それ以外
	/// </returns>
	public static bool IsCheck(bool condition, SystemErrorCode.UID errorCode, string text = "", bool bAccept = false)
	{
		// Returns false when the condition holds. True means the check failed and was recorded or
		// reported.
		if (condition == true)
		{
			return false;
		}

		// With bAccept set, the failure is recorded only while SettingForceError is on. Otherwise
		// it is only logged, and false is returned.
		if (bAccept)
		{
			if (SettingForceError)
			{
				if (SettingDebug)
				{
					if (SettingCallbackDebugLog != null)
					{
						SettingCallbackDebugLog(text);
					}
				}

				ErrorLog = text + "\r\nデバッグコマンドで発生したエラー内容を確認してください。\r\n※このエラーはリリースモードではダミー対処されます。";
				ErrorCode = errorCode;
				IsSystemError = true;
			}
			else
			{
				if (SettingDebug)
				{
					if (SettingCallbackDebugLog != null)
					{
						SettingCallbackDebugLog(text);
					}
				}
				return false;
			}
		}
		else if (IsSystemError == false)
		{
			if (SettingDebug)
			{
				if (SettingCallbackDebugLog != null)
				{
					SettingCallbackDebugLog(text);
				}
			}

			// ErrorLog is cleared for this path even when text is provided.
			ErrorLog = null;
			ErrorCode = errorCode;
			IsSystemError = true;
		}

		return true;
	}

	/// <summary>
	/// エラー情報をオフにする
	/// </summary>
	public static void ErrorOff()
	{
		// The error flag is cleared only in debug mode. Otherwise it stays set once raised.
		if (SettingDebug)
		{
			IsSystemError = false;
		}
	}
}
