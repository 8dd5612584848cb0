/*
 * Holds one version string per content kind, filled from JSON by Unity's JsonUtility, with Get and
 * Set mapping a ContentsID onto the matching field.
 */
using System;
using UnityEngine;

namespace Contents
{
	/// <summary>コンテンツの識別データ.<para /></summary>
	[Serializable]
	public class Version
	{
		/// <summary>アセットバンドルのバージョン.<para /></summary>
		public string AssetBundle;

		/// <summary>ゲームロジックのバージョン.<para /></summary>
		public string Regulation;

		/// <summary>モデルアサインパラメータのバージョン.<para /></summary>
		public string ModelAssign;

		/// <summary>文言データのバージョン.<para /></summary>
		public string Text;

		/// <summary>シナリオテキストのバージョン.<para /></summary>
		public string Story;

		/// <summary>コンストラクタ.</summary>
		public Version()
		{
		}

		/// <summary>Json形式の文字列からバージョンデータに変換.<para /></summary>
		public static Version ToVersion(string _versionData)
		{
			return JsonUtility.FromJson<Version>(_versionData);
		}

		/// <summary>文字列で取得.<para /></summary>
		public string Get(ContentsID _contentsID)
		{
			// "0_0" is returned only for a ContentsID outside the five cases; a covered id returns
			// its field as stored.
			string version = "0_0";
			switch (_contentsID)
			{
				case ContentsID.AssetBundle: version = this.AssetBundle; break;
				case ContentsID.Regulation: version = this.Regulation; break;
				case ContentsID.ModelAssign: version = this.ModelAssign; break;
				case ContentsID.Text: version = this.Text; break;
				case ContentsID.Story: version = this.Story; break;
			}
			return version;
		}

		/// <summary>文字列で設定.<para /></summary>
		public void Set(ContentsID _contentsID, string _version)
		{
			// An id outside the five cases is ignored and nothing is stored.
			switch (_contentsID)
			{
				case ContentsID.AssetBundle: AssetBundle = _version; break;
				case ContentsID.Regulation: Regulation = _version; break;
				case ContentsID.ModelAssign: ModelAssign = _version; break;
				case ContentsID.Text: Text = _version; break;
				case ContentsID.Story: Story = _version; break;
			}
		}
	}
}
