/*
 * Tests for the encrypted save files. They cover the system, account and contents-cache files
 * written at the first start and read at the next, per-user data with favourite palettes and sort
 * filters, and the reset to defaults when a file can't be decrypted. Each test either starts the
 * host, which supplies the key and IV the files are sealed with, or builds a UserData on its own.
 * Filer's key and IV are static settings that some tests change.
 */
using System.IO;
using System.Text;
using Definition.Item;
using Parameter.Chip;
using Parameter.Item;
using SaveData;
using Xunit;
using UserData = SaveData.UserData;

namespace Game.Tests
{
	public class SaveDataTests
	{
		/// <summary>
		/// Files live in an sd folder under the given base path.
		/// </summary>
		private static string SdFile(string folder, string name)
		{
			return Path.Combine(folder + "/sd", name);
		}

		private static UserData NewUser()
		{
			UserData user = new UserData();
			// Character 3 is the second entry of charaNo, so its data goes to charaData[1];
			// charaData[0] belongs to character 1.
			user.Setup(42, 3);
			user.storage.charaNo = new[] { 1, 3 };
			user.storage.charaData = new CharaData[2];
			return user;
		}

		[Fact]
		public void TheFirstStartCreatesEncryptedFilesAndTheSecondLoadsThemBack()
		{
			GameHost.Start();
			string system = SdFile(Filer.applicationPersistentDataPath, "FileSy.dat");
			Assert.Contains("GameMain: SystemData created FileSy.dat", GameHost.Log);
			Assert.Contains("GameMain: AccountData created FileAc.dat", GameHost.Log);
			Assert.Contains("GameMain: ContentsCacheData created FileCo.dat", GameHost.Log);
			Assert.True(File.Exists(SdFile(Filer.applicationPersistentDataPath, "FileAc.dat")));
			// The contents cache goes to the temporary cache path, and the other two files to the
			// persistent path.
			Assert.True(File.Exists(SdFile(Filer.applicationTemporaryCachePath, "FileCo.dat")));
			string bytes = Encoding.UTF8.GetString(File.ReadAllBytes(system));
			// Neither the storage type's name nor xml appears in the file, so its content is not
			// stored as plain text.
			Assert.DoesNotContain("SystemStorage", bytes);
			Assert.DoesNotContain("xml", bytes);

			GameMain.Instance.SystemData.storage.BGMVolume = 0.25f;
			GameMain.Instance.SystemData.Save();
			GameMain.Instance.AccountData.storage.characterName = "Rena";
			GameMain.Instance.AccountData.Save();
			GameMain.Instance.ContentsCacheData.storage.version = "3_1";
			GameMain.Instance.ContentsCacheData.storage.contents = new byte[] { 7, 0, 9 };
			GameMain.Instance.ContentsCacheData.Save();

			GameHost.Start(keepData: true);

			Assert.Contains("GameMain: SystemData loaded FileSy.dat", GameHost.Log);
			Assert.Contains("GameMain: ContentsCacheData loaded FileCo.dat", GameHost.Log);
			Assert.False(SystemError.IsSystemError);
			Assert.Equal(0.25f, GameMain.Instance.SystemData.storage.BGMVolume);
			// PushSettingFlag was never set here, so 2 is its default, kept through the save and
			// the load.
			Assert.Equal(2, GameMain.Instance.SystemData.storage.PushSettingFlag);
			Assert.Equal("Rena", GameMain.Instance.AccountData.storage.characterName);
			Assert.Equal("3_1", GameMain.Instance.ContentsCacheData.storage.version);
			Assert.Equal(new byte[] { 7, 0, 9 }, GameMain.Instance.ContentsCacheData.storage.contents);

			// A save whose write fails keeps the file it would have replaced.
			Filer.cryptoKey = "0123456789abcdef0123456789abcde";
			GameMain.Instance.AccountData.storage.characterName = "Mio";
			GameMain.Instance.AccountData.Save();
			Filer.cryptoKey = "0123456789abcdef0123456789abcdef";
			// The key is one character shorter than the 32 used elsewhere. Once it is put back,
			// the file still holds the earlier name.
			Assert.Equal("Rena", ((AccountStorage)Filer.Load("FileAc.dat", typeof(AccountStorage), true)).characterName);
		}

		[Fact]
		public void UserDataKeepsAFavouritePaletteAndAChipSortFilterAndStoresTheDefaults()
		{
			GameHost.Start();
			UserData user = NewUser();
			EquipmentPalette palette = user.initializeParameterEquipment(4);
			palette.Weapon.ItemNO = 77;
			Assert.True(user.SetFavoriteEquipmentPalette(palette, 4));
			ChipSortFilterInfo sortFilter = new ChipSortFilterInfo { sortType = ChipSortType.RarityAsc };
			sortFilter.filterType.Add(FilterType.Ice);
			Assert.True(user.SetSortFilter(SortFilterScene.ChipDepot, sortFilter));
			TradeItemSortInfo tradeSort;
			TradeItemFilterInfo tradeFilter;
			// Asking for the trade sort and filter creates their defaults, and the save then
			// stores them.
			user.GetTradeSortFilter(out tradeSort, out tradeFilter);
			user.Save();

			UserData loaded = new UserData();
			loaded.Setup(42, 3);
			Assert.True(loaded.Exists());
			loaded.Load();

			EquipmentPalette saved;
			Assert.True(loaded.GetFavoriteEquipmentPalette(4, out saved));
			Assert.Equal(77, saved.Weapon.ItemNO);
			EquipmentPalette empty;
			loaded.GetFavoriteEquipmentPalette(2, out empty);
			// An unset favourite still yields a palette whose child chips carry the requested
			// number, 2.
			Assert.All(empty.ChildrenChip, c => Assert.Equal(2, c.paletteNo));
			ChipSortFilterInfo readBack;
			Assert.True(loaded.GetSortFilter(SortFilterScene.ChipDepot, out readBack));
			Assert.Equal(ChipSortType.RarityAsc, readBack.sortType);
			Assert.Equal(FilterType.Ice, Assert.Single(readBack.filterType));
			Assert.Equal(TradeItemSortType.Category, loaded.storage.charaData[1].tradeItemSortInfo.sortType);
			Assert.NotNull(loaded.storage.charaData[1].tradeItemFilterInfo);
			// Character 1's data was never touched, so it has no favourite palettes.
			Assert.Null(loaded.storage.charaData[0].favoriteEquipmentPalettes);
		}

		[Fact]
		public void ChipSortFilterScenesStartWithTheirOwnSortAndAnUnknownCharacterGetsNothing()
		{
			UserData user = NewUser();
			ChipSortFilterInfo info;

			Assert.True(user.GetSortFilter(SortFilterScene.ChipLab, out info));
			Assert.Equal(ChipSortType.Category, info.sortType);
			user.GetSortFilter(SortFilterScene.ChildChip, out info);
			Assert.Equal(ChipSortType.SlotCostDesc, info.sortType);
			user.GetSortFilter(SortFilterScene.TradeShop, out info);
			Assert.Equal(ChipSortType.Min, info.sortType);
			// The character holds 14 chip sort-filter entries.
			Assert.Equal(14, user.storage.charaData[1].chipSortFilterInfo.Length);

			// Character 9 is not in charaNo, so reads return false with null and writes fail.
			user.Setup(42, 9);
			Assert.False(user.GetSortFilter(SortFilterScene.ChipLab, out info));
			Assert.Null(info);
			Assert.False(user.SetFavoriteEquipmentPalette(new EquipmentPalette(), 0));
		}

		[Fact]
		public void AFileSealedUnderAnotherKeyFailsToLoadAndIsRewrittenWithDefaults()
		{
			GameHost.Start();
			SystemData system = GameMain.Instance.SystemData;
			system.storage.SoundOn = false;
			// The file is saved under another IV; reading with that same IV still works, as the
			// next line shows.
			Filer.cryptoIv = "0000000000000000fedcba9876543210";
			system.Save();
			Assert.False(((SystemStorage)Filer.Load("FileSy.dat", typeof(SystemStorage), true)).SoundOn);
			try
			{
				GameHost.Start(keepData: true);

				// The restart can't read the file, so it sets defaults, rewrites the file and
				// raises CODE_0204, while the account file still loads.
				Assert.Contains("GameMain: SystemData not loaded FileSy.dat, defaults set", GameHost.Log);
				Assert.Contains("GameMain: AccountData loaded FileAc.dat", GameHost.Log);
				Assert.Contains("GameMain: SystemError CODE_0204 raised while loading the save data", GameHost.Log);
				Assert.DoesNotContain("SystemData loaded", GameHost.Log);
				Assert.Equal(SystemErrorCode.UID.CODE_0204, SystemError.ErrorCode);
				Assert.True(GameMain.Instance.SystemData.storage.SoundOn);
				Assert.True(((SystemStorage)Filer.Load("FileSy.dat", typeof(SystemStorage), true)).SoundOn);
			}
			finally
			{
				// Clears the flag for later tests that don't begin with a start.
				SystemError.IsSystemError = false;
			}
		}
	}
}
