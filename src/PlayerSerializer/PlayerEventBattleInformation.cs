/*
 * Turns an event-battle character's data into player parameter objects: HP/CP points, experience
 * and meseta totals, combat stats and equipment. The point, amass and status builders copy fields
 * from a CharaParameter and fill the rest with zeros. The equipment builder first builds an
 * inventory from the EventBattleCharaInfo, then fills palette 0 and the costume and parts slots
 * from the character's items. Each filled slot is then checked against that inventory through
 * ForceRemoveEquipment, which disables an enabled slot whose item number the inventory lacks. The
 * point and equipment builders return null when their SystemError.IsCheck call returns true.
 */
namespace PlayerSerializer
{
public class PlayerEventBattleInformation
{
	public static Parameter.Player.Point SetupParameterCurrentPoint (Talreria.Common.O.Character.CharaParameter _charaParameter)
	{
		Parameter.Player.Point point = new Parameter.Player.Point ();
		// Returns null whenever SystemError.IsCheck returns true for the hp > 0 test, so callers
		// must handle a null point. Otherwise hp and pp are copied as HP and CP, and DP and EXDP
		// start at zero.
		if (SystemError.IsCheck (_charaParameter.hp > 0, SystemErrorCode.UID.CODE_0691, "Irregular HP.", true))
				return null;
		point.HP = _charaParameter.hp;
		point.CP = _charaParameter.pp;
		point.DP = 0;
		point.EXDP = 0;
		return point;
	}

	/// <summary>
	/// Builds the same Point from the same hp and pp fields as SetupParameterCurrentPoint; only the
	/// error code passed to SystemError.IsCheck differs, so for one CharaParameter the maximum and
	/// current points come out equal.
	/// </summary>
	public static Parameter.Player.Point SetupParameterMaxPoint (Talreria.Common.O.Character.CharaParameter _charaParameter)
	{
		Parameter.Player.Point point = new Parameter.Player.Point ();
		if (SystemError.IsCheck (_charaParameter.hp > 0, SystemErrorCode.UID.CODE_0692, "Irregular HP.", true))
				return null;
		point.HP = _charaParameter.hp;
		point.CP = _charaParameter.pp;
		point.DP = 0;
		point.EXDP = 0;
		return point;
	}

	/// <summary>
	/// Packs experience progress and money into an Amass. Meseta comes from the caller rather than
	/// the CharaParameter, and ChipCostMax is always 0 here.
	/// </summary>
	public static Parameter.Player.Amass SetupParameterAmass (long _meseta, Talreria.Common.O.Character.CharaParameter _charaParameter)
	{
		Parameter.Player.Amass amass = new Parameter.Player.Amass ();
		amass.EXP = _charaParameter.exp;
		amass.Level = _charaParameter.level;
		amass.Meseta = _meseta;
		amass.ChipCostMax = 0;
		amass.RequiredExp = _charaParameter.requiredexp;
		amass.StartExp = _charaParameter.startexp;
		amass.Addable2pso2expValue = _charaParameter.addable2pso2expValue;
		amass.Addable2pso2expMaxValue = _charaParameter.addable2pso2expMaxValue;
		return amass;
	}

	/// <summary>
	/// Copies the seven combat stats one to one; the source field spelled defence lands in Defense.
	/// </summary>
	public static Parameter.Player.Status SetupParameterStatus (Talreria.Common.O.Character.CharaParameter _charaParameter)
	{
		Parameter.Player.Status status = new Parameter.Player.Status ();
		status.Strike = _charaParameter.strike;
		status.FireArm = _charaParameter.firearm;
		status.Technic = _charaParameter.technic;
		status.Skill = _charaParameter.skill;
		status.Defense = _charaParameter.defence;
		status.Reflexes = _charaParameter.reflexes;
		status.Mental = _charaParameter.mental;
		return status;
	}

	public static Parameter.Player.Equipment SetupParameterEquipment (Parameter.Quest.EventBattleCharaInfo _charaInfo)
	{
		Parameter.Player.Equipment equipment = new Parameter.Player.Equipment ();
		// The inventory built from _charaInfo is the reference set for every slot below. If
		// SystemError.IsCheck returns true for a null inventory, the method returns null before
		// any slot is built.
		Parameter.Item.Inventory inventory = ItemSerializer.Inventory.SetupParameter (_charaInfo);
		if (SystemError.IsCheck (inventory != null, SystemErrorCode.UID.CODE_0693, "Irregular Inventory.", false))
				return null;
		equipment.Inventory = inventory;
		// Six palettes are created, and PaletteIndex 0 selects the first.
		equipment.Palette = new global::System.Collections.Generic.List<Parameter.Item.EquipmentPalette> ();
		int i;
		for (i = 0; i < 6; i++)
				equipment.Palette.Add (new Parameter.Item.EquipmentPalette ());
		equipment.PaletteIndex = 0;
		// num is how many palettes take the character's gear. With num = 1 only palette 0 is
		// filled; palettes 1 to 5 go to the else branch, where every weapon, chip and unit slot is
		// disabled with ItemNO 0.
		int num = 1;
		int j;
		for (j = 0; j < 6; j++) {
				if (j < num) {
						// A slot is enabled only for a positive ItemNO. A missing item becomes a
						// disabled slot with ItemNO 0, and a non-positive number is kept but
						// disabled: ItemNO -3 gives Enable false, ItemNO -3.
						if (_charaInfo.weapon != null) {
								equipment.Palette [j].Weapon = new Parameter.Item.Equipment () {
										Enable = (_charaInfo.weapon.ItemNO > 0L),
										ItemNO = _charaInfo.weapon.ItemNO
								};
						} else {
								equipment.Palette [j].Weapon = new Parameter.Item.Equipment () {
										Enable = false,
										ItemNO = 0L
								};
						}
						// Chip has six slots, but only chips[0] to chips[4] are read, so a
						// non-null chips collection needs at least five entries. Slot 5 is always
						// disabled.
						equipment.Palette [j].Chip = new Parameter.Item.Equipment[6];
						if (_charaInfo.chips != null) {
								if (_charaInfo.chips [0] != null) {
										equipment.Palette [j].Chip [0] = new Parameter.Item.Equipment () {
												Enable = (_charaInfo.chips [0].ItemNO > 0L),
												ItemNO = _charaInfo.chips [0].ItemNO
										};
								} else {
										equipment.Palette [j].Chip [0] = new Parameter.Item.Equipment () {
												Enable = false,
												ItemNO = 0L
										};
								}
								if (_charaInfo.chips [1] != null) {
										equipment.Palette [j].Chip [1] = new Parameter.Item.Equipment () {
												Enable = (_charaInfo.chips [1].ItemNO > 0L),
												ItemNO = _charaInfo.chips [1].ItemNO
										};
								} else {
										equipment.Palette [j].Chip [1] = new Parameter.Item.Equipment () {
												Enable = false,
												ItemNO = 0L
										};
								}
								if (_charaInfo.chips [2] != null) {
										equipment.Palette [j].Chip [2] = new Parameter.Item.Equipment () {
												Enable = (_charaInfo.chips [2].ItemNO > 0L),
												ItemNO = _charaInfo.chips [2].ItemNO
										};
								} else {
										equipment.Palette [j].Chip [2] = new Parameter.Item.Equipment () {
												Enable = false,
												ItemNO = 0L
										};
								}
								if (_charaInfo.chips [3] != null) {
										equipment.Palette [j].Chip [3] = new Parameter.Item.Equipment () {
												Enable = (_charaInfo.chips [3].ItemNO > 0L),
												ItemNO = _charaInfo.chips [3].ItemNO
										};
								} else {
										equipment.Palette [j].Chip [3] = new Parameter.Item.Equipment () {
												Enable = false,
												ItemNO = 0L
										};
								}
								if (_charaInfo.chips [4] != null) {
										equipment.Palette [j].Chip [4] = new Parameter.Item.Equipment () {
												Enable = (_charaInfo.chips [4].ItemNO > 0L),
												ItemNO = _charaInfo.chips [4].ItemNO
										};
								} else {
										equipment.Palette [j].Chip [4] = new Parameter.Item.Equipment () {
												Enable = false,
												ItemNO = 0L
										};
								}
								equipment.Palette [j].Chip [5] = new Parameter.Item.Equipment () {
										Enable = false,
										ItemNO = 0L
								};
						} else {
								equipment.Palette [j].Chip [0] = new Parameter.Item.Equipment () {
										Enable = false,
										ItemNO = 0L
								};
								equipment.Palette [j].Chip [1] = new Parameter.Item.Equipment () {
										Enable = false,
										ItemNO = 0L
								};
								equipment.Palette [j].Chip [2] = new Parameter.Item.Equipment () {
										Enable = false,
										ItemNO = 0L
								};
								equipment.Palette [j].Chip [3] = new Parameter.Item.Equipment () {
										Enable = false,
										ItemNO = 0L
								};
								equipment.Palette [j].Chip [4] = new Parameter.Item.Equipment () {
										Enable = false,
										ItemNO = 0L
								};
								equipment.Palette [j].Chip [5] = new Parameter.Item.Equipment () {
										Enable = false,
										ItemNO = 0L
								};
						}
						// Unit slots hold rear, arm and leg at indices 0, 1 and 2.
						equipment.Palette [j].Unit = new Parameter.Item.Equipment[3];
						if (_charaInfo.rear != null) {
								equipment.Palette [j].Unit [0] = new Parameter.Item.Equipment () {
										Enable = (_charaInfo.rear.ItemNO > 0L),
										ItemNO = _charaInfo.rear.ItemNO
								};
						} else {
								equipment.Palette [j].Unit [0] = new Parameter.Item.Equipment () {
										Enable = false,
										ItemNO = 0L
								};
						}
						if (_charaInfo.arm != null) {
								equipment.Palette [j].Unit [1] = new Parameter.Item.Equipment () {
										Enable = (_charaInfo.arm.ItemNO > 0L),
										ItemNO = _charaInfo.arm.ItemNO
								};
						} else {
								equipment.Palette [j].Unit [1] = new Parameter.Item.Equipment () {
										Enable = false,
										ItemNO = 0L
								};
						}
						if (_charaInfo.leg != null) {
								equipment.Palette [j].Unit [2] = new Parameter.Item.Equipment () {
										Enable = (_charaInfo.leg.ItemNO > 0L),
										ItemNO = _charaInfo.leg.ItemNO
								};
						} else {
								equipment.Palette [j].Unit [2] = new Parameter.Item.Equipment () {
										Enable = false,
										ItemNO = 0L
								};
						}
						// Runs only after every slot of palette 0 is filled. Each enabled weapon,
						// chip or unit whose ItemNO is not a key of the inventory is cleared: a
						// weapon with ItemNO 42 that is absent from inventory.Item becomes Enable
						// false, ItemNO 0. Chip 5 is skipped because it is always disabled.
						ForceRemoveEquipment (equipment.Inventory, equipment.Palette [j].Weapon);
						ForceRemoveEquipment (equipment.Inventory, equipment.Palette [j].Chip [0]);
						ForceRemoveEquipment (equipment.Inventory, equipment.Palette [j].Chip [1]);
						ForceRemoveEquipment (equipment.Inventory, equipment.Palette [j].Chip [2]);
						ForceRemoveEquipment (equipment.Inventory, equipment.Palette [j].Chip [3]);
						ForceRemoveEquipment (equipment.Inventory, equipment.Palette [j].Chip [4]);
						for (int i2 = 0; i2 < 3; i2++)
								ForceRemoveEquipment (equipment.Inventory, equipment.Palette [j].Unit [i2]);
						// This default cost-down, with no attribute, stays in place unless the
						// weapon's item number is found in the inventory below.
						equipment.Palette [j].CostDownAbility = new Parameter.Item.CostDownAbility () {
								CostDownNum = 0,
								Attribute = Definition.MagicAttribute.None
						};
						// The lookup runs after ForceRemoveEquipment, so a weapon cleared there is
						// looked up under ItemNO 0. A non-null entry stored under that key that is
						// not a Weapon.BaseData makes the cast throw InvalidCastException.
						if (inventory.Item.ContainsKey (equipment.Palette [j].Weapon.ItemNO)) {
								Parameter.Item.Weapon.BaseData value = (Parameter.Item.Weapon.BaseData)(object)inventory.Item [equipment.Palette [j].Weapon.ItemNO];
								equipment.Palette [j].CostDownAbility = PlayerInformation.SetupCostDownAbility (value);
						}
				} else {
						// Unused palettes still get fully populated arrays, so none of their slots
						// is null.
						equipment.Palette [j].Weapon = new Parameter.Item.Equipment () {
								Enable = false,
								ItemNO = 0L
						};
						equipment.Palette [j].Chip = new Parameter.Item.Equipment[6];
						equipment.Palette [j].Chip [0] = new Parameter.Item.Equipment () {
								Enable = false,
								ItemNO = 0L
						};
						equipment.Palette [j].Chip [1] = new Parameter.Item.Equipment () {
								Enable = false,
								ItemNO = 0L
						};
						equipment.Palette [j].Chip [2] = new Parameter.Item.Equipment () {
								Enable = false,
								ItemNO = 0L
						};
						equipment.Palette [j].Chip [3] = new Parameter.Item.Equipment () {
								Enable = false,
								ItemNO = 0L
						};
						equipment.Palette [j].Chip [4] = new Parameter.Item.Equipment () {
								Enable = false,
								ItemNO = 0L
						};
						equipment.Palette [j].Chip [5] = new Parameter.Item.Equipment () {
								Enable = false,
								ItemNO = 0L
						};
						equipment.Palette [j].CostDownAbility = new Parameter.Item.CostDownAbility () {
								CostDownNum = 0,
								Attribute = Definition.MagicAttribute.None
						};
						equipment.Palette [j].Unit = new Parameter.Item.Equipment[3];
						equipment.Palette [j].Unit [0] = new Parameter.Item.Equipment () {
								Enable = false,
								ItemNO = 0L
						};
						equipment.Palette [j].Unit [1] = new Parameter.Item.Equipment () {
								Enable = false,
								ItemNO = 0L
						};
						equipment.Palette [j].Unit [2] = new Parameter.Item.Equipment () {
								Enable = false,
								ItemNO = 0L
						};
				}
		}
		// Costume and the three parts slots exist once per Equipment, outside the palettes, and
		// follow the same positive-ItemNO rule.
		if (_charaInfo.costume != null) {
				equipment.Costume = new Parameter.Item.Equipment () {
						Enable = (_charaInfo.costume.ItemNO > 0L),
						ItemNO = _charaInfo.costume.ItemNO
				};
		} else {
				equipment.Costume = new Parameter.Item.Equipment () {
						Enable = false,
						ItemNO = 0L
				};
		}
		if (_charaInfo.partsBody != null) {
				equipment.PartsBody = new Parameter.Item.Equipment () {
						Enable = (_charaInfo.partsBody.ItemNO > 0L),
						ItemNO = _charaInfo.partsBody.ItemNO
				};
		} else {
				equipment.PartsBody = new Parameter.Item.Equipment () {
						Enable = false,
						ItemNO = 0L
				};
		}
		if (_charaInfo.partsArm != null) {
				equipment.PartsArm = new Parameter.Item.Equipment () {
						Enable = (_charaInfo.partsArm.ItemNO > 0L),
						ItemNO = _charaInfo.partsArm.ItemNO
				};
		} else {
				equipment.PartsArm = new Parameter.Item.Equipment () {
						Enable = false,
						ItemNO = 0L
				};
		}
		if (_charaInfo.partsLeg != null) {
				equipment.PartsLeg = new Parameter.Item.Equipment () {
						Enable = (_charaInfo.partsLeg.ItemNO > 0L),
						ItemNO = _charaInfo.partsLeg.ItemNO
				};
		} else {
				equipment.PartsLeg = new Parameter.Item.Equipment () {
						Enable = false,
						ItemNO = 0L
				};
		}
		// These four slots are checked last, after the palette loop, against the same inventory.
		ForceRemoveEquipment (equipment.Inventory, equipment.Costume);
		ForceRemoveEquipment (equipment.Inventory, equipment.PartsBody);
		ForceRemoveEquipment (equipment.Inventory, equipment.PartsArm);
		ForceRemoveEquipment (equipment.Inventory, equipment.PartsLeg);
		return equipment;
	}

	/// <summary>
	/// Clears a slot in place. Only an enabled slot whose ItemNO is missing from _inventory.Item is
	/// changed: it is disabled and set to ItemNO 0. Disabled slots keep their ItemNO, and both
	/// arguments are dereferenced, so neither may be null.
	/// </summary>
	private static void ForceRemoveEquipment (Parameter.Item.Inventory _inventory, Parameter.Item.Equipment _equipment)
	{
		if (_equipment.Enable && !_inventory.Item.ContainsKey (_equipment.ItemNO)) {
				_equipment.Enable = false;
				_equipment.ItemNO = 0L;
		}
	}
}
}
