/*
 * Produces a chip's specification parameter (price, levels, growth, release materials, evolution
 * and slot count) either from a shared one-entry dummy table or from chip master data.
 * SetupParameter copies every field from ChipExParams. FriendSetupParameter copies only the stat
 * and growth fields plus WeaponoidID and ChildrenChipNum from FriendChipExParams, leaving the rest
 * as a fresh Spec has them. Both convert the element number to a zero-based index.
 */
using Talreria.Common.O.Item;
using Contents.Regulation;
using Contents.Text;
using Parameter.Item;
using Parameter.Item.Chip;


/// <summary>
/// アイテム／仕様パラメータクラス
/// </summary>
namespace ItemSerializer.Chip
{
	/// <summary>
	/// Chipアイテム／仕様パラメータセットアップ処理
	/// </summary>
	public static class Spec
	{
		/// <summary>
		/// ダミーテーブル
		/// </summary>
		private static readonly Parameter.Item.Chip.Spec[] DummyTable =
		new Parameter.Item.Chip.Spec[]
		{
			new Parameter.Item.Chip.Spec()
			{
				// This single dummy entry is shared, so InitializeParameter returns the same
				// instance to every caller and any change to it persists.
				Cost                        = 1,    // 価格
				StartLevel                  = 1,    // 初期レベル
				MaxLevel                    = 1,    // 最大レベル
				Element                     = 1,    // 初期元気要素
				ElementBaseParam            = 0,    // 足し元気のパラメータ
				HpBaseParam                 = 0,    // 足し体力のパラメータ
				CpBaseParam                 = 0,    // 足し集中力のパラメータ
				LevelUpTable                = 1,    // レベルアップ元気／体力／集中力テーブル参照ID
				ElementGrowth               = 1.0f, // 元気の初期成長度
				HpGrowth                    = 1.0f, // 体力の初期成長度
				CpGrowth                    = 1.0f, // 集中力の初期成長度
				ParamUpTable                = 3,    // 元気／体力／集中力の初期成長度
				SynthesisParam              = 20,   // 合成素材取得パラメータ
				ReleaseMaterialID1          = 0,    // 解放素材１
				ReleaseMaterialID2          = 0,    // 解放素材２
				ReleaseMaterialID3          = 0,    // 解放素材３
				ReleaseMaterialID4          = 0,    // 解放素材４
				ReleaseMaterialID5          = 0,    // 解放素材５
				ReleaseTable                = 1,    // 解放必要数量テーブル参照ID
				EvolutionID                 = 0,    // 進化先チップマスタID
				IsAlreadyHave               = false,// 既に所持済みの進化先のチップの場合は進化出来ないフラグ
				WeaponoidID                 = 0,    // 適用された装備品
				ChildrenChipNum             = 0,    // 子チップ装着可能数.
			},
		};

		/// <summary>
		/// ダミーパラメータの取得
		/// </summary>
		/// <param name="_dummyIndex">所得対象のインデックス</param>
		/// <returns>ダミーパラメータ</returns>
		public static Parameter.Item.Chip.Spec InitializeParameter( int _dummyIndex )
		{
			// Index 0 is the only valid index, and any other throws IndexOutOfRangeException at
			// the read.
			Parameter.Item.Chip.Spec result = null;

			// 上で指定したダミーデータを選択する
			result = DummyTable[_dummyIndex];

			if( result == null )
			{
				SystemError.IsCheck( false, SystemErrorCode.UID.CODE_0335, "[Chip Spec DummyData] is NULL", true );
				return null;
			}

			return result;
		}

		/// <summary>
		///	マスタパラメータからのパラメータ作成
		/// </summary>
		/// <returns>パラメータ</returns>
		public static Parameter.Item.Chip.Spec SetupParameter( ChipExParams param )
		{
			// param is not null-checked, so null throws NullReferenceException at the first read.
			Parameter.Item.Chip.Spec result = new Parameter.Item.Chip.Spec();

			result.Cost                  = param.cost;                                // 価格

			result.StartLevel            = param.level;                               // 初期レベル

			result.MaxLevel              = param.maxlevel;                            // 最大レベル

			// Master data counts elements from 1 while the table index starts at 0. For example,
			// element 1 becomes index 0 and element 3 becomes 2.
			result.Element               = param.element - 1;                         // 初期元気要素 ※-1はＴＢＬの仕様上インデックス０スタートに修正

			result.ElementBaseParam      = param.elementbase;                         // 足し元気のパラメータ

			result.HpBaseParam           = param.hpbase;                              // 足し体力のパラメータ

			result.CpBaseParam           = param.cpbase;                              // 足し集中力のパラメータ

			result.LevelUpTable          = param.leveluptable;                        // レベルアップ元気／体力／集中力テーブル参照ID

			result.ElementGrowth         = param.elementgrowth;                       // 元気の初期成長度

			result.HpGrowth              = param.hpgrowth;                            // 体力の初期成長度

			result.CpGrowth              = param.tpgrowth;                            // 集中力の初期成長度

			result.ParamUpTable          = param.paramuptable;                        // 元気／体力／集中力の初期成長度

			result.SynthesisParam        = param.synthesisparam;                      // 合成素材取得パラメータ

			// The (ushort) casts keep only the low 16 bits in an unchecked context, so an ID of
			// 65537 would be stored as 1. The same holds for the other release materials and
			// EvolutionID.
			result.ReleaseMaterialID1    = (ushort)param.releasematerialid1;          // 解放素材１

			result.ReleaseMaterialID2    = (ushort)param.releasematerialid2;          // 解放素材２

			result.ReleaseMaterialID3    = (ushort)param.releasematerialid3;          // 解放素材３

			result.ReleaseMaterialID4    = (ushort)param.releasematerialid4;          // 解放素材４

			result.ReleaseMaterialID5    = (ushort)param.releasematerialid5;          // 解放素材５

			result.ReleaseTable          = param.releasetable;                        // 解放必要数量テーブル参照ID

			result.EvolutionID           = (ushort)param.evolutionid;                 // 進化先チップマスタID

			// Any positive chipalreadyhave sets the flag, and zero gives false.
			result.IsAlreadyHave         = ( param.chipalreadyhave > 0 )? true : false;// 既に所持済みの進化先のチップの場合は進化出来ないフラグ

			result.WeaponoidID           = param.weaponoidID;                         // 適用された装備品

			result.ChildrenChipNum       = param.chipSlotNum;                         // 子チップ装着可能数.

			return result;
		}
		
		/// <summary>
		///	マスタパラメータからのパラメータ作成 2012.4.25(FriendData)
		/// </summary>
		/// <returns>パラメータ</returns>
		public static Parameter.Item.Chip.Spec FriendSetupParameter( FriendChipExParams param )
		{
			// The synthesis, release-material, release-table, evolution and IsAlreadyHave fields
			// are not copied here, so they keep the values of a fresh Spec.
			Parameter.Item.Chip.Spec result = new Parameter.Item.Chip.Spec();

			result.Cost                  = param.cost;                                // 価格

			result.StartLevel            = param.level;                               // 初期レベル

			result.MaxLevel              = param.maxlevel;                            // 最大レベル

			// This applies the same 1-based to 0-based shift as SetupParameter, so element 2
			// becomes index 1.
			result.Element               = param.element - 1;                         // 初期元気要素 ※-1はＴＢＬの仕様上インデックス０スタートに修正

			result.ElementBaseParam      = param.elementbase;                         // 足し元気のパラメータ

			result.HpBaseParam           = param.hpbase;                              // 足し体力のパラメータ

			result.CpBaseParam           = param.cpbase;                              // 足し集中力のパラメータ

			result.LevelUpTable          = param.leveluptable;                        // レベルアップ元気／体力／集中力テーブル参照ID

			result.ElementGrowth         = param.elementgrowth;                       // 元気の初期成長度

			result.HpGrowth              = param.hpgrowth;                            // 体力の初期成長度

			result.CpGrowth              = param.tpgrowth;                            // 集中力の初期成長度

			result.ParamUpTable          = param.paramuptable;                        // 元気／体力／集中力の初期成長度
			
			result.WeaponoidID           = param.weaponoidID;                         // 適用された装備品
			
			result.ChildrenChipNum       = param.chipSlotNum;                         // 子チップ装着可能数.

			return result;
		}
	}
}
