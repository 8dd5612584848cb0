/*
 * Keeps one user's locally saved settings and progress in a UserStorage object, which is read and
 * written whole through Filer under a per-user file name. Setup must come first to choose the file
 * and the character number. Load then fills storage, or resets it and writes a fresh file. The
 * getters and setters after that work on storage in memory, and none of them call Save.
 * Per-character data sits in two parallel arrays, storage.charaNo and storage.charaData: most
 * methods scan charaNo for the number given to Setup and use the same index in charaData. Login
 * bonus, lobby support, the info log and costume timestamps live directly on storage for the whole
 * user.
 */
using System;
using System.Linq;
using System.Collections.Generic;

namespace SaveData
{
	/// <summary>
	/// ユーザーデータクラス.
	/// </summary>
	public class UserData
	{
		/// <summary>
		/// デバッグモードか？
		/// </summary>
		public static bool IsDebugMode = false;

		/// <summary>
		/// セーブデータ領域.
		/// </summary>
		public UserStorage storage;

		/// <summary>
		/// Character number passed to Setup. The per-character methods look for it in
		/// storage.charaNo and use the matching index into storage.charaData.
		/// </summary>
		private int charaNo;
		/// <summary>
		/// Slot count shared by the equipment palettes, the palette names and the info log arrays.
		/// The rebuild loops pad or cut those arrays to exactly this many entries.
		/// </summary>
		private const int MAX_INFO_SAVEDATA = 10;

		/// <summary>
		/// File name used before Setup runs. Setup replaces it with a per-user name, so Exists,
		/// Delete, Save and Load called earlier all use this one shared name.
		/// </summary>
		private string FILENAME = "FileUs.dat";

		/// <summary>
		/// IDs passed to ManagementInfoLogSave during this object's life. The list lives only in
		/// memory, is never written by Save, and starts empty on each new UserData.
		/// </summary>
		private List<int> popInfoListCache = new List<int> ();

		/// <summary>
		/// Leaves storage unassigned; Load is what sets it from the file.
		/// </summary>
		public UserData()
		{
		}

		/// <summary>
		/// クリア.
		/// </summary>
		public void Clear()
		{
			// Tutorial
			this.storage.TutorialKey = null;
			// Clear writes defaults into the existing storage object without creating one, so
			// storage must already be assigned. It neither saves nor touches popInfoListCache.
			this.storage.Tutorial = null;

			// Character
			this.storage.charaNo = null;
			// While charaNo and charaData are null, the methods that read storage.charaNo.Length
			// without a null test can't run until the arrays are set again. The option view, grind
			// sort and tutorial dialog methods test charaNo for null first.
			this.storage.charaData = null;

			// Info
			this.storage.manageInfoID = null;
			// Null info log arrays are recreated by InitManageInfoLog, which must run before the
			// read and save methods for that log.
			this.storage.timeStamp = null;

			// LoginBonus
			storage.lastLoginCharaNo  = 0;             // 最後にログインしていた Character
			// After this reset LoadLoginBonus still returns false. A character numbered 0 matches
			// but gets only zeros, and any other number fails the lastLoginCharaNo test.
			storage.charaLoginDays    = 0;             // ログインしたキャラクターのログイン日数
			storage.loginFunPoint     = 0;             // ログインボーナスで最後に受けとったポイント
			storage.loginRappyCoin    = 0;             // ログインボーナスで最後に受けとったまんぼ
			storage.loginMeseta       = 0;             // ログインボーナスで最後に受けとったメセタ

			// Six slots per reward kind, in the order LoadLoginBonus and StoreLoginBonus document:
			// 0 to 2 are the normal days and 3 to 5 the reset days.
			storage.loginBonusListFun0      = 0;       // ログインボーナスの回数と受けとったポイント
			storage.loginBonusListFun1      = 0;       // ログインボーナスの回数と受けとったポイント
			storage.loginBonusListFun2      = 0;       // ログインボーナスの回数と受けとったポイント
			storage.loginBonusListFun3      = 0;       // ログインボーナスの回数と受けとったポイント
			storage.loginBonusListFun4      = 0;       // ログインボーナスの回数と受けとったポイント
			storage.loginBonusListFun5      = 0;       // ログインボーナスの回数と受けとったポイント
			storage.loginBonusListMeseta0   = 0;        // ログインボーナスの回数と受けとったメセタ
			storage.loginBonusListMeseta1   = 0;        // ログインボーナスの回数と受けとったメセタ
			storage.loginBonusListMeseta2   = 0;        // ログインボーナスの回数と受けとったメセタ
			storage.loginBonusListMeseta3   = 0;        // ログインボーナスの回数と受けとったメセタ
			storage.loginBonusListMeseta4   = 0;        // ログインボーナスの回数と受けとったメセタ
			storage.loginBonusListMeseta5   = 0;        // ログインボーナスの回数と受けとったメセタ
			storage.loginBonusListRappyMedal0   = 0;    // ログインボーナスの回数と受けとったまんぼ
			storage.loginBonusListRappyMedal1   = 0;    // ログインボーナスの回数と受けとったまんぼ
			storage.loginBonusListRappyMedal2   = 0;    // ログインボーナスの回数と受けとったまんぼ
			storage.loginBonusListRappyMedal3   = 0;    // ログインボーナスの回数と受けとったまんぼ
			storage.loginBonusListRappyMedal4   = 0;    // ログインボーナスの回数と受けとったまんぼ
			storage.loginBonusListRappyMedal5   = 0;    // ログインボーナスの回数と受けとったまんぼ
			storage.loginBonusListExpTicket0    = 0;    // ログインボーナスの回数と受けとったEXPチケット
			storage.loginBonusListExpTicket1    = 0;    // ログインボーナスの回数と受けとったEXPチケット
			storage.loginBonusListExpTicket2    = 0;    // ログインボーナスの回数と受けとったEXPチケット
			storage.loginBonusListExpTicket3    = 0;    // ログインボーナスの回数と受けとったEXPチケット
			storage.loginBonusListExpTicket4    = 0;    // ログインボーナスの回数と受けとったEXPチケット
			storage.loginBonusListExpTicket5    = 0;    // ログインボーナスの回数と受けとったEXPチケット

			storage.loginBonusComplete      = false;    // ログインボーナスコンプリートのフラグ
			storage.loginBonusCompleteRappyMedal = 0;   // ログインボーナスコンプリートで受け取ったまんぼ

			storage.dorbetorIdLoginBonusComplete = false;            // 90日でもらえる報酬の受け取り結果を確実にサーバから受け取るまで状況を保持するフラグ
			storage.dorbetorIdLoginBonusCompleteExpTicket = 0;       // 90日でもらえる報酬
			// Set to String.Empty rather than null, the same value LoadLoginBonus hands out when
			// nothing is stored.
			storage.loginBonusListTicketName = String.Empty;     // ログインボーナスで受けとったEXPチケットの名前

			//MailItemList
			storage.readMailNOList = null;

			storage.isAgeChecked = false;        // 年齢確認Dialogが出たか?

			// 機種変更
			storage.phoneChangePassPhrase = null;		// PassPhraseのログ

			// AreaNo
			storage.areaNo = 0;							// 最後に開いていたAreaNo

			storage.raidEventSaveTab = 0;
			storage.myshopSearchHistory = null;
			storage.raidEventSortType = 0;

			// キャラ作成素材ショップ
			storage.loginBonusListSGTicket0 = 0;
			// The SG ticket slots follow the same six-slot layout as the other login bonus lists,
			// and LoadLoginBonus and StoreLoginBonus read and write them.
			storage.loginBonusListSGTicket1	= 0;
			storage.loginBonusListSGTicket2	= 0;
			storage.loginBonusListSGTicket3	= 0;
			storage.loginBonusListSGTicket4	= 0;
			storage.loginBonusListSGTicket5	= 0;

			storage.loginBonusListSGTicketName = String.Empty;
			storage.dorbetorIdLoginBonusCompleteSGTicket = 0;
			storage.recycleShopViewType = 0;

			//プレミアムシーズンボーナス
			storage.MaterialChipPremiumBonusDeadlineDialogWithPremiumExpiredEpochTime = 0;
			storage.QuestFellowListSortOrderType = 0;
			storage.QuestFellowListFilterType = 0;
			// A zero download time makes MakeCostumeDownloadDate return its blank text.
			storage.LastCostumeDownloadDate = 0;
		}
		/// <summary>
		/// セットアップ.
		/// </summary>
		/// <param name="_charaNo">キャラクタ番号.</param>
		public void Setup(int _userNo, int _charaNo)
		{
			// Picks the save file by user number, so _userNo 3 gives "FileUs_3.dat". It also
			// selects which character entry the per-character methods use. Call it before Load so
			// the right file is read.
			FILENAME = "FileUs_" + _userNo + ".dat";
			this.charaNo = _charaNo;
		}
		/// <summary>
		/// 存在？.
		/// </summary>
		/// <returns><c>true</c>, if exists was ised, <c>false</c> otherwise.</returns>
		public bool Exists()
		{
			// Reports whether the current FILENAME exists, passing the same two flags that Delete
			// uses.
			if (Filer.Exists(FILENAME, true, true)) {
				return true;
			}
			return false;
		}
		/// <summary>
		/// 削除.
		/// </summary>
		public void Delete()
		{
			// Removes only the file. Storage in memory stays as it is, so a later Save writes it
			// back.
			Filer.Delete(FILENAME, true, true);
		}
		/// <summary>
		/// セーブ.
		/// </summary>
		public void Save()
		{
			// Writes the whole storage object under FILENAME. No setter in this class calls it, so
			// changes stay in memory until this runs.
			Filer.Save(FILENAME, this.storage, typeof(UserStorage), true, true, true);
		}
		/// <summary>
		/// ロード.
		/// </summary>
		public void Load()
		{
			// data stays null when the file is missing, which sends Load into the reset branch
			// below.
			object data = null;

			if (Filer.Exists(FILENAME, true, true)) {
				data = Filer.Load(FILENAME, typeof(UserStorage), true, true, true);
			}
			// The branch runs when IsCheck flags the data != null condition, with the file name in
			// the message. Clear then zeroes the storage already in memory and Save writes it, so
			// the next Load finds a file.
			if (SystemError.IsCheck(data != null, SystemErrorCode.UID.CODE_0205, 
				"UserStorage " + FILENAME + " Not Exists.", false)) {
				Clear();
				Save();
				return;
			}
			// The loaded object replaces storage; the cast relies on Filer.Load returning a
			// UserStorage for the type passed.
			this.storage = (UserStorage)data;
		}
		/// <summary>
		///　キャラデータの取得.
		/// </summary>
		/// <param name="keyArray">Key array.</param>
		/// <param name="flagArray">Flag array.</param>
		public bool GetCharaData(out ushort[] keyArray, out bool[] flagArray)
		{
			keyArray = null;
			flagArray = null;

			// Lookup used throughout the class: the first index whose charaNo equals the number
			// from Setup selects charaData at that index. Both arrays must be non-null, and
			// charaData must be at least as long as charaNo. With no match the out arrays stay
			// null and false is returned.
			for (int i = 0; i < this.storage.charaNo.Length; i++) {
				if (this.storage.charaNo[i] == this.charaNo) {
					// Hands out the stored arrays themselves, so changes the caller makes to their
					// elements reach storage.
					keyArray = this.storage.charaData[i].TutorialKey;
					flagArray = this.storage.charaData[i].Tutorial;
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// キャラデータの適用.
		/// </summary>
		/// <param name="keyArray">Key array.</param>
		/// <param name="flagArray">Flag array.</param>
		public bool ApplyCharaData(ushort[] keyArray, bool[] flagArray)
		{
			// Uses the same first-match lookup. false means no entry exists for the current
			// character and nothing was written; storage keeps references to the caller's arrays.
			for (int i = 0; i < this.storage.charaNo.Length; i++) {
				if (this.storage.charaNo[i] == this.charaNo) {
					this.storage.charaData[i].TutorialKey = keyArray;
					this.storage.charaData[i].Tutorial = flagArray;
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// 表示武器の取得
		/// </summary>
		public bool GetViewWeaponoidID( out int viewWeaponoidID )
		{
			// 0 is what the out parameter holds when no entry matches the current character.
			viewWeaponoidID = 0;

			for ( int i = 0; i < this.storage.charaNo.Length; i++ )
			{
				if ( this.storage.charaNo[i] == this.charaNo )
				{
					// 表示武器の取得
					viewWeaponoidID = this.storage.charaData[i].viewWeaponoidID;
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// 表示武器IDのセット(武器パーフェクト化強化で更新時に使用)
		/// </summary>
		public bool SetViewWPCWeaponoidID( int viewWPCWeaponoidID )
		{
			// Writes viewWPCWeaponoidID, a field separate from viewWeaponoidID. GetViewWeaponoidID
			// reads only viewWeaponoidID, so this value never comes back through it.
			for ( int i = 0; i < this.storage.charaNo.Length; i++ )
			{
				if ( this.storage.charaNo[i] == this.charaNo )
				{
					// 表示武器のセット
					this.storage.charaData[i].viewWPCWeaponoidID = viewWPCWeaponoidID;
					return true;
				}
			}
			
			return false;
		}

		/// <summary>
		/// 絶殺用武器使用フラグを登録
		/// </summary>
		public bool SetAbsoluteTriggerUsed(bool flag)
		{
			// Assigns through storage.charaData[i] directly. Because CharaData is a struct,
			// editing a local copy instead would not reach storage.
			for ( int i = 0; i < this.storage.charaNo.Length; i++ )
			{
				if ( this.storage.charaNo[i] == this.charaNo )
				{
					// 絶殺用武器を使用したかどうかを登録
					this.storage.charaData[i].isAbsoluteTriggerUsed = flag;
					return true;
				}
			}
			
			return false;
		}

		/// <summary>
		/// 絶殺用武器を使用しているか
		/// </summary>
		public bool isAbsoluteTriggerUsed()
		{
			// A character with no entry reads as not having used it.
			for ( int i = 0; i < this.storage.charaNo.Length; i++ )
			{
				if ( this.storage.charaNo[i] == this.charaNo )
				{
					// 絶殺用武器を使用したかどうかを返す
					return this.storage.charaData[i].isAbsoluteTriggerUsed;
				}
			}
			
			return false;
		}

		/// <summary>
		/// 併吞イベント時のみに使用するイベントのナンバーを記録
		/// </summary>
		public bool SetRaidEventNo(long RaidEventNo)
		{
			// The event number is kept per character, in the first matching entry only.
			for ( int i = 0; i < this.storage.charaNo.Length; i++ )
			{
				if ( this.storage.charaNo[i] == this.charaNo )
				{
					this.storage.charaData[i].raidEventNo = RaidEventNo;
					return true;
				}
			}
			
			return false;
		}

		/// <summary>
		/// 併吞イベント時のみに使用するイベントのナンバーを取得
		/// </summary>
		public long GetRaidEventNo()
		{
			// 0 is returned both when no entry matches and when a 0 is stored.
			for ( int i = 0; i < this.storage.charaNo.Length; i++ )
			{
				if ( this.storage.charaNo[i] == this.charaNo )
				{
					return this.storage.charaData[i].raidEventNo;
				}
			}
			
			return 0;
		}

		/// <summary>
		/// 表示武器IDのセット(パーフェクト化強化以外の武器が更新時に使用)
		/// </summary>
		public bool SetViewWeaponoidID( int viewWeaponoidID )
		{
			// Sets the field that GetViewWeaponoidID reads.
			for ( int i = 0; i < this.storage.charaNo.Length; i++ )
			{
				if ( this.storage.charaNo[i] == this.charaNo )
				{
					// 表示武器のセット
					this.storage.charaData[i].viewWeaponoidID = viewWeaponoidID;
					return true;
				}
			}
			
			return false;
		}

		/// <summary>
		/// ソートフィルタ情報のセット.
		/// </summary>
		public bool SetSortFilter(Definition.Item.SortFilterScene sceneID, Parameter.Chip.ChipSortFilterInfo sortFilterinfo)
		{
			// Copies the caller's filter types into a new list, so the stored entry doesn't share
			// the list object held by sortFilterinfo.
			Definition.Item.ChipSortType sortType = sortFilterinfo.sortType;
			List<Definition.Item.FilterType> filterType = new List<Definition.Item.FilterType>();

			foreach(Definition.Item.FilterType type in sortFilterinfo.filterType)
			{
				filterType.Add(type);
			}

			// Only the current character's entry changes; false means no entry matched and nothing
			// was stored.
			for ( int i = 0; i < this.storage.charaNo.Length; i++ )
			{
				if ( this.storage.charaNo[i] == this.charaNo )
				{
					// ソートフィルタ情報の格納領域がなかった場合作成する
					if ( this.storage.charaData[i].chipSortFilterInfo == null )
					{
						// First use creates 14 entries, one for each scene index from 0 to 13,
						// each with that scene's default sort from DefaultSortType.
						List<Parameter.Chip.ChipSortFilterInfo> list = new List<Parameter.Chip.ChipSortFilterInfo>();

						for( int j = 0; j < 14; j++ )
						{
							Parameter.Chip.ChipSortFilterInfo info = new Parameter.Chip.ChipSortFilterInfo();
							info.sortType = DefaultSortType(j);
							list.Add( info );
						}
						this.storage.charaData[i].chipSortFilterInfo = list.ToArray();
					}

					// 書き直す
					List<Parameter.Chip.ChipSortFilterInfo> infoList = new List<Parameter.Chip.ChipSortFilterInfo>();
					// Rebuilds the array at exactly 14 entries. The slot equal to sceneID gets the
					// new data, slots past the end of a shorter stored array get defaults, and the
					// rest keep their stored objects. A stored array longer than 14 loses its
					// extra entries. A sceneID outside 0 to 13 matches no slot, so nothing new is
					// stored, though true is still returned.
					for ( int j = 0; j < 14; j++ )
					{
						if ( j == (int)sceneID)
						{
							Parameter.Chip.ChipSortFilterInfo info = new Parameter.Chip.ChipSortFilterInfo { sortType = sortType, filterType = filterType } ;
							infoList.Add( info );
						}
						else if ( j >= this.storage.charaData[i].chipSortFilterInfo.Length )
						{
							// ここの処理は未使用のコンテンツで問題を起こさない記述にしておく
							Parameter.Chip.ChipSortFilterInfo info = new Parameter.Chip.ChipSortFilterInfo();
							// For a stored array of 12 entries, this branch fills slots 12 and 13,
							// and DefaultSortType gives Min for both.
							info.sortType = DefaultSortType(j);
							infoList.Add( info );
						}
						else
						{
							infoList.Add( this.storage.charaData[i].chipSortFilterInfo[j] );
						}
					}

					this.storage.charaData[i].chipSortFilterInfo = infoList.ToArray();

					return true;
				}
			}
			
			return false;
		}

		/// <summary>
		/// 素材売却ソートフィルタ情報のセット
		/// </summary>
		/// <param name="_sortInfo">ソート情報</param>
		/// <param name="_filterInfo">フィルタ情報</param>
		/// <returns>正常終了したか</returns>
		public bool SetTradeItemSortFilter(Parameter.Item.TradeItemSortInfo _sortInfo, Parameter.Item.TradeItemFilterInfo _filterInfo)
		{
			// Stores the results of Clone() rather than the caller's objects, and only for the
			// current character.
			for(int i = 0; i < storage.charaNo.Length; ++i)
			{
				if(storage.charaNo[i] == this.charaNo)
				{
					storage.charaData[i].tradeItemSortInfo = _sortInfo.Clone();
					storage.charaData[i].tradeItemFilterInfo = _filterInfo.Clone();

					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// ソートフィルタ情報の取得.
		/// </summary>
		/// <param name="sceneID">ソートフィルタシーン.</param>
		/// <param name="info">ソートフィルターのデータ</param>
		public bool GetSortFilter(Definition.Item.SortFilterScene sceneID, out Parameter.Chip.ChipSortFilterInfo info )
		{
			// Like SetSortFilter, a missing array is created and kept in storage, so this getter
			// can change storage.
			info = null;

			for ( int i = 0; i < this.storage.charaNo.Length; i++ )
			{
				if ( this.storage.charaNo[i] == this.charaNo )
				{
					// ソートフィルタ情報の格納領域がなかった場合作成する
					if ( this.storage.charaData[i].chipSortFilterInfo == null )
					{
						List<Parameter.Chip.ChipSortFilterInfo> infoList = new List<Parameter.Chip.ChipSortFilterInfo>();
						
						for( int j = 0; j < 14; j++ )
						{
							Parameter.Chip.ChipSortFilterInfo intoInfo = new Parameter.Chip.ChipSortFilterInfo();
							intoInfo.sortType = DefaultSortType(j);
							infoList.Add( intoInfo );
						}
						this.storage.charaData[i].chipSortFilterInfo = infoList.ToArray();
					}

					// Copies sortType and each filter type out of the stored entry into a new
					// object rather than returning the stored entry itself.
					info = new Parameter.Chip.ChipSortFilterInfo();

					// ソートフィルタ情報の取得
					if ( (int)sceneID < this.storage.charaData[i].chipSortFilterInfo.Length)
					{
						Parameter.Chip.ChipSortFilterInfo saveInfo = this.storage.charaData[i].chipSortFilterInfo[(int)sceneID];
						info.sortType = saveInfo.sortType;
						foreach(Definition.Item.FilterType type in saveInfo.filterType)
						{
							info.filterType.Add(type);
						}
					}
					else
					{
						// ここの処理は未使用のコンテンツで問題を起こさない記述にしておく
						info.sortType = DefaultSortType((int)sceneID);
					}

					return true;
				}
			}
			
			return false;
		}

		/// <summary>
		/// 素材売却ソートフィルタ情報の取得
		/// </summary>
		/// <param name="_sortInfo">ソート情報</param>
		/// <param name="_filterInfo">フィルタ情報</param>
		public void GetTradeSortFilter(out Parameter.Item.TradeItemSortInfo _sortInfo, out Parameter.Item.TradeItemFilterInfo _filterInfo)
		{
			// Both outputs stay null when storage.charaNo is empty or no entry matches the current
			// character.
			_sortInfo = null;
			_filterInfo = null;
			CharaData targetCharaData;
			if(storage.charaNo.Length > 0)
			{
				targetCharaData = storage.charaData[0];
			}
			else
			{
				return;
			}
	
			for(int i = 0; i < storage.charaNo.Length; ++i)
			{
				if(storage.charaNo[i] == this.charaNo)
				{
					targetCharaData = storage.charaData[i];

					// Missing settings get defaults the first time they are read: sort by Category
					// in ascending order, and a new filter info.
					if(targetCharaData.tradeItemSortInfo == null)
					{
						targetCharaData.tradeItemSortInfo = new Parameter.Item.TradeItemSortInfo();
						targetCharaData.tradeItemSortInfo.sortType = Definition.Item.TradeItemSortType.Category;
						targetCharaData.tradeItemSortInfo.isAcendingOrder = true;
					}

					if(targetCharaData.tradeItemFilterInfo == null)
					{
						targetCharaData.tradeItemFilterInfo = new Parameter.Item.TradeItemFilterInfo();
					}
					// CharaData is a struct, so the copy is written back for the defaults to be stored.
					storage.charaData[i] = targetCharaData;

					// Hands back clones, so edits the caller makes are stored only through
					// SetTradeItemSortFilter.
					_filterInfo = targetCharaData.tradeItemFilterInfo.Clone();
					_sortInfo = targetCharaData.tradeItemSortInfo.Clone();
					break;
				}
			}
		}

		/// <summary>
		/// Default sort for a chip scene index, used when missing sort filter entries are filled.
		/// Scene 6 gives Category, scene 10 gives SlotCostDesc, and any other index gives Min.
		/// </summary>
		private Definition.Item.ChipSortType DefaultSortType( int scene )
		{
			switch (scene) {
				case 6: // 武器強化
					return Definition.Item.ChipSortType.Category;
				case 10: // チップ装着
					return Definition.Item.ChipSortType.SlotCostDesc;
				default:
					break;
			}
			return Definition.Item.ChipSortType.Min;
		}

		/// <summary>
		/// 装備お気に入りセットのセット.
		/// </summary>
		/// <param name="favoritePalette">お気に入りパレット.</param>
		/// <param name="selectIdx">お気に入りパレットの番号.</param>
		public bool SetFavoriteEquipmentPalette(Parameter.Item.EquipmentPalette favoritePalette, int selectIdx)
		{
			for ( int i = 0; i < this.storage.charaNo.Length; i++ )
			{
				if ( this.storage.charaNo[i] == this.charaNo )
				{
					// 装備お気に入りセットの格納領域がなかった場合作成する
					if ( this.storage.charaData[i].favoriteEquipmentPalettes == null )
					{
						// First use fills all 10 slots with empty palettes from
						// initializeParameterEquipment, each tagged with its own slot index.
						List<Parameter.Item.EquipmentPalette> paletteList = new List<Parameter.Item.EquipmentPalette>();

						for( int j = 0; j < MAX_INFO_SAVEDATA; j++ )
						{
							Parameter.Item.EquipmentPalette equipment = initializeParameterEquipment(j);
							paletteList.Add( equipment );
						}
						this.storage.charaData[i].favoriteEquipmentPalettes = paletteList.ToArray();
					}

					// 書き直す
					List<Parameter.Item.EquipmentPalette> equipList = new List<Parameter.Item.EquipmentPalette>();
					// Rebuilds to exactly MAX_INFO_SAVEDATA entries. selectIdx gets the caller's
					// palette object as is, with no clone. Slots beyond a shorter stored array get
					// fresh empty palettes, and the rest are kept. A selectIdx outside 0 to 9
					// stores nothing, though true is still returned.
					for ( int j = 0; j < MAX_INFO_SAVEDATA; j++ )
					{
						if ( j == selectIdx)
						{
							equipList.Add( favoritePalette );
						}
						else if ( j >= this.storage.charaData[i].favoriteEquipmentPalettes.Length )
						{
							Parameter.Item.EquipmentPalette equipment = initializeParameterEquipment(j);
							equipList.Add( equipment );
						}
						else
						{
							equipList.Add( this.storage.charaData[i].favoriteEquipmentPalettes[j] );
						}
					}

					this.storage.charaData[i].favoriteEquipmentPalettes = equipList.ToArray();

					return true;
				}
			}
			
			return false;
		}

		/// <summary>
		/// 装備お気に入りセットの取得.
		/// </summary>
		/// <param name="selectIdx">お気に入りパレットの番号.</param>
		public bool GetFavoriteEquipmentPalette( int selectIdx, out Parameter.Item.EquipmentPalette favoritePalette )
		{
			// favoritePalette stays null only when no character entry matches.
			favoritePalette = null;

			for ( int i = 0; i < this.storage.charaNo.Length; i++ )
			{
				if ( this.storage.charaNo[i] == this.charaNo )
				{
					// 装備お気に入りセットの格納領域がなかった場合作成する
					if ( this.storage.charaData[i].favoriteEquipmentPalettes == null )
					{
						List<Parameter.Item.EquipmentPalette> paletteList = new List<Parameter.Item.EquipmentPalette>();
						
						for( int j = 0; j < MAX_INFO_SAVEDATA; j++ )
						{
							Parameter.Item.EquipmentPalette equipment = initializeParameterEquipment(j);
							paletteList.Add( equipment );
						}
						this.storage.charaData[i].favoriteEquipmentPalettes = paletteList.ToArray();
					}

					// パレット情報の取得
					favoritePalette = new Parameter.Item.EquipmentPalette();
					if ( selectIdx < this.storage.charaData[i].favoriteEquipmentPalettes.Length)
					{
						favoritePalette = this.storage.charaData[i].favoriteEquipmentPalettes[selectIdx];
					}

					return true;
				}
			}
			
			return false;
		}
	
		// 初期化の再利用
		public Parameter.Item.EquipmentPalette initializeParameterEquipment (int paletteIndex)
		{
			// Builds an empty palette of fixed shape: one weapon, 6 chips, 15 child chips and 3
			// units, all disabled with item number 0, plus a cost-down ability of 0 with no
			// attribute.
			Parameter.Item.EquipmentPalette favoriteParameter = new Parameter.Item.EquipmentPalette();
			favoriteParameter.Weapon = new Parameter.Item.Equipment { Enable = false, ItemNO = 0 };
			favoriteParameter.Chip = new Parameter.Item.Equipment[6];
			favoriteParameter.Chip[0] = new Parameter.Item.Equipment { Enable = false, ItemNO = 0 };
			favoriteParameter.Chip[1] = new Parameter.Item.Equipment { Enable = false, ItemNO = 0 };
			favoriteParameter.Chip[2] = new Parameter.Item.Equipment { Enable = false, ItemNO = 0 };
			favoriteParameter.Chip[3] = new Parameter.Item.Equipment { Enable = false, ItemNO = 0 };
			favoriteParameter.Chip[4] = new Parameter.Item.Equipment { Enable = false, ItemNO = 0 };
			favoriteParameter.Chip[5] = new Parameter.Item.Equipment { Enable = false, ItemNO = 0 };
			List<Parameter.Item.ChildrenChip> childrenChipList = new List<Parameter.Item.ChildrenChip>();
			// 5 parent slots times 3 child slots give 15 entries in parent-major order. For
			// paletteIndex 2 the list runs (palette 2, parent 0, child 0), (2, 0, 1), (2, 0, 2),
			// (2, 1, 0) and so on up to (2, 4, 2).
			for (int parentCnt = 0; parentCnt < 5; parentCnt++)
			{ 
				for (int childrenCnt = 0; childrenCnt < 3; childrenCnt++)
				{
					Parameter.Item.ChildrenChip children = new Parameter.Item.ChildrenChip();
					children.paletteNo = paletteIndex;		// パレットのインデックス
					children.ParentSlotNo = parentCnt;		// 親スロット
					children.ChildSlotNo = childrenCnt;		// 子スロット
					children.ItemNO = 0;					// チップ番号
					children.Enable = false;				// 装着中かどうか
					children.isChanged = false;				// 装着を変更したか
					childrenChipList.Add(children);
				}
			}
			favoriteParameter.ChildrenChip = childrenChipList.ToArray();
			favoriteParameter.CostDownAbility = new Parameter.Item.CostDownAbility { CostDownNum = 0, Attribute = Definition.MagicAttribute.None };
			favoriteParameter.Unit = new Parameter.Item.Equipment[3];
			favoriteParameter.Unit[0] = new Parameter.Item.Equipment { Enable = false, ItemNO = 0 };
			favoriteParameter.Unit[1] = new Parameter.Item.Equipment { Enable = false, ItemNO = 0 };
			favoriteParameter.Unit[2] = new Parameter.Item.Equipment { Enable = false, ItemNO = 0 };

			return favoriteParameter;
		}

		// 渡したパレットを元にコピーしたパレットを返す
		public Parameter.Item.EquipmentPalette cloneParameterEquipment (Parameter.Item.EquipmentPalette _originalPalette, int paletteIndex)
		{
			// Copies a palette field by field into new objects. Any null part of the original is
			// replaced by the same empty defaults that initializeParameterEquipment uses.
			Parameter.Item.EquipmentPalette cloneParameter = new Parameter.Item.EquipmentPalette();
			
			if(_originalPalette.Weapon == null)
			{
				cloneParameter.Weapon = new Parameter.Item.Equipment { Enable = false, ItemNO = 0 };
			}
			else
			{
				cloneParameter.Weapon = new Parameter.Item.Equipment();
				cloneParameter.Weapon.ItemNO = _originalPalette.Weapon.ItemNO;
				cloneParameter.Weapon.Enable = _originalPalette.Weapon.Enable;
				cloneParameter.Weapon.isChanged = _originalPalette.Weapon.isChanged;
			}

			// Chip always gets 6 entries and Unit 3. A non-null original array must hold at least
			// that many, since indexes 0 to 5 and 0 to 2 are read directly, and any entries beyond
			// those are dropped.
			cloneParameter.Chip = new Parameter.Item.Equipment[6];

			if(_originalPalette.Chip == null)
			{
				for(int i = 0; i < 6; ++i)
				{
					cloneParameter.Chip[i] = new Parameter.Item.Equipment { Enable = false, ItemNO = 0 };
				}
			}
			else
			{
				for(int i = 0; i < 6; ++i)
				{
					if(_originalPalette.Chip[i] == null)
					{
						cloneParameter.Chip[i] = new Parameter.Item.Equipment { Enable = false, ItemNO = 0 };
					}
					else
					{
						cloneParameter.Chip[i] = new Parameter.Item.Equipment();
						cloneParameter.Chip[i].ItemNO = _originalPalette.Chip[i].ItemNO;
						cloneParameter.Chip[i].Enable = _originalPalette.Chip[i].Enable;
						cloneParameter.Chip[i].isChanged = _originalPalette.Chip[i].isChanged;
					}
				}
			}

			// Child chips keep the original's length and are copied with Clone(). paletteNo is
			// then rewritten to paletteIndex, so a copy placed in another slot is tagged with that
			// slot.
			if(_originalPalette.ChildrenChip != null)
			{
				cloneParameter.ChildrenChip = new Parameter.Item.ChildrenChip[_originalPalette.ChildrenChip.Length];
				for (int i = 0; i < _originalPalette.ChildrenChip.Length; ++i)
				{
					cloneParameter.ChildrenChip[i] = _originalPalette.ChildrenChip[i].Clone();
					cloneParameter.ChildrenChip[i].paletteNo = paletteIndex;
				}			
			}
			else
			{
				List<Parameter.Item.ChildrenChip> childrenChipList = new List<Parameter.Item.ChildrenChip>();
				for (int parentCnt = 0; parentCnt < 5; parentCnt++)
				{ 
					for (int childrenCnt = 0; childrenCnt < 3; childrenCnt++)
					{
						Parameter.Item.ChildrenChip children = new Parameter.Item.ChildrenChip();
						children.paletteNo = paletteIndex;		// パレットのインデックス
						children.ParentSlotNo = parentCnt;		// 親スロット
						children.ChildSlotNo = childrenCnt;		// 子スロット
						children.ItemNO = 0;					// チップ番号
						children.Enable = false;				// 装着中かどうか
						children.isChanged = false;				// 装着を変更したか
						childrenChipList.Add(children);
					}
				}
				cloneParameter.ChildrenChip = childrenChipList.ToArray();
			}

			// A null cost-down ability becomes 0 with no attribute; otherwise both values are
			// copied into a new object.
			if(_originalPalette.CostDownAbility == null)
			{
				cloneParameter.CostDownAbility = new Parameter.Item.CostDownAbility { CostDownNum = 0, Attribute = Definition.MagicAttribute.None };
			}
			else
			{
				cloneParameter.CostDownAbility = new Parameter.Item.CostDownAbility();
				cloneParameter.CostDownAbility.CostDownNum = _originalPalette.CostDownAbility.CostDownNum;
				cloneParameter.CostDownAbility.Attribute = _originalPalette.CostDownAbility.Attribute;
			}


			cloneParameter.Unit = new Parameter.Item.Equipment[3];

			if(_originalPalette.Unit == null)
			{
				for(int i = 0; i < 3; ++i)
				{
					cloneParameter.Unit[i] = new Parameter.Item.Equipment { Enable = false, ItemNO = 0 };
				}	
			}
			else
			{
				for(int i = 0; i < 3; ++i)
				{
					if(_originalPalette.Unit[i] == null)
					{
						cloneParameter.Unit[i] = new Parameter.Item.Equipment { Enable = false, ItemNO = 0 };
					}
					else
					{
						cloneParameter.Unit[i] = new Parameter.Item.Equipment();
						cloneParameter.Unit[i].ItemNO = _originalPalette.Unit[i].ItemNO;
						cloneParameter.Unit[i].Enable = _originalPalette.Unit[i].Enable;
						cloneParameter.Unit[i].isChanged = _originalPalette.Unit[i].isChanged;
					}
				}
			}

			return cloneParameter;
		}

		/// <summary>
		/// 装備お気に入りパレットの取得.
		/// </summary>
		/// <param name="favoritePaletteIdx">表示装備お気に入り番号</param>
		public bool GetFavoritePaletteIdx( out int favoritePaletteIdx )
		{
			// 0 is returned both when no entry matches and when index 0 is stored.
			favoritePaletteIdx = 0;

			for ( int i = 0; i < this.storage.charaNo.Length; i++ )
			{
				if ( this.storage.charaNo[i] == this.charaNo )
				{
					// お気に入りセットの取得
					favoritePaletteIdx = this.storage.charaData[i].favoritePaletteIndex;
					return true;
				}
			}
			
			return false;
		}
		/// <summary>
		/// 装備お気に入りパレットのセット.
		/// </summary>
		/// <param name="favoritePaletteIdx">表示装備お気に入り番号.</param>
		public bool SetFavoritePaletteIdx( int favoritePaletteIdx )
		{
			for ( int i = 0; i < this.storage.charaNo.Length; i++ )
			{
				if ( this.storage.charaNo[i] == this.charaNo )
				{
					// お気に入りパレットのセット
					this.storage.charaData[i].favoritePaletteIndex = favoritePaletteIdx;
					return true;
				}
			}
			
			return false;
		}

		/// <summary>
		/// パレット名の取得
		/// </summary>
		/// <returns><c>true</c>, パレット名が所持してるかどうか<c>false</c> パレット名が所持していない</returns>
		/// <param name="selectIdx">お気に入りパレットの番号.</param>
		/// <param name="favoritePaletteParameter">パレット名.</param>
		public bool GetFavoritePaletteName( int selectIdx, out FavoritePaletteNameParameter favoritePaletteParameter )
		{
			favoritePaletteParameter = null;

			for ( int i = 0; i < this.storage.charaNo.Length; i++ )
			{
				if ( this.storage.charaNo[i] == this.charaNo )
				{
					// パレット名のリスト作成
					if ( this.storage.charaData[i].favoritePaletteNameParameters == null )
					{
						// Missing names are created and stored on first read. Each of the 10 slots
						// gets the UI text for "equip_favorite_myset" formatted with its 1-based
						// number, so slot 0 uses 1 and slot 9 uses 10.
						List<FavoritePaletteNameParameter> nameParemeterList = new List<FavoritePaletteNameParameter>();
						
						for( int j = 0; j < MAX_INFO_SAVEDATA; j++ )
						{
							// Key                                    
							string key = "equip_favorite_myset";
							// Replaceする文字列
							string replaceStr = String.Format(Contents.Text.Database.GetString_UI(key), j + 1);
							FavoritePaletteNameParameter nameParameter = new FavoritePaletteNameParameter { paletteIndex = j, paletteName = replaceStr};
							nameParemeterList.Add( nameParameter );
						}
						this.storage.charaData[i].favoritePaletteNameParameters = nameParemeterList.ToArray();
					}

					// An out-of-range selectIdx yields this new, empty name parameter; an index in
					// range returns the stored object itself.
					favoritePaletteParameter = new FavoritePaletteNameParameter();
					// パレット情報の取得
					if ( selectIdx < this.storage.charaData[i].favoritePaletteNameParameters.Length)
					{
						favoritePaletteParameter = this.storage.charaData[i].favoritePaletteNameParameters[selectIdx];
					}	

					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// パレット名のセット
		/// </summary>
		/// <returns><c>true</c>, パレット名がセットできた<c>false</c> パレット名がセットできなかった</returns>
		/// <param name="selectIdx">お気に入りパレットの番号.</param>
		/// <param name="paletteName">パレット名.</param>
		public bool SetFavoritePaletteName( int selectIdx, string paletteName )
		{
			for ( int i = 0; i < this.storage.charaNo.Length; i++ )
			{
				if ( this.storage.charaNo[i] == this.charaNo )
				{
					// パレット名の格納領域がなかった場合作成する
					if ( this.storage.charaData[i].favoritePaletteNameParameters == null )
					{
						List<FavoritePaletteNameParameter> parameterList = new List<FavoritePaletteNameParameter>();
						
						for( int j = 0; j < MAX_INFO_SAVEDATA; j++ )
						{
							// Key                                    
							string key = "equip_favorite_myset";
							// Replaceする文字列
							string replaceStr = String.Format(Contents.Text.Database.GetString_UI(key), j + 1);
							FavoritePaletteNameParameter nameParameter = new FavoritePaletteNameParameter { paletteIndex = j, paletteName = replaceStr};
							parameterList.Add( nameParameter );
						}
						this.storage.charaData[i].favoritePaletteNameParameters = parameterList.ToArray();
					}

					// 書き直す
					List<FavoritePaletteNameParameter> nameList = new List<FavoritePaletteNameParameter>();
					// Same rebuild as the palettes. The chosen slot gets a new entry with the
					// caller's name and index, slots past a shorter stored array get default
					// names, and the others are kept. The result always has 10 entries.
					for ( int j = 0; j < MAX_INFO_SAVEDATA; j++ )
					{
						if ( j == selectIdx)
						{
							FavoritePaletteNameParameter nameParameter = new FavoritePaletteNameParameter{ paletteIndex = selectIdx, paletteName = paletteName};
							nameList.Add( nameParameter );
						}
						else if ( j >= this.storage.charaData[i].favoritePaletteNameParameters.Length )
						{
							// Key                                    
							string key = "equip_favorite_myset";
							// Replaceする文字列
							string replaceStr = String.Format(Contents.Text.Database.GetString_UI(key), j + 1);
							FavoritePaletteNameParameter nameParameter = new FavoritePaletteNameParameter { paletteIndex = j, paletteName = replaceStr};
							nameList.Add( nameParameter );
						}
						else
						{
							nameList.Add( this.storage.charaData[i].favoritePaletteNameParameters[j] );
						}
					}
					this.storage.charaData[i].favoritePaletteNameParameters = nameList.ToArray();
					return true;
				}
			}
			
			return false;
		}
		
		/// <summary>
		/// 広告ログの情報を初期化
		/// </summary>
		public void InitManageInfoLog ()
		{
			// 格納領域がなかった場合作成する
			if (this.storage.manageInfoID == null)
			{
				// -1 marks an empty ID slot. timeStamp entries default to 0 ticks, which
				// ManagementInfoLogSave treats as the oldest time, so empty slots fill first.
				this.storage.manageInfoID = new int[MAX_INFO_SAVEDATA];
				for ( int i = 0; i < MAX_INFO_SAVEDATA; i++ )
				{
					this.storage.manageInfoID[i] = -1;
				}
			}
			if (this.storage.timeStamp == null)
			{
				this.storage.timeStamp = new long[MAX_INFO_SAVEDATA];
			}
		}
		
		/// <summary>
		/// 指定のID広告情報が今日読んだかどうか
		/// </summary>
		/// <returns><c>true</c>, if になったなら<c>false</c> otherwise.</returns>
		/// <param name="infoID">広告ID.</param>
		public bool IsExistReadInfoToday(int infoID)
		{
			// MinValue stays when infoID isn't in the log, which gives false for any current date.
			// If the ID appears more than once, the time of the last match is used.
			DateTime lastUpdate = DateTime.MinValue;
			for (int infoCount = 0; infoCount < this.storage.manageInfoID.Length; infoCount++)
			{
				if (this.storage.manageInfoID[infoCount] == infoID)
				{
					lastUpdate = new DateTime(this.storage.timeStamp[infoCount]);
				}
			}
			DateTime now = DateTime.Now;
			// Compares local calendar dates only, so a time saved at 23:59 is no longer today one
			// minute later.
			return (lastUpdate.Year == now.Year) && (lastUpdate.Month == now.Month) && (lastUpdate.Day == now.Day);
		}
		
		/// <summary>
		/// 指定のID広告情報が既読か
		/// </summary>
		/// <returns><c>true</c>, if existがtrueのなら <c>false</c> otherwise.</returns>
		/// <param name="infoID">広告ID.</param>
		public bool IsExistReadInfo(int infoID)
		{
			// Scans all 10 slots without any time check. After InitManageInfoLog, an infoID of -1
			// matches the empty slots.
			bool isRead = false;
			for (int infoCount = 0; infoCount < this.storage.manageInfoID.Length; infoCount++)
			{
				if (this.storage.manageInfoID[infoCount] == infoID)
				{
					isRead = true;
				}
			}
			return isRead;
		}
		
		/// <summary>
		/// 広告情報の既読を保存
		/// </summary>
		/// <param name="infoID">保存する広告ID.</param>
		public void ManagementInfoLogSave (int infoID)
		{
			// Chooses a slot in one pass. A slot already holding infoID wins and ends the scan;
			// otherwise the slot with the earliest timestamp wins, with ties going to the lower
			// index. With timestamps [T, 0, 0, ...] and no match, slot 1 is picked, since 0 ticks
			// is earlier than T.
			DateTime tmpTime = DateTime.MaxValue;
			int targetNumber = 0;
			for (int infoCount = 0; infoCount < this.storage.manageInfoID.Length; infoCount++)
			{
				// 格納されているIDに一致していたら
				if (this.storage.manageInfoID[infoCount] == infoID)
				{
					targetNumber = infoCount;
					break;
				}
						
				// 更新時間が保存されている時間と比べて古かったら値を格納
				DateTime targetTmpTime = new DateTime (this.storage.timeStamp[infoCount]);
				if (targetTmpTime < tmpTime)
				{
					// 最終更新時間を一番古い時間に上書き
					tmpTime = targetTmpTime;
					targetNumber = infoCount;
				}
			}
			// The chosen slot gets infoID and the current local ticks. Once all 10 slots are in
			// use, this drops the oldest entry.
			this.storage.manageInfoID[targetNumber] = infoID;
			this.storage.timeStamp[targetNumber] = DateTime.Now.Ticks;

			//////BG-3938 メニュー表示の強制設定遷移対策
			if (!IsContainsCache(infoID))
			{
				this.popInfoListCache.Add (infoID);
			}
		}

		/// <summary>
		/// 戦闘時のキャラの自動移動を行なうかどうか
		/// </summary>
		/// <returns><c>true</c>, if enable battle auto move was gotten, <c>false</c> otherwise.</returns>
		public bool GetEnableBattleAutoMove()
		{
			// The stored flag is inverted: a stored false means auto move is on, so an entry
			// holding the default false reads as enabled. A missing entry reads as disabled.
			for ( int i = 0; i < this.storage.charaNo.Length; i++ )
			{
				if ( this.storage.charaNo[i] == this.charaNo )
				{
					return this.storage.charaData[i].isEnableBattleAutoMove == false;
				}
			}
			
			return false; 
		}

		/// <summary>
		/// 戦闘時のキャラの自動移動を行なうかどうか
		/// </summary>
		/// <param name="flg">If set to <c>true</c> flg.</param>
		public void SetEnableBattleAutoMove( bool flg )
		{
			// Stores the negation of flg so that the getter's inversion gives flg back. Unlike the
			// getter, it writes every matching entry, not just the first, and returns nothing.
			for ( int i = 0; i < this.storage.charaNo.Length; i++ )
			{
				if ( this.storage.charaNo[i] == this.charaNo )
				{
					this.storage.charaData[i].isEnableBattleAutoMove = (!flg);
				}
			}
		}

		/// <summary>
		/// フィールド移動時のキャラの自動入力を行うかどうか
		/// </summary>
		/// <returns><c>true</c>, if enable field auto move was gotten, <c>false</c> otherwise.</returns>
		public bool GetEnableFieldAutoKeepState()
		{
			// Same inverted storage as battle auto move, but kept once on storage for the whole
			// user rather than per character.
			return storage.IsEnableFieldAutoKeepState == false;
		}

		/// <summary> 
		/// フィールド移動時のキャラの自動入力を行うかどうか
		/// </summary>		
		/// <param name="flg">If set to <c>true</c> flg.</param>	
		public void SetEnableFieldAutoKeepState( bool flg )
		{
			storage.IsEnableFieldAutoKeepState = (!flg);
		}

		/// <summary>
		/// フィールド移動時のキャラの自動移動をリロード時にONにするかどうか
		/// </summary>
		/// <returns><c>true</c>, if enable field auto move was gotten, <c>false</c> otherwise.</returns>
		public bool GetEnableFieldAutoMove()
		{
			// Stored as given, without inversion, and shared by all characters of the user.
			return storage.IsEnableFieldAutoMove;
		}

		/// <summary> 
		/// フィールド移動時のキャラの自動移動をリロード時にONにするかどうか
		/// </summary>		
		/// <param name="flg">If set to <c>true</c> flg.</param>	
		public void SetEnableFieldAutoMove( bool flg )
		{
			storage.IsEnableFieldAutoMove = flg;
		}

		/// <summary>
		/// 戦闘時のキャラの自動攻撃を行なうかどうか
		/// </summary>
		/// <returns><c>true</c>, if enable battle auto move was gotten, <c>false</c> otherwise.</returns>
		public bool GetEnableBattleAutoAttack()
		{
			// Not inverted, unlike battle auto move; a missing entry reads as disabled.
			for ( int i = 0; i < this.storage.charaNo.Length; i++ )
			{
				if ( this.storage.charaNo[i] == this.charaNo )
				{
					return this.storage.charaData[i].IsEnableBattleAutoAttack;
				}
			}
			
			return false; 
		}

		/// <summary>
		/// 戦闘時のキャラの自動攻撃を行なうかどうか
		/// </summary>
		/// <param name="flg">If set to <c>true</c> flg.</param>
		public void SetEnableBattleAutoAttack( bool flg )
		{
			// Writes every matching entry, not just the first.
			for ( int i = 0; i < this.storage.charaNo.Length; i++ )
			{
				if ( this.storage.charaNo[i] == this.charaNo )
				{
					this.storage.charaData[i].IsEnableBattleAutoAttack = flg;
				}
			}
		}

		/// <summary>
		/// 指定の広告情報を作ったかどうか
		/// </summary>
		/// <returns><c>true</c>, if information was exist, <c>false</c> otherwise.</returns>
		/// <param name="infoID">Infoid.</param>
		public bool IsContainsCache( int infoID )
		{
			// Finds only IDs saved through ManagementInfoLogSave since this object was made; the
			// saved log in storage is not consulted.
			return this.popInfoListCache.Contains(infoID);
		}
        
		/// <summary>
		/// ロード、ログインボーナスの情報取得
		/// </summary>
		/// <param name="days">ログインした日数</param>
		/// <param name="fun">最後に取得したファンポイントの数</param>
		/// <param name="meseta">最後に取得したメセタの数</param>
		/// <param name="rappy">最後に取得したラピスコインの数</param>
		/// <param name="fun_list">画面に表示しているファンポイント 0:普通の一日目 1:普通の二日目 2:普通の三日目 3:リセットの一日目 4:リセットの二日目 5:リセットの三日目</param>
		/// <param name="meseta_list">画面に表示しているメセタ 0:普通の一日目 1:普通の二日目 2:普通の三日目 3:リセットの一日目 4:リセットの二日目 5:リセットの三日目</param>
		/// <param name="rappy_list">画面に表示しているラピスコイン 0:普通の一日目 1:普通の二日目 2:普通の三日目 3:リセットの一日目 4:リセットの二日目 5:リセットの三日目</param>
		/// <param name="ticket_list">画面に表示しているEXPチケット 0:普通の一日目 1:普通の二日目 2:普通の三日目 3:リセットの一日目 4:リセットの二日目 5:リセットの三日目</param>
		/// <param name="comp">コンプリートしているかどうか</param>
		/// <param name="comp_rappy">コンプリートで受け取ったまんぼ</param>
		/// <param name="ticket_name">ログインボーナスで受けとったEXPチケットの名前</param>
		/// <param name="dorbetor_comp">90日ログインで受け取れる報酬の取得状態待ちかどうか</param>
		/// <param name="dorbetor_comp_ticket">90日ログインで受け取れる報酬</param>
		public bool LoadLoginBonus( out int days, out int fun, out ulong meseta, out int rappy, 
			out List<int> fun_list, out List<int> meseta_list, out List<int> rappy_list, 
			out List<int> ticket_list, out bool comp, out int comp_rappy, out string  ticket_name, out bool dorbetor_comp,out int dorbetor_comp_ticket, out string sg_ticket_name, out List<int> sg_ticket_list, out int dorbetor_comp_sg_ticket )
		{

			// All outputs get empty or zero values first, so callers receive non-null lists even
			// when false is returned.
			days        = 0; 
			fun         = 0;
			meseta      = 0;
			rappy       = 0;
			fun_list    = new List<int>();
			meseta_list = new List<int>();
			rappy_list  = new List<int>();
			ticket_list = new List<int>();
			comp        = false;
			comp_rappy  = 0;
			ticket_name = String.Empty;
			dorbetor_comp   = false;
			dorbetor_comp_ticket = 0;
			sg_ticket_list = new List<int>();
			dorbetor_comp_sg_ticket = 0;
			sg_ticket_name = String.Empty;

			// The stored values belong to the character last passed to StoreLoginBonus. Any other
			// current character gets the defaults and false.
			if (charaNo == storage.lastLoginCharaNo) 
			{
				days        = this.storage.charaLoginDays;
				fun         = this.storage.loginFunPoint;
				meseta      = this.storage.loginMeseta;
				rappy       = this.storage.loginRappyCoin;
				// Each list gets exactly six entries, in the slot order the parameter docs give.
				fun_list.Add(storage.loginBonusListFun0);
				fun_list.Add(storage.loginBonusListFun1);
				fun_list.Add(storage.loginBonusListFun2);
				fun_list.Add(storage.loginBonusListFun3);
				fun_list.Add(storage.loginBonusListFun4);
				fun_list.Add(storage.loginBonusListFun5);

				meseta_list.Add(storage.loginBonusListMeseta0);
				meseta_list.Add(storage.loginBonusListMeseta1);
				meseta_list.Add(storage.loginBonusListMeseta2);
				meseta_list.Add(storage.loginBonusListMeseta3);
				meseta_list.Add(storage.loginBonusListMeseta4);
				meseta_list.Add(storage.loginBonusListMeseta5);

				rappy_list.Add(storage.loginBonusListRappyMedal0);
				rappy_list.Add(storage.loginBonusListRappyMedal1);
				rappy_list.Add(storage.loginBonusListRappyMedal2);
				rappy_list.Add(storage.loginBonusListRappyMedal3);
				rappy_list.Add(storage.loginBonusListRappyMedal4);
				rappy_list.Add(storage.loginBonusListRappyMedal5);

				ticket_list.Add(storage.loginBonusListExpTicket0);
				ticket_list.Add(storage.loginBonusListExpTicket1);
				ticket_list.Add(storage.loginBonusListExpTicket2);
				ticket_list.Add(storage.loginBonusListExpTicket3);
				ticket_list.Add(storage.loginBonusListExpTicket4);
				ticket_list.Add(storage.loginBonusListExpTicket5);

				comp        = storage.loginBonusComplete;
				comp_rappy  = storage.loginBonusCompleteRappyMedal;
				dorbetor_comp   = storage.dorbetorIdLoginBonusComplete;
				dorbetor_comp_ticket = storage.dorbetorIdLoginBonusCompleteExpTicket;
				ticket_name = storage.loginBonusListTicketName;

				sg_ticket_list.Add( storage.loginBonusListSGTicket0 );
				sg_ticket_list.Add( storage.loginBonusListSGTicket1 );
				sg_ticket_list.Add( storage.loginBonusListSGTicket2 );
				sg_ticket_list.Add( storage.loginBonusListSGTicket3 );
				sg_ticket_list.Add( storage.loginBonusListSGTicket4 );
				sg_ticket_list.Add( storage.loginBonusListSGTicket5 );
				dorbetor_comp_sg_ticket = storage.dorbetorIdLoginBonusCompleteSGTicket; 
				sg_ticket_name = storage.loginBonusListSGTicketName;

				// true needs a non-zero fun, meseta or rappy value; the lists, tickets and
				// completion flags don't count. With all three at 0, even comp true still returns
				// false.
				bool ret = meseta != 0 || rappy != 0 || fun != 0;
				return ret;
			}

			return false;
		}
		
		/// <summary>
		/// ロード、ログインボーナスのの情報書き込み
		/// </summary>
		/// <param name="days">ログインした日数</param>
		/// <param name="fun">最後に取得したファンポイントの数</param>
		/// <param name="meseta">最後に取得したメセタの数</param>
		/// <param name="rappy">最後に取得したラピスコインの数</param>
		/// <param name="fun_list">画面に表示しているファンポイント 0:普通の一日目 1:普通の二日目 2:普通の三日目 3:リセットの一日目 4:リセットの二日目 5:リセットの三日目</param>
		/// <param name="meseta_list">画面に表示しているメセタ 0:普通の一日目 1:普通の二日目 2:普通の三日目 3:リセットの一日目 4:リセットの二日目 5:リセットの三日目</param>
		/// <param name="rappy_list">画面に表示しているラピスコイン 0:普通の一日目 1:普通の二日目 2:普通の三日目 3:リセットの一日目 4:リセットの二日目 5:リセットの三日目</param>
		/// <param name="ticket_list">画面に表示しているEXPチケット 0:普通の一日目 1:普通の二日目 2:普通の三日目 3:リセットの一日目 4:リセットの二日目 5:リセットの三日目</param>
		/// <param name="comp">コンプリートしているかどうか</param>
		/// <param name="comp_rappy">コンプリートで受け取ったまんぼ</param>
		/// <param name="ticket_name">ログインボーナスで受けとったEXPチケットの名前</param>
		/// <param name="dorbetor_comp">90日ログインで受け取れる報酬の取得状態待ちかどうか</param>
		/// <param name="dorbetor_comp_ticket">90日ログインで受け取れる報酬</param>
		public void StoreLoginBonus(
				int days, int fun, ulong meseta, int rappy, 
				List<int> fun_list, List<int> meseta_list, List<int> rappy_list, List<int> ticket_list, 
				bool comp, int comp_rappy, string ticket_name, bool dorbetor_comp, int dorbetor_comp_ticket, string sg_ticket_name, List<int> sg_ticket_list, int dorbetor_comp_sg_ticket)
		{
			// Records the current character as owner, so LoadLoginBonus returns these values only
			// to that character.
			storage.lastLoginCharaNo = charaNo;
			storage.charaLoginDays   = days;
			storage.loginFunPoint    = fun;
			storage.loginMeseta      = meseta;
			storage.loginRappyCoin   = rappy;

			// Lists shorter than six are padded with 0, and extra entries are ignored. fun_list
			// [10, 20] stores 10 and 20 in slots 0 and 1 and 0 in slots 2 to 5. The lists must not
			// be null, since Count is read.
			storage.loginBonusListFun0    = 0 >= fun_list.Count ? 0 : fun_list[0];
			storage.loginBonusListFun1    = 1 >= fun_list.Count ? 0 : fun_list[1];
			storage.loginBonusListFun2    = 2 >= fun_list.Count ? 0 : fun_list[2];
			storage.loginBonusListFun3    = 3 >= fun_list.Count ? 0 : fun_list[3];
			storage.loginBonusListFun4    = 4 >= fun_list.Count ? 0 : fun_list[4];
			storage.loginBonusListFun5    = 5 >= fun_list.Count ? 0 : fun_list[5];

			storage.loginBonusListMeseta0 = 0 >= meseta_list.Count ? 0 : meseta_list[0];
			storage.loginBonusListMeseta1 = 1 >= meseta_list.Count ? 0 : meseta_list[1];
			storage.loginBonusListMeseta2 = 2 >= meseta_list.Count ? 0 : meseta_list[2];
			storage.loginBonusListMeseta3 = 3 >= meseta_list.Count ? 0 : meseta_list[3];
			storage.loginBonusListMeseta4 = 4 >= meseta_list.Count ? 0 : meseta_list[4];
			storage.loginBonusListMeseta5 = 5 >= meseta_list.Count ? 0 : meseta_list[5];

			storage.loginBonusListRappyMedal0 = 0 >= rappy_list.Count ? 0 : rappy_list[0];
			storage.loginBonusListRappyMedal1 = 1 >= rappy_list.Count ? 0 : rappy_list[1];
			storage.loginBonusListRappyMedal2 = 2 >= rappy_list.Count ? 0 : rappy_list[2];
			storage.loginBonusListRappyMedal3 = 3 >= rappy_list.Count ? 0 : rappy_list[3];
			storage.loginBonusListRappyMedal4 = 4 >= rappy_list.Count ? 0 : rappy_list[4];
			storage.loginBonusListRappyMedal5 = 5 >= rappy_list.Count ? 0 : rappy_list[5];

			storage.loginBonusListExpTicket0 = 0 >= ticket_list.Count ? 0 : ticket_list[0];
			storage.loginBonusListExpTicket1 = 1 >= ticket_list.Count ? 0 : ticket_list[1];
			storage.loginBonusListExpTicket2 = 2 >= ticket_list.Count ? 0 : ticket_list[2];
			storage.loginBonusListExpTicket3 = 3 >= ticket_list.Count ? 0 : ticket_list[3];
			storage.loginBonusListExpTicket4 = 4 >= ticket_list.Count ? 0 : ticket_list[4];
			storage.loginBonusListExpTicket5 = 5 >= ticket_list.Count ? 0 : ticket_list[5];

			storage.loginBonusComplete           = comp;
			storage.loginBonusCompleteRappyMedal = comp_rappy;
			storage.dorbetorIdLoginBonusComplete     = dorbetor_comp;
			storage.dorbetorIdLoginBonusCompleteExpTicket = dorbetor_comp_ticket;
			storage.loginBonusListTicketName     = ticket_name; 
			storage.loginBonusListSGTicket0 = 0 >= sg_ticket_list.Count ? 0 : sg_ticket_list[0];
			storage.loginBonusListSGTicket1 = 1 >= sg_ticket_list.Count ? 0 : sg_ticket_list[1];
			storage.loginBonusListSGTicket2 = 2 >= sg_ticket_list.Count ? 0 : sg_ticket_list[2];
			storage.loginBonusListSGTicket3 = 3 >= sg_ticket_list.Count ? 0 : sg_ticket_list[3];
			storage.loginBonusListSGTicket4 = 4 >= sg_ticket_list.Count ? 0 : sg_ticket_list[4];
			storage.loginBonusListSGTicket5 = 5 >= sg_ticket_list.Count ? 0 : sg_ticket_list[5];
			storage.dorbetorIdLoginBonusCompleteSGTicket = dorbetor_comp_sg_ticket;
		    storage.loginBonusListSGTicketName = sg_ticket_name;
		}

		/// <summary>
		/// ロビーに表示するファン数と受け取ったファン数と名前を読み込む
		/// </summary>
		/// <param name="supportNum">ファン数</param>
		/// <param name="receiveFunTotal">受け取ったファン数</param>
		/// <param name="lastSupportedCharaName">キャラ名</param>
		public bool LoadLobbySupportInfo( out int supportNum, out int receiveFunTotal, out string lastSupportedCharaName )
		{
			// User-wide values, not per character.
			supportNum = storage.supportNum;
			receiveFunTotal = storage.receiveFunTotal;
			lastSupportedCharaName = storage.lastSupportedCharaName;

			// true when any of the three holds data; a null or empty name counts as no data.
			bool ret = supportNum != 0 || receiveFunTotal != 0 || !String.IsNullOrEmpty(lastSupportedCharaName);
			return ret;
		}
		
		/// <summary>
		/// ロビーに表示するファン数と受け取ったファン数と名前を格納する
		/// </summary>
		/// <param name="supportNum">ファン数</param>
		/// <param name="receiveFunTotal">受け取ったファン数</param>
		/// <param name="lastSupportedCharaName">キャラ名</param>
		public void StoreLobbySupportInfo( int supportNum, int receiveFunTotal, string lastSupportedCharaName )
		{
			storage.supportNum = supportNum;
			storage.receiveFunTotal = receiveFunTotal;
			storage.lastSupportedCharaName = lastSupportedCharaName;
		}

		/// <summary>
		/// PlayEventParameterの取得
		/// </summary>
		/// <returns>The play event parameter.</returns>
		public PlayEventParameter GetPlayEventParameter(PlayEventRequestType _type = PlayEventRequestType.Default)
		{
			for (int i = 0; i < this.storage.charaNo.Length; i++ )
			{
				if ( this.storage.charaNo[i] != this.charaNo )
					continue;

				// A pending single parameter with a non-zero weapon ID is first moved to the end
				// of the queue and its slot reset, so it is served after the events queued before
				// it. playEventParameterList must be non-null.
				if (this.storage.charaData[i].playEventParameter != null && this.storage.charaData[i].playEventParameter.eventWeaponoidID != 0)
				{
					this.storage.charaData[i].playEventParameterList.Add(this.storage.charaData[i].playEventParameter);
					this.storage.charaData[i].playEventParameter = new PlayEventParameter();
				}

				// An empty queue returns the ReturnEventEnd result, which is also the value given
				// in every other case where nothing is found.
				if (this.storage.charaData[i].playEventParameterList.Count == 0)
					return new PlayEventParameter().ReturnEventEnd();

				switch (_type)
				{
				case PlayEventRequestType.Default:
					//先頭の値を返して削除
					var param = this.storage.charaData[i].playEventParameterList.First();
					this.storage.charaData[i].playEventParameterList.Remove(param);
					return param;
				case PlayEventRequestType.isBondsUP:
					//同じ武器の物が連続して呼ばれないようにする為の細工
					return this.storage.charaData[i].playEventParameterList.Find(_x => _x.isBondsUP == true) ?? new PlayEventParameter().ReturnEventEnd();
				case PlayEventRequestType.isTrue:

					// Peeks only: GetPlayEvent picks by priority and nothing is removed.
					int playEvent = GetPlayEvent(i);

					return (playEvent != -1) ? this.storage.charaData[i].playEventParameterList[playEvent] : new PlayEventParameter().ReturnEventEnd();

				case PlayEventRequestType.isRoot:

					// Picks by the same priority as isTrue, but removes the chosen entry.
					int playEventRemove = GetPlayEvent(i);

					if (playEventRemove == -1)
						return new PlayEventParameter().ReturnEventEnd();

					var returnParam = this.storage.charaData[i].playEventParameterList[playEventRemove];
					this.storage.charaData[i].playEventParameterList.RemoveAt(playEventRemove);
					return returnParam;
				}
			}
			// Also reached for a request type the switch doesn't list, since that case falls
			// through to the next loop pass.
			return new PlayEventParameter().ReturnEventEnd();
		}
		/// <summary>
		/// isSideStory→isBondsUP→isEnforceMax の順で再生eventを決める
		/// </summary>
		/// <param name="_dataNum"></param>
		/// <returns>再生するevent</returns>
		private int GetPlayEvent(int _dataNum)
		{
			// Picks side story first, then bonds up, then enforce max, with the lowest index
			// winning within a kind. For [isEnforceMax, isBondsUP, isSideStory] it returns 2; with
			// no side story it returns 1; if no flag is set anywhere it returns -1.
			int indexID = -1;

			indexID = this.storage.charaData[_dataNum].playEventParameterList.FindIndex(_x => _x.isSideStory == true);


			if (indexID != -1)
				return indexID;

			indexID = this.storage.charaData[_dataNum].playEventParameterList.FindIndex(_x => _x.isBondsUP == true);

			if (indexID != -1)
				return indexID;

			indexID = this.storage.charaData[_dataNum].playEventParameterList.FindIndex(_x => _x.isEnforceMax == true);

			return indexID;
		}

		/// <summary>
		/// PlayEventParameterの設定
		/// </summary>
		/// <returns>The play event parameter.</returns>
		public void SetPlayEventParameter(PlayEventParameter _parameter , bool _topFlg = false)
		{
			// Writes every matching entry. A non-zero weapon ID adds the parameter to the queue,
			// at the front when _topFlg is true so that Default retrieval returns it next. A
			// weapon ID of 0 empties the queue and drops every pending event.
			for (int i = 0; i < this.storage.charaNo.Length; i++ )
			{
				if ( this.storage.charaNo[i] != this.charaNo )
					continue;

				//武器強化で
				if (_parameter.eventWeaponoidID != 0) 
				{
					//絶殺強化の場合武器パーフェクト
					if (_topFlg) 
					{
						//先頭に差し込む
						this.storage.charaData [i].playEventParameterList.Insert (0, _parameter);
					}
					else 
					{
						//数字が変わっただけならリストに入れる
						this.storage.charaData[i].playEventParameterList.Add(_parameter);
					}
				}
				else
				{
					//なぜか武器IDが0で返ってきたらキューを空にする
					this.storage.charaData[i].playEventParameterList.Clear();
				}
			}
		}

		/// <summary>
		/// チュートリアルダイアログを表示を誘発すべきかどうか
		/// </summary>
		/// <returns><c>true</c>, if chara was masked, <c>false</c> otherwise.</returns>
		public bool IsShownTutorialDialog()
		{
			// Both tutorial dialog methods do nothing unless the static IsDebugMode is true;
			// otherwise this one returns false.
			if (!IsDebugMode)
			{
				return false;
			}
			if ( this.storage.charaNo != null )
			{
				for (int i=0; i<this.storage.charaNo.Length; i++)
				{
					if (this.storage.charaNo[i] == this.charaNo)
					{
						// The flag lives in reserved0 of the character's entry.
						return this.storage.charaData[i].reserved0;
					}
				}
			}
			return false;
		}
		/// <summary>
		/// チュートリアルダイアログが表示済みに
		/// </summary>
		/// <returns><c>true</c>, if chara was masked, <c>false</c> otherwise.</returns>
		public bool DoneTutorialDialog()
		{
			// Same debug gate as IsShownTutorialDialog.
			if (!IsDebugMode)
			{
				return false;
			}
			if ( this.storage.charaNo != null )
			{
				for (int i=0; i<this.storage.charaNo.Length; i++)
				{
					if (this.storage.charaNo[i] == this.charaNo)
					{
						this.storage.charaData[i].reserved0 = true;
					}
				}
				// Returns true whenever charaNo is non-null, whether or not an entry matched and
				// was marked.
				return true;
			}
			return false;
		}

		/// <summary> 
		/// 武器カテゴリーの取得.
		/// </summary>
		/// <returns>The weaponoid list view select category.</returns>
		public int GetWeaponoidListViewSelectCategory()
		{
			for (int i = 0; i < this.storage.charaNo.Length; i++ )
			{
				if ( this.storage.charaNo[i] == this.charaNo )
				{
					return this.storage.charaData[i].WeaponoidListViewSelectCategory;
				}
			}
			// 0 is returned when no entry matches.
			return 0;
		}

		/// <summary> 
		/// 武器カテゴリーの選択.
		/// </summary>
		/// <param name="category">Category.</param>
		public void SetWeaponoidListViewSelectCategory(int category)
		{
			for (int i = 0; i < this.storage.charaNo.Length; i++ )
			{
				if ( this.storage.charaNo[i] == this.charaNo )
				{
					this.storage.charaData[i].WeaponoidListViewSelectCategory = category;
					break;
				}
			}
		}

		/// <summary>
		/// ユーザオプションのパレット表示を取得
		/// </summary>
		public OptionViewModeParamaeter GetOptionViewModeParameter()
		{
			// Returns the stored object itself when one is set. Otherwise it returns a new default
			// that isn't stored, so changes to it persist only after SetOptionViewModeParameter.
			if (this.storage.charaNo == null)
				return new OptionViewModeParamaeter();

			for (int i = 0; i < this.storage.charaNo.Length; i++)
			{
				if (this.storage.charaNo[i] == this.charaNo)
				{
					if (this.storage.charaData[i].optionViewModeParameter == null)
						return new OptionViewModeParamaeter();

					return this.storage.charaData[i].optionViewModeParameter;
				}
			}
			return new OptionViewModeParamaeter();
		}

		/// <summary>
		/// ユーザオプションのパレット表示を設定
		/// </summary>
		public void SetOptionViewModeParameter(OptionViewModeParamaeter _parameter)
		{

			if (this.storage.charaNo == null)
				return ;

			for (int i = 0; i < this.storage.charaNo.Length; i++)
			{
				if (this.storage.charaNo[i] == this.charaNo)
				{
					// Writes every matching entry. A null parameter is accepted and later reads
					// back as a new default.
					this.storage.charaData[i].optionViewModeParameter = _parameter;
				}
			}

		}

		/// <summary>
		/// 強化画面のユーザのソート順を取得
		/// </summary>
		public ItemGrindListSortParameter GetItemGrindListSortParameter()
		{
			if (this.storage.charaNo == null)
				return new ItemGrindListSortParameter();
			
			for (int i = 0; i < this.storage.charaNo.Length; i++)
			{
				if (this.storage.charaNo[i] == this.charaNo)
				{
					// Like the option view getter, a missing value returns a new default that
					// isn't kept in storage.
					if (this.storage.charaData[i].itemGrindListSortParameter == null)
						return new ItemGrindListSortParameter();
					
					return this.storage.charaData[i].itemGrindListSortParameter;
				}
			}

			return new ItemGrindListSortParameter();
		}

		/// <summary>
		/// 強化画面のユーザのソート順を設定
		/// </summary>
		public void SetItemGrindListSortParmeter(ItemGrindListSortParameter _param)
		{	
			if (this.storage.charaNo == null)
				return ;
			
			for (int i = 0; i < this.storage.charaNo.Length; i++)
			{
				if (this.storage.charaNo[i] == this.charaNo)
				{
					this.storage.charaData[i].itemGrindListSortParameter = _param;
				}
			}
		}

        /// <summary>
        /// 公式コスチュームを最後にダウンロードした日時の更新
        /// </summary>
        public void UpdateLastCostumeDownloadDate()
        {
            // Local time in ticks, the unit that MakeCostumeDownloadDate compares against.
            this.storage.LastCostumeDownloadDate = System.DateTime.Now.Ticks;
        }

        /// <summary>
        /// ダウンロード日時表記
        /// CacheClearした時は表示しない
        /// 公式コスチュームをダウンロードしてない時も表示しない
        /// </summary>
        /// <param name="lastCacheClearDate">CacheClearした最終日時</param>
        public string MakeCostumeDownloadDate(long lastCacheClearDate)
        {
            // Blank text when no download is recorded (0) or the download is older than
            // lastCacheClearDate, which must also be in ticks. Equal times still show the date.
            if (this.storage.LastCostumeDownloadDate == 0 ||
                this.storage.LastCostumeDownloadDate < lastCacheClearDate)
            {
                return Contents.Text.Database.GetString_UI( "friend_charamake_dl_timestamp_blank" );
            }

            System.DateTime dateTime = new System.DateTime( this.storage.LastCostumeDownloadDate );

            // Fills the placeholders with zero-padded fields: month 3 gives "03", hour 9 gives
            // "09", and the year is padded to four digits. Placeholders missing from the UI text
            // are simply not replaced.
            return 
            Contents.Text.Database.GetString_UI( "friend_charamake_dl_timestamp" )
                .Replace( "<%year>", dateTime.Year.ToString("0000") )
                .Replace( "<%month>", dateTime.Month.ToString("00") )
                .Replace( "<%day>", dateTime.Day.ToString("00") )
                .Replace( "<%hour>", dateTime.Hour.ToString("00") )
                .Replace( "<%minute>", dateTime.Minute.ToString("00") )
                ;
        }
	}
}
