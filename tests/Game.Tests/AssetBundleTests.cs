/*
 * Checks the asset bundle database end to end. Each test builds protobuf tables with the
 * ContentsTests helpers, loads them from memory, saves them to file and deploys them, then reads
 * entries back by number, gender, weapon type or key. Lookups see only what Deploy has put in
 * place. The restart test shows that Release empties them until LoadFromFile and a second Deploy
 * read the saved file back.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Contents;
using AB = Contents.AssetBundle;
using Xunit;
using static Game.Tests.ContentsTests;
using Db = Contents.AssetBundle.Database;
using Gender = Definition.Gender;
using Table = Contents.General.Information;
using Tex = Contents.AssetBundle.Base.TextureInformation;

namespace Game.Tests
{
	public class AssetBundleTests
	{
		// A table's type number is its AssetBundleID: Identify lists the tables in that order.
		internal static Table Ab<T>(AssetBundleID id, T format)
		{
			// The same number goes into both AssignID and TypeID, so AssetBundleID.Icon_Weapon,
			// for example, becomes one table whose assign and type numbers match.
			return Table((int)id, (int)id, format);
		}

		internal static AB.Icon_Weapon.Format Icons(params AB.Icon_Weapon.Information[] icons)
		{
			return new AB.Icon_Weapon.Format { RootPath = "icon/weapon/", Information = icons };
		}

		/// <summary>
		/// The version "1_3" stored here is what GetVersion reports later, and SaveFromDatabase
		/// must return true before Deploy runs.
		/// </summary>
		private static void SaveAndDeploy(params Table[] tables)
		{
			GameHost.Start();
			Db.CreateGeneralFromMemory(Content("1_3", tables));
			Assert.True(Db.SaveFromDatabase());
			Db.Deploy();
		}

		private static AB.PlayerTexture_Common.Information Dir(string file)
		{
			// Directory is "dir/" plus the file name, and the wear test expects it back as the
			// texture's RootPath.
			return new AB.PlayerTexture_Common.Information { Directory = "dir/" + file, Filename = file };
		}

		// Muscle and Fat in FatMuscleID order: Men, Women, MenInternal, WomenInternal.
		private static void SaveCommonTextures()
		{
			// Assign 7 has a Basewear and a Body texture, and its Multi has no Directory. Assign
			// 8's Multi names bw7's file again, which the list test expects to appear only once.
			var textures = new[] {
				new AB.PlayerTexture_Common.Texture { Assign = 7, PartsType = (int)Db.PlTexSetBase.PartsType.Basewear, Diffuse = Dir("bw7"), Multi = new AB.PlayerTexture_Common.Information { Filename = "nodir" } },
				new AB.PlayerTexture_Common.Texture { Assign = 7, PartsType = (int)Db.PlTexSetBase.PartsType.Body, Diffuse = Dir("b7") },
				new AB.PlayerTexture_Common.Texture { Assign = 8, PartsType = (int)Db.PlTexSetBase.PartsType.Basewear, Diffuse = Dir("bw8"), Multi = Dir("bw7") },
			};
			// Fat repeats f_men in the Men and Women slots, so the list test can check that a file
			// already listed is not added twice.
			var common = new AB.PlayerTexture_Common.Format {
				Textures = textures,
				Muscle = new[] { Dir("m_men"), Dir("m_women"), Dir("m_men_in"), Dir("m_women_in") },
				Fat = new[] { Dir("f_men"), Dir("f_men"), Dir("f_men_in"), Dir("f_women_in") },
			};
			SaveAndDeploy(Ab(AssetBundleID.PlayerTexture_Common, common));
		}

		[Fact]
		public void AnIconsRootPathAndEntryAreFoundByNumberAfterSaveAndAfterARestart()
		{
			SaveAndDeploy(Ab(AssetBundleID.Icon_Weapon, Icons(new AB.Icon_Weapon.Information { Number = 5, Filename = "w5" }, new AB.Icon_Weapon.Information { Number = 6, Filename = "w6" })));

			Assert.Equal("icon/weapon/", Db.GetRootPath_IconWeapon());
			Assert.Equal("w5", Db.GetInformation_IconWeapon(5).Filename);
			Assert.Equal("1_3", Db.GetVersion());

			Db.Release();
			Assert.Null(Db.GetInformation_IconWeapon(6));
			Db.LoadFromFile();
			Db.Deploy();
			Assert.Equal("w6", Db.GetInformation_IconWeapon(6).Filename);
			Assert.Null(Db.GetInformation_IconWeapon(7));
		}

		[Fact]
		public void APlayerModelsPathAndEntryFollowTheGender()
		{
			Func<string, AB.PlayerModel_Body.Gender> models = file => new AB.PlayerModel_Body.Gender { Information = new[] { new AB.PlayerModel_Body.Information { Number = 3, Filename = file } } };
			// GenderPath and Genders line up by slot, 0 for male and 1 for female, so the female
			// root path is "model/body/" plus "f/".
			var body = new AB.PlayerModel_Body.Format { RootPath = "model/body/", GenderPath = new[] { "m/", "f/" }, Genders = new[] { models("m3"), models("f3") } };
			SaveAndDeploy(Ab(AssetBundleID.PlayerModel_Body, body));

			Assert.Equal("model/body/f/", Db.GetRootPath_PlayerModelBody(Gender.Female));
			Assert.Equal("f3", Db.GetInformation_PlayerModelBody(Gender.Female, 3).Filename);
			Assert.Equal("m3", Db.GetInformation_PlayerModelBody(Gender.Male, 3).Filename);
			Assert.Null(Db.GetInformation_PlayerModelBody(Gender.Female, 4));
		}

		[Fact]
		public void ATextureSetIsFilledWithTheMainAndSubTexturesOfTheGender()
		{
			var texture = new AB.PlayerTexture_Costume.Texture { Assign = 9, MainInformation = new Tex { SubDirectory = "main", Filename = "d.tex", CRC = 77 }, SubInformation = new[] { new Tex { SubDirectory = "sub", Filename = "n.tex" } } };
			// Only the female slot holds texture 9; the male slot is an empty Gender.
			var costume = new AB.PlayerTexture_Costume.Format { RootPath = "tex/costume/", GenderPath = new[] { "m/", "f/" },
				Genders = new[] { new AB.PlayerTexture_Costume.Gender(), new AB.PlayerTexture_Costume.Gender { Textures = new[] { texture } } } };
			SaveAndDeploy(Ab(AssetBundleID.PlayerTexture_Costume, costume));

			var set = new Db.PlTexSetEs();
			Db.GetInfoPlTexCostume(set, 9, Gender.Female);

			Assert.Equal("tex/costume/f/", set.GetMain().RootPath);
			// The CRC is expected as 77u because object arrays compare boxed values, and a boxed
			// int 77 would not equal a boxed uint.
			Assert.Equal(new object[] { "main", "d.tex", 77u }, new object[] { set.GetMain().texture.SubDirectory, set.GetMain().texture.Filename, set.GetMain().texture.CRC });
			Assert.Equal(1, set.GetSubsNum());
			Assert.Equal("sub", set.GetSubs(0).texture.SubDirectory);
			// A sub index past the single one stored gives null rather than throwing.
			Assert.Null(set.GetSubs(1));
		}

		[Fact]
		public void WearTakesTheInternalMuscleAndFatOfItsGenderAndBodyPartsThePlainOnes()
		{
			SaveCommonTextures();
			var wear = new Db.PlTexSetPso2();
			var body = new Db.PlTexSetPso2();

			// Female Basewear takes the WomenInternal slot (index 3: m_women_in, f_women_in),
			// while a male Body part takes the Men slot (index 0: m_men, f_men).
			Db.GetInfoPlTexBasewear(wear, 7, Gender.Female);
			Db.GetInfoPlTexBodyNew(body, 7, Gender.Male);

			Assert.Equal("dir/bw7", wear.GetDiffuse().RootPath);
			Assert.Null(wear.GetMulti());
			Assert.Equal(new[] { "m_women_in", "f_women_in" }, new[] { wear.GetMuscle().texture.Filename, wear.GetFat().texture.Filename });
			Assert.Equal("b7", body.GetDiffuse().texture.Filename);
			Assert.Equal(new[] { "m_men", "f_men" }, new[] { body.GetMuscle().texture.Filename, body.GetFat().texture.Filename });
		}

		[Fact]
		public void ATextureListPutsMuscleAndFatFirstAndListsEachFileOnce()
		{
			SaveCommonTextures();
			var list = new Db.PlTexSetListPso2();

			Db.GetInfoPlTexBasewearList(list);

			// Each FatMuscleID slot gives its muscle file, then its fat file, skipping repeats.
			// Men gives m_men and f_men, and Women gives only m_women because f_men is already
			// listed. Both internal pairs follow, then the Basewear diffuse files; bw7 appears
			// once although bw8's Multi names it too. Body's b7 and the directory-less Multi are
			// not listed.
			Assert.Equal(new[] { "m_men", "f_men", "m_women", "m_men_in", "f_men_in", "m_women_in", "f_women_in", "bw7", "bw8" }, list.GetList().Select(t => t.texture.Filename));
		}

		[Fact]
		public void AMissingWeaponSoundFallsBackToTheGenericOneOrNothing()
		{
			Func<int, string, AB.SE_Weapon.Information> se = (n, f) => new AB.SE_Weapon.Information { Number = (uint)n, Filename = f };
			// Weapons lines up with WeaponPath by WeaponType. The sword list has a number 0 entry
			// and the lance list does not.
			var sounds = new AB.SE_Weapon.Format { RootPath = "se/", WeaponPath = new[] { "sword/", "lance/" },
				Weapons = new[] { new AB.SE_Weapon.Weapon { Information = new[] { se(0, "generic"), se(4, "swing") } }, new AB.SE_Weapon.Weapon { Information = new[] { se(2, "thrust") } } } };
			SaveAndDeploy(Ab(AssetBundleID.SE_Weapon, sounds));

			Assert.Equal("se/lance/", Db.GetRootPath_SEWeapon((Definition.WeaponType)1));
			Assert.Equal("swing", Db.GetInformation_SEWeapon(Definition.WeaponType.Sword, 4).Filename);
			// Sword number 9 is missing and falls back to the number 0 entry. Lance number 9 has
			// no number 0 entry either, so its lookup gives null.
			Assert.Equal("generic", Db.GetInformation_SEWeapon(Definition.WeaponType.Sword, 9).Filename);
			Assert.Null(Db.GetInformation_SEWeapon((Definition.WeaponType)1, 9));
		}

		[Fact]
		public void EnemyAndStoryVoiceNumbersAreDerivedFromTheirKeys()
		{
			byte[] hash = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes("Seasson3/Chapter05/es_mst_305_1"));
			// The "es_mst_305_1" entry is numbered by a hash of the UTF-8 string shown: the MD5's
			// last four bytes, read as an Int32 in the machine's byte order and masked to the low
			// 28 bits. By contrast, "es_mst_2011" is expected to find number 2011 directly.
			uint hashed = (uint)BitConverter.ToInt32(hash, hash.Length - 4) & 0x0FFFFFFF;
			// 12304 fits enemy 123 and form 4 as 123 * 100 + 4; the lookup by (123, 4) finds it,
			// and CutFormMatchingEnemyID gives back 123.
			var enemies = new AB.Enemy.Format { Information = new[] { new AB.Enemy.Information { Number = 12304, Filename = "e123_4" } } };
			var voices = new AB.Voice_StoryEvent.Format { Information = new[] { new AB.Voice_StoryEvent.Information { Number = 2011, Filename = "v2011" }, new AB.Voice_StoryEvent.Information { Number = hashed, Filename = "v305" } } };
			SaveAndDeploy(Ab(AssetBundleID.Enemy, enemies), Ab(AssetBundleID.Voice_StoryEvent, voices));

			Assert.Equal("e123_4", Db.GetInformation_Enemy(123, 4).Filename);
			Assert.Null(Db.GetInformation_Enemy(123, 5));
			Assert.Equal(123u, Db.CutFormMatchingEnemyID(12304));
			Assert.Equal("v2011", Db.GetInformation_StoryEventVoice("es_mst_2011").Filename);
			Assert.Equal("v305", Db.GetInformation_StoryEventVoice("es_mst_305_1").Filename);
		}
	}
}
