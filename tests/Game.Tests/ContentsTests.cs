/*
 * Builds content files in memory for the content databases and checks how they load, save, deploy
 * and answer lookups. Proto serializes with protobuf-net, Table wraps one serialized format with
 * its assign and type numbers, and Content wraps the tables with a version string.
 * AssetBundleTests reuses these helpers. The text tests run CreateGeneralFromMemory,
 * SaveFromDatabase and Deploy in that order, and the restart and hash tests read back the masked
 * file that the save wrote.
 */
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using Contents;
using Contents.Text.Assign;
using Xunit;
using BaseDb = Contents.Base.Database;
using GeneralFormat = Contents.General.Format;
using MaDb = Contents.ModelAssign.Database;
using StoryDb = Contents.Story.Database;
using Table = Contents.General.Information;
using TextDb = Contents.Text.Database;

namespace Game.Tests
{
	public class ContentsTests
	{
		internal static byte[] Proto<T>(T value)
		{
			using (var stream = new MemoryStream())
			{
				// ToArray copies the bytes out before the stream is disposed.
				ProtoBuf.Serializer.Serialize(stream, value);
				return stream.ToArray();
			}
		}

		// The type numbers are the order of each content's tables in Contents.General.Identify.
		internal static Table Table<T>(int assign, int type, T format)
		{
			// Buffers holds the inner format already serialized, so the outer General.Format
			// carries it as opaque bytes.
			return new Table { AssignID = assign, TypeID = type, Buffers = Proto(format) };
		}

		internal static byte[] Content(string version, params Table[] tables)
		{
			return Proto(new GeneralFormat { Version = version, Information = tables });
		}

		internal static Contents.Text.UI.Format Ui(string key, string text)
		{
			return new Contents.Text.UI.Format { Information = new[] { new Contents.Text.UI.Information { Assign = new TypeString { Param = key }, Text = text } } };
		}

		private static Contents.Text.Name.Format Names(int id, string name)
		{
			return new Contents.Text.Name.Format { Information = new[] { new Contents.Text.Name.Information { Assign = new TypeInt { Param = id }, Name = name } } };
		}

		private static byte[] SaveAndDeployText()
		{
			// The UI key is stored with spaces around it and the text holds a <%AC> tag. The
			// lookups expect "shop" to find it and the tag to come back as plain AC.
			byte[] bytes = Content("3_12", Table((int)TextID.UI, 0, Ui(" shop ", "<%AC> shop")), Table((int)TextID.EnemyName, 3, Names(1, "Dragon")));
			TextDb.CreateGeneralFromMemory(bytes);
			Assert.True(TextDb.SaveFromDatabase());
			TextDb.Deploy();
			return bytes;
		}

		[Fact]
		public void TextIsSavedMaskedDeployedAndLookedUp()
		{
			GameHost.Start();
			byte[] bytes = SaveAndDeployText();

			Assert.Equal("AC shop", TextDb.GetString_UI("shop"));
			Assert.Equal("Dragon", TextDb.GetInformation_Name(TextID.EnemyName, 1).Name);
			// Exactly one file is saved, named by the masked version plus ".dat", and its bytes
			// differ from the unmasked content.
			string file = Directory.GetFiles(BaseDb.GetSaveDirectory(ContentsID.Text)).Single();
			Assert.Equal(BaseDb.StringToMask("3_12") + ".dat", Path.GetFileName(file));
			Assert.NotEqual(bytes, File.ReadAllBytes(file));
			Assert.Equal("3_12", TextDb.GetVersion());
			// A second save of the same database returns false.
			Assert.False(TextDb.SaveFromDatabase());
		}

		[Fact]
		public void TextIsFoundAgainAfterARestart()
		{
			GameHost.Start();
			SaveAndDeployText();

			TextDb.Release();
			// With nothing deployed, the UI lookup hands back its own key.
			Assert.Equal("shop", TextDb.GetString_UI("shop"));
			TextDb.LoadFromFile();
			TextDb.Deploy();

			Assert.Equal("AC shop", TextDb.GetString_UI("shop"));
			Assert.Equal("Dragon", TextDb.GetInformation_Name(TextID.EnemyName, 1).Name);
		}

		[Fact]
		public void FileHashIsTheMd5OfTheUnmaskedContent()
		{
			GameHost.Start();
			byte[] bytes = SaveAndDeployText();

			// The hash is the lowercase hex MD5 of the content bytes before masking, and deleting
			// the file turns it into an empty string.
			string expected = string.Concat(MD5.Create().ComputeHash(bytes).Select(b => b.ToString("x2")));
			Assert.Equal(expected, TextDb.GetFileHash());
			TextDb.DeleteFile();
			Assert.Equal(string.Empty, TextDb.GetFileHash());
		}

		[Fact]
		public void AMissingUiKeyGivesTheKey()
		{
			GameHost.Start();
			SaveAndDeployText();

			Assert.Equal("no_such_key", TextDb.GetString_UI("no_such_key"));
		}

		[Fact]
		public void DeployStopsAtATableTypeThatIsNotRegistered()
		{
			GameHost.Start();
			// Tables deploy in order. The EnemyName table before the unregistered type 99 is put
			// in place; the Mag table and the UI table after it are not, so the UI lookup returns
			// its key.
			TextDb.CreateGeneralFromMemory(Content("1_0", Table((int)TextID.EnemyName, 3, Names(1, "Dragon")), Table((int)TextID.Mag, 99, Names(2, "Mag")), Table((int)TextID.UI, 0, Ui("shop", "Shop"))));
			TextDb.Deploy();

			Assert.Equal("Dragon", TextDb.GetInformation_Name(TextID.EnemyName, 1).Name);
			Assert.False(TextDb.Contains(TextID.Mag));
			Assert.Equal("shop", TextDb.GetString_UI("shop"));
		}

		[Fact]
		public void ElementKeysFollowTheTableOrderEvenPastAnEmptyTable()
		{
			GameHost.Start();
			var empty = new Contents.Text.Explain.Format();
			var frost = new Contents.Text.Explain.Format { Information = new[] { new Contents.Text.Explain.Information { Assign = new TypeInt { Param = 5 }, Name = "Frost" } } };
			TextDb.CreateGeneralFromMemory(Content("1_0", Table((int)TextID.UI, 0, Ui("a", "A")),
				Table((int)TextID.EXPLAIN_ELEMENT_FIRE, 2, empty), Table((int)TextID.EXPLAIN_ELEMMENT_FROST, 2, frost),
				Table((int)TextID.EXPLAIN_ELEMENT_THUNDER, 2, empty), Table((int)TextID.EXPLAIN_ELEMENT_ENERGY, 2, empty), Table((int)TextID.EXPLAIN_ELEMENT_TOXIC, 2, empty)));
			TextDb.Deploy();

			var all = TextDb.GetInformation_Explain_ElementAll();

			// An element key is the entry number plus the element's place shifted left 9 bits.
			// Frost entry 5 at place 2 gives 5 + 1024 = 1029. The empty Fire table ahead of it
			// still counts toward the order but adds no keys.
			Assert.Equal("Frost", all[5 + (2 << 9)].Name);
			Assert.Single(all);
		}

		[Fact]
		public void UnmappedItemTypesGiveNoTextTable()
		{
			var error = new TextDb.ConvertError();

			// A knuckle weapon has no costume text table, so -1 comes back and error.error is set.
			// The PetEgg kind gives PET_EGG whatever the type.
			Assert.Equal((TextID)(-1), TextDb.GetTextID_Costume(Definition.Item.TypeID.WeaponKnuckle, error));
			Assert.True(error.error);
			Assert.Equal(TextID.PET_EGG, TextDb.GetTextID(Definition.Item.KindID.PetEgg, Definition.Item.TypeID.WeaponKnuckle, default(Definition.Item.SubID)));
		}

		[Fact]
		public void ModelAssignGivesACostumeFolder()
		{
			GameHost.Start();
			var hair = new Contents.ModelAssign.Costume.Format { Information = new[] { new Contents.ModelAssign.Costume.Information { Assign = 7, ModelFolderName = new[] { 12 }, TextureFolderName = new[] { 34 } } } };
			MaDb.CreateGeneralFromMemory(Content("2_1", Table((int)ModelAssignID.COSTUME_HAIR, 0, hair)));
			Assert.True(MaDb.SaveFromDatabase());
			MaDb.Deploy();

			int model, texture;
			// The out values come from the single model and texture folder of assign 7. Assign 8
			// is absent, so the lookup returns false.
			Assert.True(MaDb.GetParameter_Costume_Hair(7, out model, out texture));
			Assert.Equal(12, model);
			Assert.Equal(34, texture);
			Assert.False(MaDb.GetParameter_Costume_Hair(8, out model, out texture));
			Assert.Equal("2_1", MaDb.GetVersion());
		}

		[Fact]
		public void FaceLookupsFallBackToTheGivenFoldersAndMatchAnyPaint()
		{
			GameHost.Start();
			var face = new Contents.ModelAssign.Face.Format { Information = new[] { new Contents.ModelAssign.Face.Information { ModelFolderName = new[] { 4, 1 }, TextureFolderName = new[] { 40, 41 } } } };
			var eye = new Contents.ModelAssign.Face.Format { Information = new[] { new Contents.ModelAssign.Face.Information { ModelFolderName = new[] { 3, -1 }, TextureFolderName = new[] { 30, 31 } } } };
			MaDb.CreateGeneralFromMemory(Content("2_1", Table((int)ModelAssignID.FACE_FACE, 1, face), Table((int)ModelAssignID.FACE_EYE, 1, eye)));
			MaDb.Deploy();

			int m1, m2, t1, t2;
			Assert.True(MaDb.GetParameter_Face_Face(4, 2, out m1, out m2, out t1, out t2));
			// The face lookup with 4 and 2 succeeds yet returns the given 4 and 2 for both model
			// and texture, not the table's 40 and 41.
			Assert.Equal(new[] { 4, 2, 4, 2 }, new[] { m1, m2, t1, t2 });
			// The eye row's second model folder is -1, and the lookup with 9 there still matches
			// and returns the row's textures 30 and 31.
			Assert.True(MaDb.GetParameter_Face_Eye(3, 9, out t1, out t2));
			Assert.Equal(new[] { 30, 31 }, new[] { t1, t2 });
		}

		[Fact]
		public void StoryGivesASeasonStoryTitle()
		{
			GameHost.Start();
			var titles = new Contents.Story.Title.Format { Information = new[] { new Contents.Story.Title.Information { TitleID = 0, TitleList = new[] { "Prologue", "The<%br>Gate" } } } };
			StoryDb.CreateGeneralFromMemory(Content("5_0", Table(7, 1, titles)));
			Assert.True(StoryDb.SaveFromDatabase());
			StoryDb.Deploy();

			// Title 0's second entry comes back with <%br> turned into a newline. Title 1 or entry
			// index 2 gives null.
			Assert.Equal("The\nGate", StoryDb.GetInformation_Title_Story((StoryID)7, 0, 1));
			Assert.Null(StoryDb.GetInformation_Title_Story((StoryID)7, 1, 0));
			Assert.Null(StoryDb.GetInformation_Title_Story((StoryID)7, 0, 2));
		}

		[Fact]
		public void AFileNameWithoutAVersionPairIsAFailedRead()
		{
			GameHost.Start();
			string directory = BaseDb.GetSaveDirectory(ContentsID.STORY);
			Directory.CreateDirectory(directory);
			// A masked name of "7" has no major_minor pair, so reading its version fails: the
			// result is empty, failed is set and there is no file hash.
			File.WriteAllBytes(directory + "/" + BaseDb.StringToMask("7") + ".dat", new byte[] { 1 });

			string version, minor;
			bool failed;
			Assert.Equal(string.Empty, StoryDb.GetFileVersion(out version, out minor, out failed));
			Assert.True(failed);
			Assert.Equal(string.Empty, StoryDb.GetFileHash());
		}

		[Fact]
		public void MaskedNamesUnmaskBackAndBadBytesGiveNoContent()
		{
			string masked = BaseDb.StringToMask("3_12");

			Assert.EndsWith("--", masked);
			Assert.NotEqual("3_12", masked);
			Assert.Equal("3_12", BaseDb.MaskToString(masked));
			// Two 0xff bytes do not parse as content and give null.
			Assert.Null(BaseDb.CreateGeneralFromMemory(new byte[] { 0xff, 0xff }));
		}

		[Fact]
		public void VersionAndSizeComeFromJson()
		{
			Version version = Version.ToVersion("{\"Text\":\"3_12\",\"Regulation\":\"2_0\",\"Other\":\"x\"}");

			Assert.Equal("3_12", version.Get(ContentsID.TEXT_DATABASE));
			Assert.Equal("2_0", version.Get(ContentsID.REGULATION));
			Assert.Null(version.Get(ContentsID.Story));
			// Story has no JSON key and gives null, while the unlisted number 9 gives "0_0".
			Assert.Equal("0_0", version.Get((ContentsID)9));

			AssetBundleSize size = AssetBundleSize.ToAssetBundleSize("{\"TotalSize\":1610612736,\"IconSize\":3500000}");
			Assert.Equal("3", size.GetIconSizeMBString());
			// 1610612736 bytes is 1.5 × 1024³. The GB string uses one decimal in the current
			// culture, hence the F1 format on the expected side.
			Assert.Equal(1.5f.ToString("F1"), size.GetTotalSizeGBString());
		}
	}
}
