/*
 * Builds the client-side player parameter objects, either from fixed defaults or by copying and
 * converting the server's character records (CharaDetailInfo, CharaBasicInfo, CharaParameter). The
 * class-dependent setup methods turn the ArksClass into an int with
 * PlayerBaseInformation.ArksDefinitionServerToClient and use it to index charaParameter, so that
 * mapping must match the layout of the server array. Equipment setup asks ItemSerializer.Inventory
 * for the inventory first, then fills six palettes and the race-dependent costume or parts slots.
 * Each of those slots then goes through ForceRemoveEquipment, which checks it against that
 * inventory. Several setup methods return null when a SystemError check fails, so callers must
 * handle a null result.
 */
namespace PlayerSerializer
{
	using Talreria.Common.O.Character;
	using System.Collections.Generic;
	using Typedefine;

	/// <summary>
	/// プレイヤー情報の構築
	/// </summary>
	public static class PlayerInformation
	{
		/// <summary>
		/// Item numbers that rise one by one from the explicit start: DummyItemNoBody is 2002,
		/// DummyItemNoArm is 2003 and DummyItemNoLeg is 2004.
		/// </summary>
		public enum PlayerDummyItemNo : int
		{
			/// <summary>
			/// Only this member has an explicit value, so inserting a member before Arm or Leg
			/// shifts every later value.
			/// </summary>
			DummyItemNoBody = 2002,
			DummyItemNoArm,
			DummyItemNoLeg,
		}

		#region InitializeParameter．

		/// <summary>
		/// Returns a new Personal filled with fixed placeholder values. Nothing here reads server
		/// data, and each call returns a separate instance.
		/// </summary>
		public static Parameter.Player.Personal InitializeParameterPersonal()
		{
			var param = new Parameter.Player.Personal();
			param.CharacterName = "エステ";
			param.Nickname = "ニックネーム";
			param.UserNO = 1;
			param.CharacterNO = 1;

			return param;
		}

		/// <summary>
		/// Fixed starting HP, CP and DP. EXDP is not assigned, so it keeps the Point type's
		/// default.
		/// </summary>
		public static Parameter.Player.Point InitializeParameterPoint()
		{
			var param = new Parameter.Player.Point();
			param.HP = 200;
			param.CP = 100;
			param.DP = 100;

			return param;
		}

		/// <summary>
		/// Starting accumulation values: level 1, zero experience and fixed Meseta and chip cost
		/// limits.
		/// </summary>
		public static Parameter.Player.Amass InitializeParameterAmmas()
		{
			var param = new Parameter.Player.Amass();
			param.EXP = 0;
			param.Level = 1;
			param.Meseta = 1000000;
			param.ChipCostMax = 100;
			param.RequiredExp = 0;
			param.StartExp = 0;
			param.Addable2pso2expValue = 0;
			param.Addable2pso2expMaxValue = 0;

			return param;
		}
		
		//バフリスト
		public static List<Parameter.Player.BuffParameter> InitializeParameterBuffList()
		{
			// The result is always a new, empty, non-null list. This differs from
			// SetupParameterActiveBuffList, which returns null for null input.
			List<Parameter.Player.BuffParameter> param = null;

			param = new List<Parameter.Player.BuffParameter>() ;

			return param;
		}

		/// <summary>
		/// Every elemental value starts at zero.
		/// </summary>
		public static Parameter.Player.Attribute InitializeParameterAttribute()
		{
			var param = new Parameter.Player.Attribute();
			param.Fire = 0.0f;
			param.Ice = 0.0f;
			param.Thunder = 0.0f;
			param.Wind = 0.0f;
			param.Light = 0.0f;
			param.Dark = 0.0f;

			return param;
		}

		/// <summary>
		/// Fixed starting stats; Strike differs from the other offensive stats only because the
		/// constants differ.
		/// </summary>
		public static Parameter.Player.Status InitializeParameterStatus()
		{
			var param = new Parameter.Player.Status();
			param.Strike = 1000;
			param.FireArm = 100;
			param.Technic = 100;
			param.Skill = 100;
			param.Defense = 10;
			param.Reflexes = 100;
			param.Mental = 100;

			return param;
		}

		public static Parameter.Player.Equipment InitializeParameterEquipment()
		{
			// The equipment default comes from PlayerBaseInformation and is returned unchanged.
			var param = PlayerBaseInformation.initializeParameterEquipment();

			return param;
		}

		public static Parameter.Player.Avatar InitializeParameterAvatar()
		{
			// マスター外の情報は別関数から取る

			var param = new Parameter.Player.Avatar();
			// Race, gender and class all use their enum's Min member as the default.
			param.Race = Definition.Race.Min;
			param.Gender = Definition.Gender.Min;
			param.ArksClass = Definition.ArksClass.Min;

			// A scale of 1.0 keeps the model at its base height.
			param.HeightScale = 1.0f;

			param.FaceAssign = 0;
			param.FacepaintAssign = 0;
			param.HairAssign = 0;

			param.IsAccessory = false;
			param.AccessoryAssign = 0;

			// Each colour and figure field gets its own new ColorIndexer, so changing one field
			// never changes another through a shared instance.
			param.CosColor = new Parameter.Player.ColorIndexer();
			param.CosColor.X = 0;
			param.CosColor.Y = 0;
			param.CosColor.Z = 0;

			param.MainColor = new Parameter.Player.ColorIndexer();
			param.MainColor.X = 0;
			param.MainColor.Y = 0;
			param.MainColor.Z = 0;

			param.SubColor1 = new Parameter.Player.ColorIndexer();
			param.SubColor1.X = 0;
			param.SubColor1.Y = 0;
			param.SubColor1.Z = 0;

			param.SubColor2 = new Parameter.Player.ColorIndexer();
			param.SubColor2.X = 0;
			// Only SubColor2 has nonzero components; every other indexer is all zeros.
			param.SubColor2.Y = 0x60AF;
			param.SubColor2.Z = 10000;

			param.SubColor3 = new Parameter.Player.ColorIndexer();
			param.SubColor3.X = 0;
			param.SubColor3.Y = 0;
			param.SubColor3.Z = 0;


			param.EyeColor = new Parameter.Player.ColorIndexer();
			param.EyeColor.X = 0;
			param.EyeColor.Y = 0;
			param.EyeColor.Z = 0;

			param.HairColor = new Parameter.Player.ColorIndexer();
			param.HairColor.X = 0;
			param.HairColor.Y = 0;
			param.HairColor.Z = 0;

			param.FigureBody = new Parameter.Player.ColorIndexer();
			param.FigureBody.X = 0;
			param.FigureBody.Y = 0;
			param.FigureBody.Z = 0;

			param.FigureArm = new Parameter.Player.ColorIndexer();
			param.FigureArm.X = 0;
			param.FigureArm.Y = 0;
			param.FigureArm.Z = 0;

			param.FigureLeg = new Parameter.Player.ColorIndexer();
			param.FigureLeg.X = 0;
			param.FigureLeg.Y = 0;
			param.FigureLeg.Z = 0;

			param.FigureBreasts = new Parameter.Player.ColorIndexer();
			param.FigureBreasts.X = 0;
			param.FigureBreasts.Y = 0;
			param.FigureBreasts.Z = 0;

			param.FigureFace = new Parameter.Player.ColorIndexer();
			param.FigureFace.X = 0;
			param.FigureFace.Y = 0;
			param.FigureFace.Z = 0;

			param.FigureFaceparts = new Parameter.Player.ColorIndexer();
			param.FigureFaceparts.X = 0;
			param.FigureFaceparts.Y = 0;
			param.FigureFaceparts.Z = 0;


			param.FigureEye = new Parameter.Player.ColorIndexer();
			param.FigureEye.X = 0;
			param.FigureEye.Y = 0;
			param.FigureEye.Z = 0;

			param.FigureNose1 = new Parameter.Player.ColorIndexer();
			param.FigureNose1.X = 0;
			param.FigureNose1.Y = 0;
			param.FigureNose1.Z = 0;

			param.FigureNose2 = new Parameter.Player.ColorIndexer();
			param.FigureNose2.X = 0;
			param.FigureNose2.Y = 0;
			param.FigureNose2.Z = 0;

			param.FigureLip = new Parameter.Player.ColorIndexer();
			param.FigureLip.X = 0;
			param.FigureLip.Y = 0;
			param.FigureLip.Z = 0;

			param.FigureEar = new Parameter.Player.ColorIndexer();
			param.FigureEar.X = 0;
			param.FigureEar.Y = 0;
			param.FigureEar.Z = 0;

			param.FigureCastBody = new Parameter.Player.ColorIndexer();
			param.FigureCastBody.X = 0;
			param.FigureCastBody.Y = 0;
			param.FigureCastBody.Z = 0;

			param.FigureCastArm = new Parameter.Player.ColorIndexer();
			param.FigureCastArm.X = 0;
			param.FigureCastArm.Y = 0;
			param.FigureCastArm.Z = 0;

			param.FigureCastLeg = new Parameter.Player.ColorIndexer();
			param.FigureCastLeg.X = 0;
			param.FigureCastLeg.Y = 0;
			param.FigureCastLeg.Z = 0;

			param.FigureCastBreasts = new Parameter.Player.ColorIndexer();
			param.FigureCastBreasts.X = 0;
			param.FigureCastBreasts.Y = 0;
			param.FigureCastBreasts.Z = 0;

			return param;
		}
		#endregion

		#region SetupParameter．
		//装備インベントリ情報を装備クラスに格納
		public static Parameter.Player.Equipment SetupParameterEquipment(Definition.Race _race, CharaDetailInfo _charaDetailInfo)
		{
			// Sets up the equipment in a fixed order: inventory first, then exactly six palettes,
			// then the costume or parts slots by race, then the assist palette number. Each slot
			// is checked against the inventory, so the inventory must exist before any slot is
			// filled.
			var paramPlayer =new Parameter.Player.Equipment();
			var paramInventory = ItemSerializer.Inventory.SetupParameter(_charaDetailInfo);
			// When IsCheck returns true for the check that the inventory is not null, the whole
			// equipment object is dropped and null is returned.
			if(SystemError.IsCheck((paramInventory != null), SystemErrorCode.UID.CODE_0482, "Irregular Inventory.", false))
			{
				return null;
			}
			paramPlayer.Inventory = paramInventory;
			paramPlayer.Palette = new List<Parameter.Item.EquipmentPalette>();

			// Six empty palettes are created up front so that the later loop can index Palette[p]
			// directly.
			for (int i = 0; i < 6; i++)
			{
				paramPlayer.Palette.Add(new Parameter.Item.EquipmentPalette());
			}
			// The line after the assert still copes with a null palette list: the count becomes 0
			// and all six palettes take the empty branch.
			Macro.Assert(_charaDetailInfo.palettes != null, string.Empty);

			// The selected palette index is copied as it is; it is not checked against the six
			// palettes built here.
			paramPlayer.PaletteIndex = _charaDetailInfo.selectPaletteNo;
			var palletCount = _charaDetailInfo.palettes == null ? 0 : _charaDetailInfo.palettes.Count;
			// Palettes below the server count are filled from the server data; the rest are
			// disabled. For example, with three server palettes, indices 0 to 2 are filled and 3
			// to 5 are emptied.
			for (int p = 0; p < 6; p++)
			{
				if (p < palletCount)
				{
					Palette palette = _charaDetailInfo.palettes[p];
					Parameter.Item.EquipmentPalette tempPalette = paramPlayer.Palette[p];
					Parameter.Item.Equipment tempEquip;

					//すべての武器装備
					//武器
					tempEquip = new Parameter.Item.Equipment();
					// A slot is enabled only for a positive item number, so 0 means an empty slot.
					tempEquip.Enable = palette.weapon > 0;
					tempEquip.ItemNO = (long)palette.weapon;
					tempPalette.Weapon = tempEquip;
					//チップ
					paramPlayer.Palette[p].Chip = new Parameter.Item.Equipment[6]; //最大数＋空き

					// Chip slots 0 to 4 come from chipslot0 to chipslot4. Slot 5 is added later
					// and is always disabled.
					paramPlayer.Palette[p].Chip[0] = new Parameter.Item.Equipment();
					paramPlayer.Palette[p].Chip[0].Enable = palette.chipslot0 > 0;
					paramPlayer.Palette[p].Chip[0].ItemNO = (long)palette.chipslot0;

					paramPlayer.Palette[p].Chip[1] = new Parameter.Item.Equipment();
					paramPlayer.Palette[p].Chip[1].Enable = palette.chipslot1 > 0;
					paramPlayer.Palette[p].Chip[1].ItemNO = (long)palette.chipslot1;

					paramPlayer.Palette[p].Chip[2] = new Parameter.Item.Equipment();
					paramPlayer.Palette[p].Chip[2].Enable = palette.chipslot2 > 0;
					paramPlayer.Palette[p].Chip[2].ItemNO = (long)palette.chipslot2;

					paramPlayer.Palette[p].Chip[3] = new Parameter.Item.Equipment();
					paramPlayer.Palette[p].Chip[3].Enable = palette.chipslot3 > 0;
					paramPlayer.Palette[p].Chip[3].ItemNO = (long)palette.chipslot3;

					paramPlayer.Palette[p].Chip[4] = new Parameter.Item.Equipment();
					paramPlayer.Palette[p].Chip[4].Enable = palette.chipslot4 > 0;
					paramPlayer.Palette[p].Chip[4].ItemNO = (long)palette.chipslot4;

					// Flattens the nested child-chip data into one array with one record per child
					// item. For example, an entry with chipSlotNo 2 and three childItemNos gives
					// records with ParentSlotNo 2 and ChildSlotNo 0, 1 and 2.
					List<Parameter.Item.ChildrenChip> childrenChip = new List<Parameter.Item.ChildrenChip>();
					// These child records skip the inventory check below; only Enable (ItemNO > 0)
					// filters them.
					for(int chipSlotIndex = 0; chipSlotIndex < palette.childrenChip.Count; chipSlotIndex++ )
					{
						for (int childItemIndex = 0; childItemIndex < palette.childrenChip[chipSlotIndex].childItemNos.Count; childItemIndex++)
						{
							Parameter.Item.ChildrenChip data = new Parameter.Item.ChildrenChip();
							data.paletteNo = palette.childrenChip[chipSlotIndex].paletteNo;
							data.ParentSlotNo = palette.childrenChip[chipSlotIndex].chipSlotNo;
							data.ChildSlotNo = childItemIndex;
							data.ItemNO = palette.childrenChip[chipSlotIndex].childItemNos[childItemIndex];
							data.Enable = data.ItemNO > 0;
							data.isChanged = false;
							childrenChip.Add(data);
						}
					}
					paramPlayer.Palette[p].ChildrenChip= childrenChip.ToArray();

					// The spare slot is always disabled with ItemNO 0, so only indices 0 to 4 ever
					// hold a server item.
					paramPlayer.Palette[p].Chip[5] = new Parameter.Item.Equipment();
					paramPlayer.Palette[p].Chip[5].Enable = false;
					paramPlayer.Palette[p].Chip[5].ItemNO = 0;

					//ユニット
					paramPlayer.Palette[p].Unit = new Parameter.Item.Equipment[3];

					// Unit indices 0, 1 and 2 come from Unit_RIA, Unit_ARM and Unit_LEG in that
					// order.
					paramPlayer.Palette[p].Unit[0] = new Parameter.Item.Equipment();
					paramPlayer.Palette[p].Unit[0].Enable = palette.Unit_RIA > 0;
					paramPlayer.Palette[p].Unit[0].ItemNO = (long)palette.Unit_RIA;

					paramPlayer.Palette[p].Unit[1] = new Parameter.Item.Equipment();
					paramPlayer.Palette[p].Unit[1].Enable = palette.Unit_ARM > 0;
					paramPlayer.Palette[p].Unit[1].ItemNO = (long)palette.Unit_ARM;

					paramPlayer.Palette[p].Unit[2] = new Parameter.Item.Equipment();
					paramPlayer.Palette[p].Unit[2].Enable = palette.Unit_LEG > 0;
					paramPlayer.Palette[p].Unit[2].ItemNO = (long)palette.Unit_LEG;

					//Asura対応装備
					//インベントリデータ確認後装備、
					//存在しないデータはクラスの値を消去する。

					ForceRemoveEquipment(paramPlayer.Inventory, paramPlayer.Palette[p].Weapon);
					// Together with the weapon call above, this clears every enabled weapon, chip
					// and unit slot whose item number is not a key in the inventory. It must run
					// after the slots are filled and before the weapon lookup below.
					ForceRemoveEquipment(paramPlayer.Inventory, paramPlayer.Palette[p].Chip[0]);
					ForceRemoveEquipment(paramPlayer.Inventory, paramPlayer.Palette[p].Chip[1]);
					ForceRemoveEquipment(paramPlayer.Inventory, paramPlayer.Palette[p].Chip[2]);
					ForceRemoveEquipment(paramPlayer.Inventory, paramPlayer.Palette[p].Chip[3]);
					ForceRemoveEquipment(paramPlayer.Inventory, paramPlayer.Palette[p].Chip[4]);

					for (int i = 0; i < 3; i++ )
					{
						ForceRemoveEquipment(paramPlayer.Inventory, paramPlayer.Palette[p].Unit[i]);
					}
					
					// The default of no cost reduction and no attribute stays in place unless the
					// weapon is found in the inventory.
					paramPlayer.Palette[p].CostDownAbility = new Parameter.Item.CostDownAbility()
					{
						CostDownNum = 0,
						Attribute = Definition.MagicAttribute.None
					};

					// A weapon that was cleared above has ItemNO 0, so only a weapon still in the
					// inventory reaches SetupCostDownAbility.
					if (paramInventory.Item.ContainsKey(paramPlayer.Palette[p].Weapon.ItemNO))
					{
						var weaponBaseData = (Parameter.Item.Weapon.BaseData)paramInventory.Item[paramPlayer.Palette[p].Weapon.ItemNO];
						//チップコスト軽減枠＋属性弾
						paramPlayer.Palette[p].CostDownAbility = PlayerInformation.SetupCostDownAbility(weaponBaseData);
					}

				}
				else
				{
					
					// For palettes without server data, every weapon, chip and unit slot is a new
					// disabled entry with ItemNO 0, and the cost-down values are left at their
					// defaults.
					paramPlayer.Palette[p].Weapon = new Parameter.Item.Equipment()
					{
						Enable = false,
						ItemNO = 0
					};
					//すべての装備
					paramPlayer.Palette[p].Chip = new Parameter.Item.Equipment[6]; //最大数＋空き

					paramPlayer.Palette[p].Chip[0] = new Parameter.Item.Equipment()
					{
						Enable = false,
						ItemNO = 0
					};

					paramPlayer.Palette[p].Chip[1] = new Parameter.Item.Equipment()
					{
						Enable = false,
						ItemNO = 0
					};

					paramPlayer.Palette[p].Chip[2] = new Parameter.Item.Equipment()
					{
						Enable = false,
						ItemNO = 0
					};

					paramPlayer.Palette[p].Chip[3] = new Parameter.Item.Equipment()
					{
						Enable = false,
						ItemNO = 0
					};

					paramPlayer.Palette[p].Chip[4] = new Parameter.Item.Equipment()
					{
						Enable = false,
						ItemNO = 0
					};

					paramPlayer.Palette[p].Chip[5] = new Parameter.Item.Equipment()
					{
						Enable = false,
						ItemNO = 0
					};

					paramPlayer.Palette[p].CostDownAbility = new Parameter.Item.CostDownAbility()
					{
						CostDownNum = 0,
						Attribute = Definition.MagicAttribute.None
					};

					//ユニット
					paramPlayer.Palette[p].Unit = new Parameter.Item.Equipment[3];

					paramPlayer.Palette[p].Unit[0] = new Parameter.Item.Equipment()
					{
						Enable = false,
						ItemNO = 0
					};

					paramPlayer.Palette[p].Unit[1] = new Parameter.Item.Equipment()
					{
						Enable = false,
						ItemNO = 0
					};

					paramPlayer.Palette[p].Unit[2] = new Parameter.Item.Equipment()
					{
						Enable = false,
						ItemNO = 0
					};

				}
			}

			// インベントリから外見用装備情報をクリア
			if (_race != Definition.Race.Cast) {
				// Not Cast: equip_part3 goes into Costume and the three body-part slots are
				// cleared. The Cast branch below puts equip_part3 to equip_part5 into PartsBody,
				// PartsArm and PartsLeg and clears Costume.
				paramPlayer.Costume = new Parameter.Item.Equipment () {
					Enable = _charaDetailInfo.equip.equip_part3 > 0,
					ItemNO = (long)_charaDetailInfo.equip.equip_part3
				};
				paramPlayer.PartsBody = new Parameter.Item.Equipment () { Enable = false, ItemNO = 0 };
				paramPlayer.PartsArm = new Parameter.Item.Equipment () { Enable = false, ItemNO = 0 };
				paramPlayer.PartsLeg = new Parameter.Item.Equipment () { Enable = false, ItemNO = 0 };

				ForceRemoveEquipment (paramPlayer.Inventory, paramPlayer.Costume);
				ForceRemoveEquipment (paramPlayer.Inventory, paramPlayer.PartsBody);
				ForceRemoveEquipment (paramPlayer.Inventory, paramPlayer.PartsArm);
				ForceRemoveEquipment (paramPlayer.Inventory, paramPlayer.PartsLeg);
			} else {
				// For Cast, Costume is always disabled. It still goes through ForceRemoveEquipment
				// below, which does nothing to a disabled slot.
				paramPlayer.Costume = new Parameter.Item.Equipment () { Enable = false, ItemNO = 0 };
				paramPlayer.PartsBody = new Parameter.Item.Equipment () {
					Enable = _charaDetailInfo.equip.equip_part3 > 0,
					ItemNO = (long)_charaDetailInfo.equip.equip_part3
				};
				paramPlayer.PartsArm = new Parameter.Item.Equipment () {
					Enable = _charaDetailInfo.equip.equip_part4 > 0,
					ItemNO = (long)_charaDetailInfo.equip.equip_part4
				};
				paramPlayer.PartsLeg = new Parameter.Item.Equipment () {
					Enable = _charaDetailInfo.equip.equip_part5 > 0,
					ItemNO = (long)_charaDetailInfo.equip.equip_part5
				};

				// As in the other branch, an enabled part whose item is not in the inventory is
				// reset to disabled with ItemNO 0.
				ForceRemoveEquipment (paramPlayer.Inventory, paramPlayer.Costume);
				ForceRemoveEquipment (paramPlayer.Inventory, paramPlayer.PartsBody);
				ForceRemoveEquipment (paramPlayer.Inventory, paramPlayer.PartsArm);
				ForceRemoveEquipment (paramPlayer.Inventory, paramPlayer.PartsLeg);
			}

			//サポートパレット
			paramPlayer.AssistNo = _charaDetailInfo.assistPaletteNo;

			// The same Inventory instance built at the start is shared by the returned equipment.
			return paramPlayer;
		}
		//チップコスト軽減アビリティ、属性弾生成
		public static Parameter.Item.CostDownAbility SetupCostDownAbility(Parameter.Item.Weapon.BaseData weaponParam)
		{
			// The default result: no cost reduction and no attribute. It is returned as it is for
			// a null weapon or a weapon with no regulation entry.
			Parameter.Item.CostDownAbility param=new Parameter.Item.CostDownAbility()
			{
				CostDownNum = 0,
				Attribute = Definition.MagicAttribute.None
			};

			if (weaponParam == null)
			{
				return param;
			}

			// The regulation lookup key is the weapon's kind, type, sub and index.
			var costDownInfomation =Contents.Regulation.Database.GetInformation_ChipCostDownItem((int)weaponParam.Kind, (int)weaponParam.Type, (int)weaponParam.Sub, weaponParam.Index);
			if (costDownInfomation != null)
			{
				// The reduction amount depends on the weapon's grind value and the cost-down level
				// from the regulation entry.
				param.CostDownNum = Contents.Regulation.Database.GetDownCost_ChipCostDownParam(weaponParam.Dynamic.Grind, costDownInfomation.CostDownLv);
				// The weapon's attribute is taken over only when its attribute value is positive;
				// a value of 0 or less gives None.
				if (weaponParam.Dynamic.AttributeValue > 0)
				{
					param.Attribute = weaponParam.Dynamic.Attribute;
				}
				else{
					param.Attribute = Definition.MagicAttribute.None;
				}
			}

			return param;
		}


		/// <summary>
		/// Copies identity data from the server record. Non-empty strings go through
		/// Macro.UTF8ToUnicode; null or empty strings become string.Empty.
		/// </summary>
		public static Parameter.Player.Personal SetupParameterPersonal(int _userNO, string _nickname, CharaBasicInfo _charaInfo)
		{
			var param = new Parameter.Player.Personal();

			param.UserNO = _userNO;
			if(_nickname != null && _nickname.Length > 0)
			{
				param.Nickname = Macro.UTF8ToUnicode(_nickname);
			}
			else
			{
				param.Nickname = string.Empty;
			}

			// A character number of 0 trips the assert on the next line, but the value is still
			// assigned and returned.
			param.CharacterNO = (int)_charaInfo.charano;
			Macro.Assert(param.CharacterNO != 0, "invalid palyer chara no");
			if(_charaInfo.charaname != null && _charaInfo.charaname.Length > 0)
			{
				param.CharacterName = Macro.UTF8ToUnicode(_charaInfo.charaname);
			}
			else
			{
				param.CharacterName = string.Empty;
			}

			// True only when the server flag equals Sended.Sended; any other value gives false.
			param.Sended = (_charaInfo.sended == Sended.Sended) ? true : false;

			return param;
		}

		/// <summary>
		/// The base avatar comes from PlayerBaseInformation. The accessory offset is copied over it
		/// only when the first accessory select type is positive; otherwise the offsets keep the
		/// base values.
		/// </summary>
		public static Parameter.Player.Avatar SetupParameterAvatar(Talreria.Common.O.Character.CharaBasicInfo _charaInfo)
		{
			var param = PlayerBaseInformation.setupParameterAvatar(_charaInfo);

			if(_charaInfo.selecttype_acccessory1 > 0)
			{
				param.AccessoryOffsetX = _charaInfo.figure_accessory_offset.x;
				param.AccessoryOffsetY = _charaInfo.figure_accessory_offset.y;
				param.AccessoryOffsetZ = _charaInfo.figure_accessory_offset.z;
			}
			return param;
		}

		/// <summary>
		/// Current points: HP and CP come from the class's charaParameter row, while DP and EXDP
		/// come from the record's drive and extraDrive. The row index comes from the class mapping,
		/// so an index outside charaParameter fails at the access.
		/// </summary>
		public static Parameter.Player.Point SetupParameterCurrentPoint(Definition.ArksClass _arksClass, CharaDetailInfo _charaDetailInfo)
		{
			var param = new Parameter.Player.Point();

			int arksNO = (int)PlayerBaseInformation.ArksDefinitionServerToClient(_arksClass);

			// HP must be positive. When IsCheck returns true for the HP check, null is returned
			// instead of a Point.
			if(SystemError.IsCheck((_charaDetailInfo.charaParameter[arksNO].hp > 0), SystemErrorCode.UID.CODE_0588, "Irregular HP.", true))
			{
				return null;
			}

			param.HP = _charaDetailInfo.charaParameter[arksNO].hp;
			param.CP = _charaDetailInfo.charaParameter[arksNO].pp;
			// Drive values are per character, not per class, so they are read from the record
			// itself.
			param.DP = _charaDetailInfo.drive;
			param.EXDP = _charaDetailInfo.extraDrive;

			return param;
		}

		/// <summary>
		/// Same steps as SetupParameterCurrentPoint, with its own error code. HP and CP come from
		/// the same row fields, and only DP and EXDP switch to maxdrive and maxExtraDrive.
		/// </summary>
		public static Parameter.Player.Point SetupParameterMaxPoint(Definition.ArksClass _arksClass, CharaDetailInfo _charaDetailInfo)
		{
			var param = new Parameter.Player.Point();

			int arksNO = (int)PlayerBaseInformation.ArksDefinitionServerToClient(_arksClass);

			if(SystemError.IsCheck((_charaDetailInfo.charaParameter[arksNO].hp > 0), SystemErrorCode.UID.CODE_0589, "Irregular HP.", true))
			{
				return null;
			}

			param.HP = _charaDetailInfo.charaParameter[arksNO].hp;
			param.CP = _charaDetailInfo.charaParameter[arksNO].pp;
			// The maximum drive values are the only fields that differ from the current-point
			// version.
			param.DP = _charaDetailInfo.maxdrive;
			param.EXDP = _charaDetailInfo.maxExtraDrive;

			return param;
		}

		/// <summary>
		/// Experience and level fields come from the class's row, while Meseta and ChipCostMax are
		/// per character. No HP check is made here, so this never returns null.
		/// </summary>
		public static Parameter.Player.Amass SetupParameterAmass(Definition.ArksClass _arksClass, CharaDetailInfo _charaDetailInfo)
		{
			var param = new Parameter.Player.Amass();

			int arksNO = (int)PlayerBaseInformation.ArksDefinitionServerToClient(_arksClass);

			param.EXP = _charaDetailInfo.charaParameter[arksNO].exp;
			param.Level = _charaDetailInfo.charaParameter[arksNO].level;
			// Meseta and chip cost come from the record itself, not from the class row.
			param.Meseta = _charaDetailInfo.meseta;
			param.ChipCostMax = _charaDetailInfo.chipCost;
			param.RequiredExp = _charaDetailInfo.charaParameter[arksNO].requiredexp;
			param.StartExp = _charaDetailInfo.charaParameter[arksNO].startexp;
			param.Addable2pso2expValue = _charaDetailInfo.charaParameter[arksNO].addable2pso2expValue;
			param.Addable2pso2expMaxValue = _charaDetailInfo.charaParameter[arksNO].addable2pso2expMaxValue;
			return param;
		}

		/// <summary>
		/// Converts server buff entries to client entries one for one and keeps their order. A null
		/// input gives null, not an empty list.
		/// </summary>
		public static List<Parameter.Player.BuffParameter> SetupParameterActiveBuffList(List<BuffParameter> _BuffList)
		{
			List<Parameter.Player.BuffParameter> param = null;

			// An empty input list gives an empty, non-null list.
			if(_BuffList != null) 
			{
				param = new List<Parameter.Player.BuffParameter>() ;
				foreach(var elms in _BuffList)
				{
					//formatに合わせてバフidを定義する
					var p = new Parameter.Player.BuffParameter();
					p.masterno = elms.masterno;
					// The server sends the buff id as an int, and it is matched against the int
					// values of the client enum.
					switch(elms.buffId)
					{
					case (int)Definition.BuffID.PowerUP:
						p.buffId = Definition.BuffID.PowerUP;
						break;
					case (int)Definition.BuffID.DefenseUP:
						p.buffId = Definition.BuffID.DefenseUP;
						break;
					case (int)Definition.BuffID.CPRecoveryUP:
						p.buffId = Definition.BuffID.CPRecoveryUP;
						break;
					case (int)Definition.BuffID.FriendPowerUP:
						p.buffId = Definition.BuffID.FriendPowerUP;
						break;
					// An id that matches none of the four known buffs becomes BuffID.Min rather
					// than being dropped, so the output always has as many entries as the input.
					default:
						p.buffId = Definition.BuffID.Min;
						break;
					}
					p.buffParam = elms.buffParam;
					p.buffFinishDate = elms.buffFinishDate;
					p.buffTime = elms.buffTime;
					p.buffLatestFlag = elms.buffLatestFlag;

					param.Add(p);
				}
			}
			return param;
		}


		/// <summary>
		/// This overload takes a single parameter row and hands the conversion to
		/// PlayerBaseInformation.
		/// </summary>
		public static Parameter.Player.Status SetupParameterStatus(CharaParameter _charaParamerter)
		{
			return PlayerBaseInformation.SetupParameterStatus(_charaParamerter);
		}

		/// <summary>
		/// This overload picks the class's row from the detail record and copies the seven stats by
		/// hand. The server field is spelled defence and feeds Defense.
		/// </summary>
		public static Parameter.Player.Status SetupParameterStatus(Definition.ArksClass _arksClass, CharaDetailInfo _charaDetailInfo)
		{
			var param = new Parameter.Player.Status();

			int arksNO = (int)PlayerBaseInformation.ArksDefinitionServerToClient(_arksClass);

			param.Strike = _charaDetailInfo.charaParameter[arksNO].strike;
			param.FireArm = _charaDetailInfo.charaParameter[arksNO].firearm;
			param.Technic = _charaDetailInfo.charaParameter[arksNO].technic;
			param.Skill = _charaDetailInfo.charaParameter[arksNO].skill;
			param.Defense = _charaDetailInfo.charaParameter[arksNO].defence;
			param.Reflexes = _charaDetailInfo.charaParameter[arksNO].reflexes;
			param.Mental = _charaDetailInfo.charaParameter[arksNO].mental;

			return param;
		}

		/// <summary>
		/// Maps the server race type to the client Race. Any value without a mapping trips an
		/// assert; Dewman then falls back to Race.Min, and an unknown value stays Race.None.
		/// </summary>
		public static Definition.Race RaceDefinitionServerToClient(Talreria.Common.O.Character.RaceType _raceType)
		{
			Definition.Race race = Definition.Race.None;

			switch (_raceType)
			{
				// Human has no member of its own and maps to Race.Min, the same value that
				// InitializeParameterAvatar uses as its default race.
				case Talreria.Common.O.Character.RaceType.Human:
					race = Definition.Race.Min;
					break;
				case Talreria.Common.O.Character.RaceType.Newman:
					race = Definition.Race.Newman;
					break;
				case Talreria.Common.O.Character.RaceType.Cast:
					race = Definition.Race.Cast;
					break;
				// Dewman still yields a usable race (Min) after the assert, so a run that
				// continues past the assert gets Human.
				case Talreria.Common.O.Character.RaceType.Dewman:
					Macro.Assert(false, "racetype Dewman");
					race = Definition.Race.Min;
					break;
				// Unknown values leave race at None, which callers may need to handle.
				default:
					Macro.Assert(false, "racetype Invalid");
					break;

			}

			return race;
		}

		//クエストリザルト時の情報を付加
		public static Parameter.Player.Point SetupParameterCurrentPointQuestResult(CharaParameter charaInfo, ushort _drive)
		{
			// Quest-result variant: HP and CP come from a single parameter row and DP from the
			// passed drive. EXDP is not set.
			var param = new Parameter.Player.Point();

			// When IsCheck returns true for the HP check, the result is null, as in the non-quest
			// version.
			if(SystemError.IsCheck((charaInfo.hp > 0), SystemErrorCode.UID.CODE_0590, "Irregular HP.", true))
			{
				return null;
			}

			param.HP = charaInfo.hp;
			param.CP = charaInfo.pp;
			// The passed ushort widens into DP without loss.
			param.DP = _drive;
			return param;
		}

		/// <summary>
		/// Same as the current-point quest variant, with its own error code, except that DP takes
		/// the passed maximum drive.
		/// </summary>
		public static Parameter.Player.Point SetupParameterMaxPointQuestResult(CharaParameter charaParam, ushort _maxDrive)
		{
			var param = new Parameter.Player.Point();

			if(SystemError.IsCheck((charaParam.hp > 0), SystemErrorCode.UID.CODE_0591, "Irregular HP.", true))
			{
				return null;
			}

			param.HP = charaParam.hp;
			param.CP = charaParam.pp;
			param.DP = _maxDrive;
			return param;
		}

		/// <summary>
		/// Quest-result variant of SetupParameterAmass: Meseta comes from the argument and
		/// ChipCostMax is left unassigned, so it keeps the type's default.
		/// </summary>
		public static Parameter.Player.Amass SetupParameterAmassQuestResult(CharaParameter charaInfo, long _meseta)
		{
			var param = new Parameter.Player.Amass();

			param.EXP = charaInfo.exp;
			param.Level = charaInfo.level;
			// The passed Meseta overwrites nothing else; experience and level come from the row.
			param.Meseta = _meseta;
			param.RequiredExp = charaInfo.requiredexp;
			param.StartExp = charaInfo.startexp;
			param.Addable2pso2expValue = charaInfo.addable2pso2expValue;
			param.Addable2pso2expMaxValue = charaInfo.addable2pso2expMaxValue;
			return param;
		}
		#endregion


		/// <summary>
		/// Changes the passed equipment in place: an enabled slot whose ItemNO is not a key in the
		/// inventory's Item dictionary becomes disabled with ItemNO 0. Both arguments must be
		/// non-null.
		/// </summary>
		private static void ForceRemoveEquipment(Parameter.Item.Inventory _inventory, Parameter.Item.Equipment _equipment)
		{
			// Disabled slots are left as they are, so a disabled slot keeps whatever ItemNO it
			// had.
			if (_equipment.Enable)
			{
				// Only a key lookup is done here; the kind of the stored item is not checked.
				if (!_inventory.Item.ContainsKey(_equipment.ItemNO))
				{
					_equipment.Enable = false;
					_equipment.ItemNO = 0;
				}
			}
		}
	}
}
