/*
 * Integration tests for the general contents database. They save each of the five content kinds as
 * files, restart the host with the files kept, and read both the start's console log and the
 * deployed databases. Helpers from AssetBundleTests and ContentsTests build the files' bytes. Save
 * writes one kind and fails the test if saving fails. ReleaseAll empties the five databases, so
 * whatever is found after a restart comes from that start.
 */
using Contents;
using Xunit;
using static Game.Tests.AssetBundleTests;
using static Game.Tests.ContentsTests;
using General = Contents.General.Database;

namespace Game.Tests
{
	public class GeneralTests
	{
		/// <summary>
		/// The five kinds, in the same order as the version arrays checked below.
		/// </summary>
		private static readonly ContentsID[] All = { ContentsID.AssetBundle, ContentsID.Regulation, ContentsID.ModelAssign, ContentsID.Text, ContentsID.Story };

		private static void Save(ContentsID id, byte[] content)
		{
			General.CreateGeneralFromMemory(id, content);
			Assert.True(General.SaveFromDatabase(id));
		}

		private static void SaveAssetBundle()
		{
			Save(ContentsID.AssetBundle, Content("1_3", Ab(AssetBundleID.Icon_Weapon, Icons(new Contents.AssetBundle.Icon_Weapon.Information { Number = 5, Filename = "w5" }))));
		}

		private static void ReleaseAll()
		{
			Contents.AssetBundle.Database.Release();
			Contents.Regulation.Database.Release();
			Contents.ModelAssign.Database.Release();
			Contents.Text.Database.Release();
			Contents.Story.Database.Release();
		}

		[Fact]
		public void TheStartDeploysTheSavedContentsOfAllFiveKindsAndLogsTheirVersions()
		{
			GameHost.Start();
			SaveAssetBundle();
			var levels = new Contents.Regulation.Enemy_BaseParameter.Format { Information = new[] { new Contents.Regulation.Enemy_BaseParameter.Information { Level = 1 } } };
			Save(ContentsID.Regulation, Content("4_2", Table((int)Contents.Regulation.RegulationID.ENEMY_BASEPARAMETER, 0, levels)));
			var hair = new Contents.ModelAssign.Costume.Format { Information = new[] { new Contents.ModelAssign.Costume.Information { Assign = 7 } } };
			Save(ContentsID.ModelAssign, Content("2_1", Table((int)ModelAssignID.COSTUME_HAIR, 0, hair)));
			Save(ContentsID.Text, Content("3_12", Table((int)TextID.UI, 0, Ui("shop", "Shop"))));
			var titles = new Contents.Story.Title.Format { Information = new[] { new Contents.Story.Title.Information { TitleID = 0, TitleList = new[] { "Prologue" } } } };
			Save(ContentsID.Story, Content("5_0", Table(7, 1, titles)));
			ReleaseAll();

			// Keeping the folder makes this start a relaunch that reads back the files saved
			// above.
			GameHost.Start(keepData: true);

			foreach (string line in new[] { "AssetBundle version 1_3", "Regulation version 4_2", "ModelAssign version 2_1", "Text version 3_12", "Story version 5_0" })
			{
				Assert.Contains("GameMain: contents " + line + " deployed", GameHost.Log);
			}
			Assert.All(All, id => Assert.True(General.IsDeploy(id)));
			Assert.Equal("w5", Contents.AssetBundle.Database.GetInformation_IconWeapon(5).Filename);
			Assert.Equal("Prologue", Contents.Story.Database.GetInformation_Title_Story((StoryID)7, 0, 0));

			// A file that repeats a table is not deployed in part.
			Save(ContentsID.ModelAssign, Content("2_2", Table((int)ModelAssignID.COSTUME_HAIR, 0, hair), Table((int)ModelAssignID.COSTUME_HAIR, 0, hair)));
			GameHost.Start(keepData: true);
			Assert.Contains("GameMain: contents ModelAssign version 2_2 not deployed", GameHost.Log);
			// The lookup is null after the failed deploy, so no table of the repeated file is
			// found.
			Assert.Null(Contents.ModelAssign.Database.Get<Contents.ModelAssign.Costume.Format>(ModelAssignID.COSTUME_HAIR));
		}

		[Fact]
		public void FileVersionsAgainstANewerServerVersionTellWhichContentsToDownload()
		{
			GameHost.Start();
			SaveAssetBundle();
			Save(ContentsID.Text, Content("3_12", Table((int)TextID.UI, 0, Ui("shop", "Shop"))));

			// Kinds that were never saved report the version "_".
			Version mine = General.GetFileVersion();
			Version server = Version.ToVersion("{\"AssetBundle\":\"1_4\",\"Regulation\":\"4_2\",\"ModelAssign\":\"_\",\"Text\":\"3_12\",\"Story\":\"5_0\"}");

			Assert.Equal(new[] { "1_3", "_", "_", "3_12", "_" }, new[] { mine.AssetBundle, mine.Regulation, mine.ModelAssign, mine.Text, mine.Story });
			// Against the server, true marks a kind whose version matches: ModelAssign (_ against
			// _) and Text (3_12). AssetBundle (1_3 against 1_4), and Regulation and Story with
			// nothing saved, are false; these are the ones to download.
			Assert.Equal(new[] { false, false, true, true, false }, General.VersionCheck(mine, server, false));
			// With the last argument true, even identical versions give all false.
			Assert.Equal(new bool[5], General.VersionCheck(mine, mine, true));
		}

		[Fact]
		public void TheStartNamesContentsNotSavedAndAfterDeleteFileAllFindsNone()
		{
			GameHost.Start();
			Assert.Contains("GameMain: no contents saved yet", GameHost.Log);
			SaveAssetBundle();

			GameHost.Start(keepData: true);
			Assert.Contains("GameMain: contents AssetBundle version 1_3 deployed", GameHost.Log);
			Assert.Contains("GameMain: contents Story not saved", GameHost.Log);

			// After every saved file is deleted, the next start finds nothing and no kind is
			// deployed.
			General.DeleteFileAll();
			GameHost.Start(keepData: true);
			Assert.Contains("GameMain: no contents saved yet", GameHost.Log);
			Assert.False(General.IsDeploy(ContentsID.AssetBundle));
			Assert.Equal(string.Empty, General.GetFileHash(ContentsID.AssetBundle));
		}
	}
}
