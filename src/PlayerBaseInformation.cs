/*
 * Converts character data from the Talreria.Common.O.Character types into the client's Parameter
 * and Definition types, and builds an empty starting equipment set. The two setup methods read the
 * same CharaBasicInfo with the same race and sex mapping and the same copying of colour and figure
 * triples. setupParameterAvatar fills an avatar, while SetupParameterImportDataPlayer fills
 * converter data whose equip flags depend on race. The two ArksDefinitionServerToClient overloads
 * translate class values in opposite directions, and setupParameterAvatar calls the ClassType one.
 * All members are static and keep no state between calls.
 */
using System.Collections.Generic;

public static class PlayerBaseInformation
{
	/// <summary>
	/// Builds an avatar from one CharaBasicInfo. Race, gender and class are translated, wear, face
	/// and hair selections are copied, and each colour and figure triple is copied into a new
	/// ColorIndexer, so the SubColor2.Z overwrite further down changes only the result's copy.
	/// </summary>
	public static Parameter.Player.Avatar setupParameterAvatar(Talreria.Common.O.Character.CharaBasicInfo _charaInfo)
	{
		Parameter.Player.Avatar result = new Parameter.Player.Avatar();
		// Precondition: _charaInfo must not be null, because every following line reads from it.
		Typedefine.Macro.Assert(_charaInfo != null, string.Empty);
		// Race starts at None. An unrecognised racetype is reported through the default branch's
		// assert, and if execution continues, None stays in place.
		result.Race = Definition.Race.None;
		switch (_charaInfo.racetype)
		{
		case Talreria.Common.O.Character.RaceType.Human:
			// Human maps to the client member named Min, not to a member named Human.
			result.Race = Definition.Race.Min;
			break;
		case Talreria.Common.O.Character.RaceType.Newman:
			result.Race = Definition.Race.Newman;
			break;
		case Talreria.Common.O.Character.RaceType.Cast:
			result.Race = Definition.Race.Cast;
			break;
		case Talreria.Common.O.Character.RaceType.Dewman:
			result.Race = Definition.Race.Dewman;
			break;
		default:
			Typedefine.Macro.Assert(false, "racetype Invalid");
			break;
		}
		// Gender also starts at None, so an unknown sextype ends the same way as an unknown race.
		result.Gender = Definition.Gender.None;
		switch (_charaInfo.sextype)
		{
		case Talreria.Common.O.Character.SexType.Male:
			// Male maps to the member named Min.
			result.Gender = Definition.Gender.Min;
			break;
		case Talreria.Common.O.Character.SexType.Female:
			result.Gender = Definition.Gender.Female;
			break;
		default:
			Typedefine.Macro.Assert(false, "Gender Invalid");
			break;
		}
		result.ArksClass = Definition.ArksClass.None;
		// Class comes from the ClassType overload of ArksDefinitionServerToClient below. An
		// unmapped class would also give None there, because that method starts from None.
		result.ArksClass = ArksDefinitionServerToClient(_charaInfo.classType);
		// Height scale is fixed at 1 and is not read from the server data.
		result.HeightScale = 1f;
		result.BasewearAssign = 0;
		result.InnerwearAssign = 0;
		result.PriorityInner = 0;
		result.BasewearAssign = _charaInfo.selecttype_basewear;
		result.InnerwearAssign = _charaInfo.selecttype_innerwear;
		result.PriorityInner = _charaInfo.priority_inner;
		result.FaceAssign = _charaInfo.selecttype_face;
		result.FacepaintAssign = _charaInfo.selecttype_facepaint1;
		result.HairAssign = _charaInfo.selecttype_hair;
		// The accessory is enabled only for a positive selection. Zero or a negative value leaves
		// IsAccessory false and AccessoryAssign 0.
		result.IsAccessory = false;
		result.AccessoryAssign = 0;
		if (_charaInfo.selecttype_acccessory1 > 0)
		{
			result.IsAccessory = true;
			result.AccessoryAssign = _charaInfo.selecttype_acccessory1;
		}
		// Each colour and figure block copies x, y and z one-to-one into a fresh ColorIndexer.
		// SubColor2 must be created before its Z is overwritten below.
		result.ShellColor = new Parameter.Player.ColorIndexer
		{
			X = _charaInfo.color_shell.x,
			Y = _charaInfo.color_shell.y,
			Z = _charaInfo.color_shell.z
		};
		result.CosColor = new Parameter.Player.ColorIndexer
		{
			X = _charaInfo.color_costume.x,
			Y = _charaInfo.color_costume.y,
			Z = _charaInfo.color_costume.z
		};
		result.MainColor = new Parameter.Player.ColorIndexer
		{
			X = _charaInfo.color_main.x,
			Y = _charaInfo.color_main.y,
			Z = _charaInfo.color_main.z
		};
		result.SubColor1 = new Parameter.Player.ColorIndexer
		{
			X = _charaInfo.color_sub1.x,
			Y = _charaInfo.color_sub1.y,
			Z = _charaInfo.color_sub1.z
		};
		result.SubColor2 = new Parameter.Player.ColorIndexer
		{
			X = _charaInfo.color_sub2.x,
			Y = _charaInfo.color_sub2.y,
			Z = _charaInfo.color_sub2.z
		};
		// Treated as a cast colour scheme when the server says Cast outright, or says None and
		// the race is Cast. A non-cast race with an explicit Cast scheme still counts, and so does
		// a cast with None.
		bool num = (_charaInfo.color_change_type == Talreria.Common.O.Character.ColorChangeType.None && _charaInfo.racetype == Talreria.Common.O.Character.RaceType.Cast) || _charaInfo.color_change_type == Talreria.Common.O.Character.ColorChangeType.Cast;
		// flag is true only for a male Cast.
		bool flag = _charaInfo.racetype == Talreria.Common.O.Character.RaceType.Cast && _charaInfo.sextype == Talreria.Common.O.Character.SexType.Male;
		// SubColor2.Z is replaced with 10000 unless the scheme counts as cast or the character is
		// a male Cast. Example: a female Newman with ColorChangeType None gets Z = 10000. A female
		// Cast with None keeps the server's Z, and so does a female Human with an explicit Cast
		// scheme.
		if (!num && !flag)
		{
			result.SubColor2.Z = 10000;
		}
		result.SubColor3 = new Parameter.Player.ColorIndexer
		{
			X = _charaInfo.color_sub3.x,
			Y = _charaInfo.color_sub3.y,
			Z = _charaInfo.color_sub3.z
		};
		result.EyeColor = new Parameter.Player.ColorIndexer
		{
			X = _charaInfo.color_eye.x,
			Y = _charaInfo.color_eye.y,
			Z = _charaInfo.color_eye.z
		};
		result.HairColor = new Parameter.Player.ColorIndexer
		{
			X = _charaInfo.color_hair.x,
			Y = _charaInfo.color_hair.y,
			Z = _charaInfo.color_hair.z
		};
		result.FigureBody = new Parameter.Player.ColorIndexer
		{
			X = _charaInfo.figure_body.x,
			Y = _charaInfo.figure_body.y,
			Z = _charaInfo.figure_body.z
		};
		result.FigureArm = new Parameter.Player.ColorIndexer
		{
			X = _charaInfo.figure_arm.x,
			Y = _charaInfo.figure_arm.y,
			Z = _charaInfo.figure_arm.z
		};
		result.FigureLeg = new Parameter.Player.ColorIndexer
		{
			X = _charaInfo.figure_leg.x,
			Y = _charaInfo.figure_leg.y,
			Z = _charaInfo.figure_leg.z
		};
		result.FigureBreasts = new Parameter.Player.ColorIndexer
		{
			X = _charaInfo.figure_breasts.x,
			Y = _charaInfo.figure_breasts.y,
			Z = _charaInfo.figure_breasts.z
		};
		result.FigureFace = new Parameter.Player.ColorIndexer
		{
			X = _charaInfo.figure_face.x,
			Y = _charaInfo.figure_face.y,
			Z = _charaInfo.figure_face.z
		};
		result.FigureFaceparts = new Parameter.Player.ColorIndexer
		{
			X = _charaInfo.figure_faceparts.x,
			Y = _charaInfo.figure_faceparts.y,
			Z = _charaInfo.figure_faceparts.z
		};
		result.FigureEye = new Parameter.Player.ColorIndexer
		{
			X = _charaInfo.figure_eye.x,
			Y = _charaInfo.figure_eye.y,
			Z = _charaInfo.figure_eye.z
		};
		result.FigureNose1 = new Parameter.Player.ColorIndexer
		{
			X = _charaInfo.figure_nose1.x,
			Y = _charaInfo.figure_nose1.y,
			Z = _charaInfo.figure_nose1.z
		};
		result.FigureNose2 = new Parameter.Player.ColorIndexer
		{
			X = _charaInfo.figure_nose2.x,
			Y = _charaInfo.figure_nose2.y,
			Z = _charaInfo.figure_nose2.z
		};
		result.FigureLip = new Parameter.Player.ColorIndexer
		{
			X = _charaInfo.figure_lip.x,
			Y = _charaInfo.figure_lip.y,
			Z = _charaInfo.figure_lip.z
		};
		result.FigureEar = new Parameter.Player.ColorIndexer
		{
			X = _charaInfo.figure_ear.x,
			Y = _charaInfo.figure_ear.y,
			Z = _charaInfo.figure_ear.z
		};
		result.FigureCastBody = new Parameter.Player.ColorIndexer
		{
			X = _charaInfo.figure_castbody.x,
			Y = _charaInfo.figure_castbody.y,
			Z = _charaInfo.figure_castbody.z
		};
		result.FigureCastArm = new Parameter.Player.ColorIndexer
		{
			X = _charaInfo.figure_castarm.x,
			Y = _charaInfo.figure_castarm.y,
			Z = _charaInfo.figure_castarm.z
		};
		result.FigureCastLeg = new Parameter.Player.ColorIndexer
		{
			X = _charaInfo.figure_castleg.x,
			Y = _charaInfo.figure_castleg.y,
			Z = _charaInfo.figure_castleg.z
		};
		result.FigureCastBreasts = new Parameter.Player.ColorIndexer
		{
			X = _charaInfo.figure_castbreasts.x,
			Y = _charaInfo.figure_castbreasts.y,
			Z = _charaInfo.figure_castbreasts.z
		};
		// The colour change type is stored as the raw server enum, not translated like race or
		// gender.
		result.ColorChangeType = _charaInfo.color_change_type;
		// Narrowing cast to sbyte. Only values from -128 to 127 come through with their number
		// unchanged.
		result.EyebrowRate = (sbyte)_charaInfo.eyebrow_rate;
		return result;
	}

	/// <summary>
	/// Builds player converter data from the same CharaBasicInfo, with the same race and gender
	/// mapping as setupParameterAvatar. It also decides which costume or cast-part slots are
	/// equipped and whether layering applies. Unlike setupParameterAvatar, it copies no class,
	/// colour change type or eyebrow rate. _charaInfo must not be null.
	/// </summary>
	public static PlayerConverterData SetupParameterImportDataPlayer(Talreria.Common.O.Character.CharaBasicInfo _charaInfo)
	{
		PlayerConverterData playerConverterData = new PlayerConverterData();
		playerConverterData.CharacterType = Definition.CharacterType.Player;
		playerConverterData.Race = Definition.Race.None;
		switch (_charaInfo.racetype)
		{
		case Talreria.Common.O.Character.RaceType.Human:
			playerConverterData.Race = Definition.Race.Min;
			break;
		case Talreria.Common.O.Character.RaceType.Newman:
			playerConverterData.Race = Definition.Race.Newman;
			break;
		case Talreria.Common.O.Character.RaceType.Cast:
			playerConverterData.Race = Definition.Race.Cast;
			break;
		case Talreria.Common.O.Character.RaceType.Dewman:
			playerConverterData.Race = Definition.Race.Dewman;
			break;
		default:
			Typedefine.Macro.Assert(false, "Race Invalid");
			break;
		}
		playerConverterData.Gender = Definition.Gender.None;
		switch (_charaInfo.sextype)
		{
		case Talreria.Common.O.Character.SexType.Male:
			playerConverterData.Gender = Definition.Gender.Min;
			break;
		case Talreria.Common.O.Character.SexType.Female:
			playerConverterData.Gender = Definition.Gender.Female;
			break;
		default:
			Typedefine.Macro.Assert(false, "Sextype Invalid");
			break;
		}
		// Weapon and mag always start off here. Only costume, cast parts, wear, face, hair and
		// accessory come from the data.
		playerConverterData.IsEquipWeapon = false;
		playerConverterData.WeaponAssign = 0;
		playerConverterData.IsEquipMag = false;
		playerConverterData.MagAssign = 0;
		// selecttype_mainparts fills a different slot by race. For a Cast it goes to the body, arm
		// and leg come from their own fields, and costume stays off. For any other race it goes to
		// the costume, and every cast-part slot is off. Example: a Cast with mainparts 0, arm 5
		// and leg 0 ends with no body, ArmAssign 5 and no legs.
		if (_charaInfo.racetype == Talreria.Common.O.Character.RaceType.Cast)
		{
			playerConverterData.IsEquipCostume = false;
			playerConverterData.CostumeAssign = 0;
			// Each cast part is equipped only for a positive selection. Zero or less clears both
			// the flag and the assign value.
			if (_charaInfo.selecttype_mainparts > 0)
			{
				playerConverterData.IsEquipBody = true;
				playerConverterData.BodyAssign = _charaInfo.selecttype_mainparts;
			}
			else
			{
				playerConverterData.IsEquipBody = false;
				playerConverterData.BodyAssign = 0;
			}
			if (_charaInfo.selecttype_arm > 0)
			{
				playerConverterData.IsEquipArm = true;
				playerConverterData.ArmAssign = _charaInfo.selecttype_arm;
			}
			else
			{
				playerConverterData.IsEquipArm = false;
				playerConverterData.ArmAssign = 0;
			}
			if (_charaInfo.selecttype_leg > 0)
			{
				playerConverterData.IsEquipLeg = true;
				playerConverterData.LegAssign = _charaInfo.selecttype_leg;
			}
			else
			{
				playerConverterData.IsEquipLeg = false;
				playerConverterData.LegAssign = 0;
			}
		}
		else
		{
			// For a non-Cast, a positive mainparts value equips the costume, and zero or less
			// leaves it off.
			if (_charaInfo.selecttype_mainparts > 0)
			{
				playerConverterData.IsEquipCostume = true;
				playerConverterData.CostumeAssign = _charaInfo.selecttype_mainparts;
			}
			else
			{
				playerConverterData.IsEquipCostume = false;
				playerConverterData.CostumeAssign = 0;
			}
			playerConverterData.IsEquipBody = false;
			playerConverterData.BodyAssign = 0;
			playerConverterData.IsEquipArm = false;
			playerConverterData.ArmAssign = 0;
			playerConverterData.IsEquipLeg = false;
			playerConverterData.LegAssign = 0;
		}
		playerConverterData.IsLayering = false;
		playerConverterData.BasewearAssign = 0;
		playerConverterData.InnerwearAssign = 0;
		playerConverterData.PriorityInner = 0;
		// Layering is set from the 10000s band of selecttype_mainparts, whatever the race. With
		// integer division, 20000 through 39999 give 2 or 3 and turn layering on. 19999 gives 1
		// and 40000 gives 4, so both leave it off.
		if (_charaInfo.selecttype_mainparts / 10000 == 2 || _charaInfo.selecttype_mainparts / 10000 == 3)
		{
			playerConverterData.IsLayering = true;
		}
		// Wear selections and the inner priority are copied whether or not layering is on.
		playerConverterData.BasewearAssign = _charaInfo.selecttype_basewear;
		playerConverterData.InnerwearAssign = _charaInfo.selecttype_innerwear;
		playerConverterData.PriorityInner = _charaInfo.priority_inner;
		playerConverterData.FaceAssign = _charaInfo.selecttype_face;
		playerConverterData.FacepaintAssign = _charaInfo.selecttype_facepaint1;
		playerConverterData.HairAssign = _charaInfo.selecttype_hair;
		playerConverterData.IsEquipAccessory = false;
		playerConverterData.AccessoryAssign = 0;
		// The accessory rule is the same as in setupParameterAvatar: only a positive selection
		// enables it.
		if (_charaInfo.selecttype_acccessory1 > 0)
		{
			playerConverterData.IsEquipAccessory = true;
			playerConverterData.AccessoryAssign = _charaInfo.selecttype_acccessory1;
		}
		playerConverterData.HeightScale = 1f;
		playerConverterData.ShellColor = new Parameter.Player.ColorIndexer
		{
			X = _charaInfo.color_shell.x,
			Y = _charaInfo.color_shell.y,
			Z = _charaInfo.color_shell.z
		};
		playerConverterData.CosColor = new Parameter.Player.ColorIndexer
		{
			X = _charaInfo.color_costume.x,
			Y = _charaInfo.color_costume.y,
			Z = _charaInfo.color_costume.z
		};
		playerConverterData.MainColor = new Parameter.Player.ColorIndexer
		{
			X = _charaInfo.color_main.x,
			Y = _charaInfo.color_main.y,
			Z = _charaInfo.color_main.z
		};
		playerConverterData.SubColor1 = new Parameter.Player.ColorIndexer
		{
			X = _charaInfo.color_sub1.x,
			Y = _charaInfo.color_sub1.y,
			Z = _charaInfo.color_sub1.z
		};
		playerConverterData.SubColor2 = new Parameter.Player.ColorIndexer
		{
			X = _charaInfo.color_sub2.x,
			Y = _charaInfo.color_sub2.y,
			Z = _charaInfo.color_sub2.z
		};
		// Here the overwrite of SubColor2.Z with 10000 depends on race alone. Every non-Cast race
		// gets it whatever the colour change type, and every Cast keeps the server value.
		if (_charaInfo.racetype != Talreria.Common.O.Character.RaceType.Cast)
		{
			playerConverterData.SubColor2.Z = 10000;
		}
		playerConverterData.SubColor3 = new Parameter.Player.ColorIndexer
		{
			X = _charaInfo.color_sub3.x,
			Y = _charaInfo.color_sub3.y,
			Z = _charaInfo.color_sub3.z
		};
		playerConverterData.EyeColor = new Parameter.Player.ColorIndexer
		{
			X = _charaInfo.color_eye.x,
			Y = _charaInfo.color_eye.y,
			Z = _charaInfo.color_eye.z
		};
		playerConverterData.HairColor = new Parameter.Player.ColorIndexer
		{
			X = _charaInfo.color_hair.x,
			Y = _charaInfo.color_hair.y,
			Z = _charaInfo.color_hair.z
		};
		playerConverterData.FigureBody = new Parameter.Player.ColorIndexer
		{
			X = _charaInfo.figure_body.x,
			Y = _charaInfo.figure_body.y,
			Z = _charaInfo.figure_body.z
		};
		playerConverterData.FigureArm = new Parameter.Player.ColorIndexer
		{
			X = _charaInfo.figure_arm.x,
			Y = _charaInfo.figure_arm.y,
			Z = _charaInfo.figure_arm.z
		};
		playerConverterData.FigureLeg = new Parameter.Player.ColorIndexer
		{
			X = _charaInfo.figure_leg.x,
			Y = _charaInfo.figure_leg.y,
			Z = _charaInfo.figure_leg.z
		};
		playerConverterData.FigureBreasts = new Parameter.Player.ColorIndexer
		{
			X = _charaInfo.figure_breasts.x,
			Y = _charaInfo.figure_breasts.y,
			Z = _charaInfo.figure_breasts.z
		};
		playerConverterData.FigureFace = new Parameter.Player.ColorIndexer
		{
			X = _charaInfo.figure_face.x,
			Y = _charaInfo.figure_face.y,
			Z = _charaInfo.figure_face.z
		};
		playerConverterData.FigureFaceparts = new Parameter.Player.ColorIndexer
		{
			X = _charaInfo.figure_faceparts.x,
			Y = _charaInfo.figure_faceparts.y,
			Z = _charaInfo.figure_faceparts.z
		};
		playerConverterData.FigureEye = new Parameter.Player.ColorIndexer
		{
			X = _charaInfo.figure_eye.x,
			Y = _charaInfo.figure_eye.y,
			Z = _charaInfo.figure_eye.z
		};
		playerConverterData.FigureNose1 = new Parameter.Player.ColorIndexer
		{
			X = _charaInfo.figure_nose1.x,
			Y = _charaInfo.figure_nose1.y,
			Z = _charaInfo.figure_nose1.z
		};
		playerConverterData.FigureNose2 = new Parameter.Player.ColorIndexer
		{
			X = _charaInfo.figure_nose2.x,
			Y = _charaInfo.figure_nose2.y,
			Z = _charaInfo.figure_nose2.z
		};
		playerConverterData.FigureLip = new Parameter.Player.ColorIndexer
		{
			X = _charaInfo.figure_lip.x,
			Y = _charaInfo.figure_lip.y,
			Z = _charaInfo.figure_lip.z
		};
		playerConverterData.FigureEar = new Parameter.Player.ColorIndexer
		{
			X = _charaInfo.figure_ear.x,
			Y = _charaInfo.figure_ear.y,
			Z = _charaInfo.figure_ear.z
		};
		playerConverterData.FigureCastBody = new Parameter.Player.ColorIndexer
		{
			X = _charaInfo.figure_castbody.x,
			Y = _charaInfo.figure_castbody.y,
			Z = _charaInfo.figure_castbody.z
		};
		playerConverterData.FigureCastArm = new Parameter.Player.ColorIndexer
		{
			X = _charaInfo.figure_castarm.x,
			Y = _charaInfo.figure_castarm.y,
			Z = _charaInfo.figure_castarm.z
		};
		playerConverterData.FigureCastLeg = new Parameter.Player.ColorIndexer
		{
			X = _charaInfo.figure_castleg.x,
			Y = _charaInfo.figure_castleg.y,
			Z = _charaInfo.figure_castleg.z
		};
		playerConverterData.FigureCastBreasts = new Parameter.Player.ColorIndexer
		{
			X = _charaInfo.figure_castbreasts.x,
			Y = _charaInfo.figure_castbreasts.y,
			Z = _charaInfo.figure_castbreasts.z
		};
		return playerConverterData;
	}

	/// <summary>
	/// Creates an empty equipment set: an inventory from
	/// ItemSerializer.Inventory.InitializeParameter, six palettes, and body, arm, leg and costume
	/// slots. Every Equipment slot set here is a separate disabled instance with ItemNO 0, so none
	/// of them is null.
	/// </summary>
	public static Parameter.Player.Equipment initializeParameterEquipment()
	{
		Parameter.Player.Equipment equipment = new Parameter.Player.Equipment();
		equipment.Inventory = ItemSerializer.Inventory.InitializeParameter();
		equipment.Palette = new List<Parameter.Item.EquipmentPalette>();
		// All six palettes are added first so the second loop can index Palette[0] to Palette[5].
		// Any change to these loops must still add each palette before filling it.
		for (int i = 0; i < 6; i++)
		{
			equipment.Palette.Add(new Parameter.Item.EquipmentPalette());
		}
		for (int i = 0; i < 6; i++)
		{
			equipment.Palette[i].Weapon = new Parameter.Item.Equipment
			{
				Enable = false,
				ItemNO = 0L
			};
			// Each palette gets six chip slots, each a separate disabled Equipment.
			equipment.Palette[i].Chip = new Parameter.Item.Equipment[6];
			equipment.Palette[i].Chip[0] = new Parameter.Item.Equipment
			{
				Enable = false,
				ItemNO = 0L
			};
			equipment.Palette[i].Chip[1] = new Parameter.Item.Equipment
			{
				Enable = false,
				ItemNO = 0L
			};
			equipment.Palette[i].Chip[2] = new Parameter.Item.Equipment
			{
				Enable = false,
				ItemNO = 0L
			};
			equipment.Palette[i].Chip[3] = new Parameter.Item.Equipment
			{
				Enable = false,
				ItemNO = 0L
			};
			equipment.Palette[i].Chip[4] = new Parameter.Item.Equipment
			{
				Enable = false,
				ItemNO = 0L
			};
			equipment.Palette[i].Chip[5] = new Parameter.Item.Equipment
			{
				Enable = false,
				ItemNO = 0L
			};
			// Cost-down starts at 0 with attribute None.
			equipment.Palette[i].CostDownAbility = new Parameter.Item.CostDownAbility
			{
				CostDownNum = 0,
				Attribute = Definition.MagicAttribute.None
			};
			// Each palette gets three unit slots, filled the same way as the chips.
			equipment.Palette[i].Unit = new Parameter.Item.Equipment[3];
			equipment.Palette[i].Unit[0] = new Parameter.Item.Equipment
			{
				Enable = false,
				ItemNO = 0L
			};
			equipment.Palette[i].Unit[1] = new Parameter.Item.Equipment
			{
				Enable = false,
				ItemNO = 0L
			};
			equipment.Palette[i].Unit[2] = new Parameter.Item.Equipment
			{
				Enable = false,
				ItemNO = 0L
			};
		}
		// The four gear slots outside the palettes start disabled, like the palette slots.
		equipment.PartsBody = new Parameter.Item.Equipment
		{
			Enable = false,
			ItemNO = 0L
		};
		equipment.PartsArm = new Parameter.Item.Equipment
		{
			Enable = false,
			ItemNO = 0L
		};
		equipment.PartsLeg = new Parameter.Item.Equipment
		{
			Enable = false,
			ItemNO = 0L
		};
		equipment.Costume = new Parameter.Item.Equipment
		{
			Enable = false,
			ItemNO = 0L
		};
		return equipment;
	}

	/// <summary>
	/// Translates a server ClassType to the client ArksClass. Hunter maps to the member named Min,
	/// and Techtor maps to Techter. Any value without a case is reported through the assert and
	/// returns None.
	/// </summary>
	public static Definition.ArksClass ArksDefinitionServerToClient(Talreria.Common.O.Character.ClassType _classType)
	{
		Definition.ArksClass result = Definition.ArksClass.None;
		switch (_classType)
		{
		case Talreria.Common.O.Character.ClassType.Fighter:
			result = Definition.ArksClass.Fighter;
			break;
		case Talreria.Common.O.Character.ClassType.Force:
			result = Definition.ArksClass.Force;
			break;
		case Talreria.Common.O.Character.ClassType.Gunner:
			result = Definition.ArksClass.Gunner;
			break;
		case Talreria.Common.O.Character.ClassType.Hunter:
			result = Definition.ArksClass.Min;
			break;
		case Talreria.Common.O.Character.ClassType.Ranger:
			result = Definition.ArksClass.Ranger;
			break;
		case Talreria.Common.O.Character.ClassType.Techtor:
			result = Definition.ArksClass.Techter;
			break;
		case Talreria.Common.O.Character.ClassType.Braver:
			result = Definition.ArksClass.Braver;
			break;
		case Talreria.Common.O.Character.ClassType.Bouncer:
			result = Definition.ArksClass.Bouncer;
			break;
		case Talreria.Common.O.Character.ClassType.Summoner:
			result = Definition.ArksClass.Bouncer;
			break;
		default:
			Typedefine.Macro.Assert(false, "invalid class type");
			break;
		}
		return result;
	}

	/// <summary>
	/// This overload has the same name but goes the other way, from client ArksClass to server
	/// ClassType, and C# picks it by the argument type. The result starts at Hunter, so None or any
	/// unmapped value is reported through the assert and, if execution continues, returns Hunter.
	/// Example: ArksClass.Min gives Hunter, and ArksClass.Techter gives Techtor.
	/// </summary>
	public static Talreria.Common.O.Character.ClassType ArksDefinitionServerToClient(Definition.ArksClass _arksClass)
	{
		Talreria.Common.O.Character.ClassType result = Talreria.Common.O.Character.ClassType.Hunter;
		switch (_arksClass)
		{
		case Definition.ArksClass.Fighter:
			result = Talreria.Common.O.Character.ClassType.Fighter;
			break;
		case Definition.ArksClass.Force:
			result = Talreria.Common.O.Character.ClassType.Force;
			break;
		case Definition.ArksClass.Gunner:
			result = Talreria.Common.O.Character.ClassType.Gunner;
			break;
		case Definition.ArksClass.Min:
			result = Talreria.Common.O.Character.ClassType.Hunter;
			break;
		case Definition.ArksClass.Ranger:
			result = Talreria.Common.O.Character.ClassType.Ranger;
			break;
		case Definition.ArksClass.Techter:
			result = Talreria.Common.O.Character.ClassType.Techtor;
			break;
		case Definition.ArksClass.Braver:
			result = Talreria.Common.O.Character.ClassType.Braver;
			break;
		case Definition.ArksClass.Bouncer:
			result = Talreria.Common.O.Character.ClassType.Bouncer;
			break;
		default:
			Typedefine.Macro.Assert(false, "invalid arksclass");
			break;
		}
		return result;
	}

	/// <summary>
	/// Copies the seven stats field by field, and the source field defence lands in Defense.
	/// Precondition: the argument must not be null.
	/// </summary>
	public static Parameter.Player.Status SetupParameterStatus(Talreria.Common.O.Character.CharaParameter _charaParamerter)
	{
		Parameter.Player.Status result = new Parameter.Player.Status();
		result.Strike = _charaParamerter.strike;
		result.FireArm = _charaParamerter.firearm;
		result.Technic = _charaParamerter.technic;
		result.Skill = _charaParamerter.skill;
		result.Defense = _charaParamerter.defence;
		result.Reflexes = _charaParamerter.reflexes;
		result.Mental = _charaParamerter.mental;
		return result;
	}

	/// <summary>
	/// Quest results use the same conversion, so any change to SetupParameterStatus applies here
	/// too.
	/// </summary>
	public static Parameter.Player.Status SetupParameterStatusQuestResult(Talreria.Common.O.Character.CharaParameter charaParam)
	{
		return SetupParameterStatus(charaParam);
	}
}
