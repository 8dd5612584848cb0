/*
 * Copies the identifying fields of an asset bundle information entry (category, number, file name,
 * CRC and hash) into a flat record, together with a subdirectory given by the caller.
 */
using Contents.AssetBundle.Base;

namespace Contents.General
{
	/// <summary>プレイヤーテクスチャのアセット情報.<para /></summary>
	public class PlayerTextureInformation
	{
		/// <summary>サブディレクトリ.<para /></summary>
		public string SubDirectory;

		/// <summary>カテゴリー.<para /></summary>
		public int Category;

		/// <summary>番号.<para /></summary>
		public uint Number;

		/// <summary>ファイル名(拡張子含む).<para /></summary>
		public string Filename;

		/// <summary>CRC.<para /></summary>
		public uint CRC;

		/// <summary>ハッシュ値.<para /></summary>
		public string HashCode;

		/// <summary>コンストラクタ.<para /></summary>
		public PlayerTextureInformation(string _subDirectory, Contents.AssetBundle.Base.Information _information)
		{
			// The values are copied at construction, so later changes to _information do not show
			// here.
			SubDirectory = _subDirectory;
			Category = _information.Category;
			Number = _information.Number;
			Filename = _information.Filename;
			CRC = _information.CRC;
			HashCode = _information.HashCode;
		}
	}
}
