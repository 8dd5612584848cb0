/// <summary>
/// キャラクタークリエイトのリソース
/// </summary>
public class CharacterCreateResource
{
	/// <summary>
	/// キャラクタークリエイトのイメージ番号。値はアセットバンドル情報 Illust_CharaMakeCharaImage の番号。
	/// </summary>
	public enum CharaImageID
	{
	}
}
