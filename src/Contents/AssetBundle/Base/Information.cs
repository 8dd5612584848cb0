/*
 * Defines the shared protobuf record for one asset file, with category, number, file name, CRC and
 * hash under tags 1 to 5, and the TextureInformation subtype that adds a subdirectory. The
 * ProtoInclude list ties each listed table's Information subtype to a tag from 6 to 66;
 * protobuf-net writes a derived object as this base message with the subtype's own fields nested
 * under that tag, which is how the tables' entries carry these common fields. Include tags must
 * stay clear of 1 to 5 and of each other, and must not be renumbered once data exists, because a
 * reader picks the subtype by its tag.
 */
using ProtoBuf;

namespace Contents.AssetBundle.Base
{
	/// <summary>
	/// アセット1件の情報。各テーブルの情報はここから派生し、ここに登録する。
	/// </summary>
	[ProtoContract]
	[ProtoInclude(6, typeof(TextureInformation))]
	[ProtoInclude(7, typeof(Enemy.Information))]
	[ProtoInclude(8, typeof(Map.Information))]
	[ProtoInclude(9, typeof(BGM_Field.Information))]
	[ProtoInclude(10, typeof(BGM_Battle.Information))]
	[ProtoInclude(11, typeof(BGM_Boss.Information))]
	[ProtoInclude(12, typeof(BGM_UI.Information))]
	[ProtoInclude(13, typeof(BGM_StoryEvent.Information))]
	[ProtoInclude(14, typeof(BGM_EternalTower.Information))]
	[ProtoInclude(15, typeof(SE_Weapon.Information))]
	[ProtoInclude(16, typeof(SE_StoryEvent.Information))]
	[ProtoInclude(17, typeof(Voice_Weaponoid.Information))]
	[ProtoInclude(18, typeof(Voice_StoryEvent.Information))]
	[ProtoInclude(19, typeof(Voice_EnemyWeaponoid.Information))]
	[ProtoInclude(20, typeof(Voice_System.Information))]
	[ProtoInclude(21, typeof(Effect_Battle.Information))]
	[ProtoInclude(22, typeof(Effect_StoryEvent.Information))]
	[ProtoInclude(23, typeof(BGS_StoryEvent.Information))]
	[ProtoInclude(24, typeof(PlayerModel_Costume.Information))]
	[ProtoInclude(25, typeof(PlayerModel_Basewear.Information))]
	[ProtoInclude(26, typeof(PlayerModel_Outerwear.Information))]
	[ProtoInclude(27, typeof(PlayerModel_Body.Information))]
	[ProtoInclude(28, typeof(PlayerModel_Arm.Information))]
	[ProtoInclude(29, typeof(PlayerModel_Leg.Information))]
	[ProtoInclude(30, typeof(PlayerModel_Skeleton.Information))]
	[ProtoInclude(31, typeof(PlayerModel_Face.Information))]
	[ProtoInclude(32, typeof(PlayerModel_Hair.Information))]
	[ProtoInclude(33, typeof(PlayerModel_Accessory.Information))]
	[ProtoInclude(34, typeof(PlayerModel_Weapon.Information))]
	[ProtoInclude(35, typeof(PlayerModel_WeaponBase.Information))]
	[ProtoInclude(36, typeof(PlayerAction_Default.Information))]
	[ProtoInclude(37, typeof(PlayerAction_ArksClass.Information))]
	[ProtoInclude(38, typeof(PlayerAction_Weapon.Information))]
	[ProtoInclude(39, typeof(PlayerTexture_Common.Information))]
	[ProtoInclude(40, typeof(Icon_ChipLarge.Information))]
	[ProtoInclude(41, typeof(Icon_ChipSmall.Information))]
	[ProtoInclude(42, typeof(Icon_Enemy.Information))]
	[ProtoInclude(43, typeof(Icon_Mag.Information))]
	[ProtoInclude(44, typeof(Icon_Weapon.Information))]
	[ProtoInclude(45, typeof(Icon_WeaponCamouflage.Information))]
	[ProtoInclude(46, typeof(Icon_Addon.Information))]
	[ProtoInclude(47, typeof(Icon_Costume.Information))]
	[ProtoInclude(48, typeof(Icon_Parts.Information))]
	[ProtoInclude(49, typeof(Icon_Disk.Information))]
	[ProtoInclude(50, typeof(Icon_Stack.Information))]
	[ProtoInclude(51, typeof(Icon_Other.Information))]
	[ProtoInclude(52, typeof(Icon_Pet.Information))]
	[ProtoInclude(53, typeof(Icon_DropLarge.Information))]
	[ProtoInclude(54, typeof(Icon_DropMiddle.Information))]
	[ProtoInclude(55, typeof(Icon_DropSmall.Information))]
	[ProtoInclude(56, typeof(Icon_Common.Information))]
	[ProtoInclude(57, typeof(Icon_DarkerBlast.Information))]
	[ProtoInclude(58, typeof(Illust_Tutorial.Information))]
	[ProtoInclude(59, typeof(Illust_CharaMakeCharaImage.Information))]
	[ProtoInclude(60, typeof(Illust_StoryEventBG.Information))]
	[ProtoInclude(61, typeof(Illust_StoryEventCharacter.Information))]
	[ProtoInclude(62, typeof(Illust_StoryEventUI.Information))]
	[ProtoInclude(63, typeof(Illust_LobbyWeaponoid.Information))]
	[ProtoInclude(64, typeof(Illust_CutinWeaponoid.Information))]
	[ProtoInclude(65, typeof(Illust_CutinEnemyWeaponoid.Information))]
	[ProtoInclude(66, typeof(EnemyAttachment.Information))]
	public class Information
	{
		/// <summary>カテゴリー.</summary>
		[ProtoMember(1)]
		public int Category;

		/// <summary>番号.</summary>
		[ProtoMember(2)]
		public uint Number;

		/// <summary>ファイル名(拡張子含む).</summary>
		[ProtoMember(3)]
		public string Filename;

		// Held as an unsigned 32-bit value under tag 4, separate from the string HashCode at tag
		// 5, so either can be filled without the other.
		[ProtoMember(4)]
		public uint CRC;

		/// <summary>ハッシュ値.</summary>
		[ProtoMember(5)]
		public string HashCode;
	}

	/// <summary>
	/// サブディレクトリ付きのテクスチャ情報
	/// </summary>
	[ProtoContract]
	public class TextureInformation : Information
	{
		/// <summary>
		/// Tag 1 here does not clash with Category's tag 1: protobuf-net writes a subtype's own
		/// fields inside the nested message at its include tag, 6 for this type, so each subtype
		/// numbers its fields from 1.
		/// </summary>
		[ProtoMember(1)]
		public string SubDirectory;
	}
}
