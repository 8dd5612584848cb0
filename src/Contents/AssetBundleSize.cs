/*
 * Holds download sizes in bytes, read from JSON into the public fields by Unity's JsonUtility, and
 * formats them as whole megabytes or as gigabytes with one decimal.
 */
using System;
using UnityEngine;

namespace Contents
{
	/// <summary>サイズ情報.<para /></summary>
	[Serializable]
	public class AssetBundleSize
	{
		/// <summary>容量.<para /></summary>
		public long TotalSize;

		/// <summary>容量(アイコン).<para /></summary>
		public long IconSize;

		/// <summary>コンストラクタ.<para /></summary>
		public AssetBundleSize()
		{
		}

		/// <summary>Json形式の文字列から生成.<para /></summary>
		public static AssetBundleSize ToAssetBundleSize(string _data)
		{
			return JsonUtility.FromJson<AssetBundleSize>(_data);
		}

		/// <summary>アイコンサイズのMB表記.<para /></summary>
		public string GetIconSizeMBString()
		{
			// A right shift by 20 divides by 1,048,576 and drops the remainder, so 5,500,000 bytes
			// gives 5.
			var kb = IconSize >> 20;
			return kb.ToString();
		}

		/// <summary>合計サイズのGB表記.<para /></summary>
		public string GetTotalSizeGBString()
		{
			// Whole megabytes are divided by 1024 and rounded to one decimal: 1,610,612,736 bytes
			// gives 1536, then 1.5, then "1.5".
			var mb = TotalSize >> 20;
			// 小数点第二を四捨五入で計算しつつ、文字列フォーマットで整形する
			return (Mathf.Round(mb / 1024.0f * 10.0f) / 10.0f).ToString("F1");
		}
	}
}
