/*
 * Checks character creation: the send parameter built from the player's choices, cloning, the
 * thumbnail atlas lists per part, gender and race, face ID to character type, and part names read
 * from a deployed text database. It also covers the preset rows that DefaultCharacterInformation
 * writes into an existing CharacterCreateInformation. The preset tests start from a Newman
 * baseline with set values, so any cell a row leaves alone shows up unchanged.
 */
using System;
using System.Linq;
using System.Reflection;
using Contents;
using Contents.Text.Assign;
using Definition;
using Talreria.Common.O.Character;
using Xunit;
using Thumb = CharacterCreateThumbnail;
using Type = CharacterCreateInformation.CharacterType;

namespace Game.Tests
{
	public class CharacterCreateTests
	{
		private static CharacterCreateInformation Newman()
		{
			// Height, Hair and EyeColor.y get values that the presets are expected to keep, so any
			// change marks a written cell.
			var info = new CharacterCreateInformation { Race = Race.Newman, Gender = Gender.Female, ArksClass = ArksClass.Force, Height = 1700, Hair = 9 };
			info.EyeColor.y = 30;
			return info;
		}

		private static string[] Atlas(Thumb.PartsType parts, Gender gender, Race race)
		{
			return Thumb.GetThumbInfo(parts, gender, race).Select(t => t.atlasID).ToArray();
		}

		// No face preset holds values in the code, so the test puts one row into TableFace (and
		// takes it out again) to see which of its cells are written.
		private static void WithFaceRow(int column, Action act)
		{
			var owner = typeof(DefaultCharacterInformation);
			// TableFace is a private static array and Row a private nested type. Row's cells are
			// public instance fields, which GetField finds with its default flags.
			var table = (Array)owner.GetField("TableFace", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
			System.Type rowType = owner.GetNestedType("Row", BindingFlags.NonPublic);
			object row = Activator.CreateInstance(rowType);
			rowType.GetField("COLOR_EYE_X").SetValue(row, 7);
			rowType.GetField("SELECTTYPE_EYE").SetValue(row, 4);
			rowType.GetField("FIGURE_EAR_Z").SetValue(row, -2);
			table.SetValue(row, column);
			try
			{
				act();
			}
			finally
			{
				// The finally block puts a fresh default Row back, not the earlier one, so the
				// column is blank again even if the action throws.
				table.SetValue(Activator.CreateInstance(rowType), column);
			}
		}

		[Fact]
		public void SendParamCarriesTheChoices()
		{
			var info = new CharacterCreateInformation { CharacterName = "Ann", Race = Race.Cast, Gender = Gender.Female, ArksClass = ArksClass.Techter, Height = 1800, Hair = 7 };

			CharaBasicInfo param = info.GetSendParam();

			Assert.Equal(RaceType.Cast, param.racetype);
			Assert.Equal(SexType.Female, param.sextype);
			Assert.Equal(ClassType.Techtor, param.classType);
			Assert.Equal("Ann", param.charaname);
			Assert.Equal(1800, param.height);
			Assert.Equal(7, param.selecttype_hair);
			Assert.Equal(13, param.selecttype_mainparts);
			// The ear figure object is handed on as the same reference, not copied.
			Assert.Same(info.EarFigure, param.figure_ear);
		}

		[Fact]
		public void UnlistedRaceAndClassAreSentAsHumanHunter()
		{
			// Race 9 and ArksClass.None have no mapping, so the parameter falls back to Human and
			// Hunter.
			var info = new CharacterCreateInformation { Race = (Race)9, ArksClass = ArksClass.None };

			CharaBasicInfo param = info.GetSendParam();

			Assert.Equal(RaceType.Human, param.racetype);
			Assert.Equal(ClassType.Hunter, param.classType);
		}

		[Fact]
		public void CloneSharesNoColourOrFigure()
		{
			CharacterCreateInformation info = Newman();
			info.FaceID = "ui_making_face01_30000";

			var clone = (CharacterCreateInformation)info.Clone();
			// Changing the original's colour and figure after cloning must not reach the clone,
			// while the plain fields and FaceID carry over.
			info.EyeColor.y = 99;
			info.EarFigure.z = 5;

			Assert.Equal(30, clone.EyeColor.y);
			Assert.Equal(0, clone.EarFigure.z);
			Assert.Equal(Race.Newman, clone.Race);
			Assert.Equal(9, clone.Hair);
			Assert.Equal("ui_making_face01_30000", clone.FaceID);
		}

		[Fact]
		public void CastGetsEarAccessoriesAfterNoneAndFemaleCastHeadsFirst()
		{
			string[] castMale = Atlas(Thumb.PartsType.Accessory, Gender.Male, Race.Cast);
			string[] humanMale = Atlas(Thumb.PartsType.Accessory, Gender.Male, Race.Human);
			string[] castFemale = Atlas(Thumb.PartsType.Hair, Gender.Female, Race.Cast);
			string[] humanFemale = Atlas(Thumb.PartsType.Hair, Gender.Female, Race.Human);

			// Cast male accessories list blank, then three ear accessories, then the human list
			// from decoy 00020 on; 14 minus 11 is the 3 added.
			Assert.Equal(new[] { "ui_making_blank", "ui_making_decoy01_04000", "ui_making_decoy01_04001", "ui_making_decoy01_04002", "ui_making_decoy01_00020" }, castMale.Take(5));
			Assert.Equal(14, castMale.Length);
			Assert.Equal(new[] { "ui_making_blank", "ui_making_decoy01_00020" }, humanMale.Take(2));
			Assert.Equal(11, humanMale.Length);
			Assert.Equal(44, castFemale.Length);
			// Female Cast hair lists six cast heads at indices 0 to 5, then the human female list,
			// hence 44 - 38 = 6.
			Assert.Equal("ui_making_hair01_cast_50030", castFemale[0]);
			Assert.Equal("ui_making_hair01_cast_50051", castFemale[5]);
			Assert.Equal("ui_making_hair01_woman_00000", castFemale[6]);
			Assert.Equal(38, humanFemale.Length);
			Assert.Equal("ui_making_hair01_woman_00000", humanFemale[0]);
		}

		[Fact]
		public void ThumbnailRangesFollowGenderAndRace()
		{
			Assert.Equal("ui_making_hair01_man_00000", Atlas(Thumb.PartsType.Hair, Gender.Male, Race.Cast)[0]);
			Assert.Equal(21, Atlas(Thumb.PartsType.Hair, Gender.Male, Race.Cast).Length);
			Assert.Equal(9, Atlas(Thumb.PartsType.Face, Gender.Male, Race.Cast).Length);
			Assert.Equal(new[] { "ui_making_face01_55010", "ui_making_face01_55000", "ui_making_face01_55001" }, Atlas(Thumb.PartsType.Face, Gender.Female, Race.Cast));
			Assert.Equal("ui_making_costume02_leg_50051", Atlas(Thumb.PartsType.Leg, Gender.Female, Race.Dewman).Last());
			// PartsType.Max and Gender.None give empty lists rather than errors.
			Assert.Empty(Atlas(Thumb.PartsType.Max, Gender.Male, Race.Human));
			Assert.Empty(Atlas(Thumb.PartsType.Body, Gender.None, Race.Human));
		}

		[Fact]
		public void FaceIdsGiveTheirCharacterType()
		{
			Assert.Equal(Type.Type1, Thumb.ConvertFaceIDToCharacterType("ui_making_face01_00010"));
			Assert.Equal(Type.Type3, Thumb.ConvertFaceIDToCharacterType("ui_making_face01_70001"));
			Assert.Equal(Type.None, Thumb.ConvertFaceIDToCharacterType("ui_making_face01_20100"));
			Assert.Equal(Type.None, Thumb.ConvertFaceIDToCharacterType("ui_making_face01_45010"));
		}

		[Fact]
		public void PartNamesAreReadFromTheDeployedText()
		{
			GameHost.Start();
			// Name tables are keyed by string, and the arm and leg tables hold the same key
			// "No40001" with different text.
			Func<string, string, Contents.Text.Name.Format> names = (key, text) => new Contents.Text.Name.Format { Information = new[] { new Contents.Text.Name.Information { Assign = new TypeString { Param = key }, Name = text } } };
			Contents.Text.Database.CreateGeneralFromMemory(ContentsTests.Content("1_0", ContentsTests.Table((int)TextID.UI, 0, ContentsTests.Ui("a", "A")),
				ContentsTests.Table((int)TextID.UICharMake_071_01, 3, names("No40001", "Arm A")), ContentsTests.Table((int)TextID.UICharMake_071_03, 3, names("No40001", "Leg A"))));
			Contents.Text.Database.Deploy();

			string name;
			Assert.True(Thumb.GetUICharmakeText("No40001", Thumb.NameTextType.ArmParts, out name));
			Assert.Equal("Arm A", name);
			Assert.True(Thumb.GetUICharmakeText("No40001", Thumb.NameTextType.LegParts, out name));
			Assert.Equal("Leg A", name);
			Assert.False(Thumb.GetUICharmakeText("No40002", Thumb.NameTextType.ArmParts, out name));
			// An unknown key, NameTextType.None or an empty key gives false and leaves name as
			// string.Empty.
			Assert.False(Thumb.GetUICharmakeText("No40001", Thumb.NameTextType.None, out name));
			Assert.False(Thumb.GetUICharmakeText(string.Empty, Thumb.NameTextType.LegParts, out name));
			Assert.Equal(string.Empty, name);
		}

		[Fact]
		public void PresetRowWritesOnlyItsCells()
		{
			CharacterCreateInformation info = Newman();

			// The Human Male Type1 row sets race, gender and class (Hunter) but leaves height,
			// hair and eye colour as they were.
			DefaultCharacterInformation.ReplaceInformation(ref info, Race.Human, Gender.Male, Type.Type1);

			Assert.Equal(Race.Human, info.Race);
			Assert.Equal(Gender.Male, info.Gender);
			Assert.Equal(ArksClass.Hunter, info.ArksClass);
			Assert.Equal(1700, info.Height);
			Assert.Equal(9, info.Hair);
			Assert.Equal(30, info.EyeColor.y);
		}

		[Fact]
		public void EveryColumnHasARowAndAnUnknownTypeTakesRowZero()
		{
			foreach (Race race in new[] { Race.Human, Race.Newman, Race.Cast, Race.Dewman })
			{
				foreach (Gender gender in new[] { Gender.Male, Gender.Female })
				{
					for (Type type = Type.Min; type < Type.Max; type++)
					{
						CharacterCreateInformation info = Newman();
						DefaultCharacterInformation.ReplaceInformation(ref info, race, gender, type);
						// Across 4 races, 2 genders and every type from Min up to Max, only the
						// Human Male Type1 row changes Race. Every other row leaves the Newman
						// baseline.
						bool first = race == Race.Human && gender == Gender.Male && type == Type.Type1;
						Assert.Equal(first ? Race.Human : Race.Newman, info.Race);
					}
				}
			}
			CharacterCreateInformation unknown = Newman();
			// Type.None falls to row zero, the Human Male Type1 row, so Race turns Human.
			DefaultCharacterInformation.ReplaceInformation(ref unknown, Race.Dewman, Gender.Female, Type.None);
			Assert.Equal(Race.Human, unknown.Race);
		}

		[Fact]
		public void FacePresetWritesOnlyItsCells()
		{
			CharacterCreateInformation info = Newman();

			// Dewman, Female and the arguments 3 and 1 are expected to read the row injected at
			// column 21.
			WithFaceRow(21, () => DefaultCharacterInformation.ReplaceInformationFace(ref info, Race.Dewman, Gender.Female, 3, 1));

			// Cells the row sets (eye colour x 7, eye 4, ear z -2) are written. Cells it leaves at
			// 0 keep the baseline (EyeColor.y 30, EarFigure.x 0), and Face becomes 1, the last
			// argument.
			Assert.Equal(7, info.EyeColor.x);
			Assert.Equal(30, info.EyeColor.y);
			Assert.Equal(4, info.Eye);
			Assert.Equal(-2, info.EarFigure.z);
			Assert.Equal(0, info.EarFigure.x);
			Assert.Equal(1, info.Face);
		}

		[Fact]
		public void FacesWithoutARuleChangeNothing()
		{
			CharacterCreateInformation info = Newman();

			WithFaceRow(21, () =>
			{
				// None of these argument sets reaches column 21, so the row's eye colour and eye
				// are never written.
				DefaultCharacterInformation.ReplaceInformationFace(ref info, Race.Dewman, Gender.Female, 1, 0);
				DefaultCharacterInformation.ReplaceInformationFace(ref info, Race.Dewman, Gender.Female, 3, 2);
				DefaultCharacterInformation.ReplaceInformationFace(ref info, Race.Dewman, Gender.Male, 3, 1);
			});

			Assert.Equal(0, info.EyeColor.x);
			Assert.Equal(0, info.Eye);
		}
	}
}
