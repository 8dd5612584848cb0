/*
 * Receives string messages for clipboard and battery state and hands them to registered callbacks.
 * A clipboard callback fires once and is then cleared. Battery values are kept in static fields,
 * so a callback assigned later gets the last known state at once.
 */
using System;
using UnityEngine;

public class BindingObserver : SingletonMonoBehaviour<BindingObserver>
{
	public Action<string> clipboardCallback = null;
	private Action<bool, int> batteryCallback = null;

	private static string batteryStr = string.Empty;
	private static bool isCharging = false;
	private static int batteryLevel = 0;

	public void GetClipboard(string str)
	{
		if (clipboardCallback != null)
		{
			clipboardCallback(str);
			// Cleared after one call, so each request gets one answer.
			clipboardCallback = null;
		}
	}

	public Action<bool, int> BatteryCallback
	{
		get { return batteryCallback; }
		set
		{
			batteryCallback = value;
			if (!string.IsNullOrEmpty(batteryStr))
			{
				if (batteryCallback != null)
				{
					batteryCallback(isCharging, batteryLevel);
				}
			}
		}
	}
	
	public bool IsCharging
	{
		get { return isCharging; }
	}

	public int BatteryLevel
	{
		get { return batteryLevel; }
	}

	public void Battery(string str)
	{
		batteryStr = str;
		if (string.IsNullOrEmpty(str))
		{
			return;
		}
		// Expects "charging,level": "1,85" gives charging true and level 85. Any other part count
		// is ignored, but batteryStr is still stored.
		string[] arr = str.Split(',');
		if (arr.Length != 2)
		{
			return;
		}
		isCharging = int.Parse(arr[0]) == 1;
		batteryLevel = int.Parse(arr[1]);
		if (batteryCallback != null)
		{
			batteryCallback(isCharging, batteryLevel);
		}
	}
}
