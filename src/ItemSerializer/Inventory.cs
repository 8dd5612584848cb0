/*
 * Builds an inventory from several kinds of character source: a dictionary of converted item data
 * keyed by item number, plus capacities and overflow flags. The full-character path feeds each
 * packed record through AddParameter, which merges stackable and material-chip duplicates and
 * rejects other repeated numbers. The event, basic and friend paths assemble a small fixed set of
 * equipment entries and set the capacities from what they added. Failures are reported through
 * SystemError.IsCheck; they either abort with a null inventory or skip the single item. CalcItemId
 * separately sorts a decoded master number into an ItemID category.
 */
using System;
using System.Collections.Generic;

namespace ItemSerializer
{
	/// <summary>
	/// Stateless helper: methods either return a new inventory or add to the one passed by
	/// reference.
	/// </summary>
	public static class Inventory
	{
		/// <summary>
		/// Shared duplicate-number message; {0} receives the item number that was already present.
		/// </summary>
		const string DUPLICATE_ITEMNO_MSG = "ItemNOが重複しています。ItemNo={0}";

		/// <summary>
		/// 初期パラメータのセットアップ
		/// </summary>
		/// <returns>パラメータ</returns>
		public static Parameter.Item.Inventory InitializeParameter()
		{
			// Only the dictionary is set; capacities and flags keep their default values.
			var parameter = new Parameter.Item.Inventory();

			/* アイテムをインベントリ分クリア */
			parameter.Item = new Dictionary<long, Parameter.Item.CommonData>();

			return parameter;
		}

		/// <summary>
		/// 詳細情報からパラメータをセットアップする
		/// </summary>
		/// <param name="_charaDetailInfo">詳細情報</param>
		/// <returns>パラメータ</returns>
		public static Parameter.Item.Inventory SetupParameter(Talreria.Common.O.Character.CharaDetailInfo _charaDetailInfo)
		{
			var parameter = new Parameter.Item.Inventory();
			// The dictionary is created before any check, so even the no-items path below returns
			// an inventory with an empty dictionary.
			var items = parameter.Item = new Dictionary<Int64, Parameter.Item.CommonData>();
			int num = 0;
			int numChip = 0;

			// Both capacities must be non-zero; if either is 0, the whole inventory is discarded
			// and null is returned before any item is read.
			if(_charaDetailInfo.itemsInPack != null)
			{
				// 持ち物に 0 は入っていないはずだが、ベータ時代のデータの関係上、入っていることが稀にある *_*;
				if(SystemError.IsCheck(_charaDetailInfo.packMax != 0 && _charaDetailInfo.chipPackMax != 0
					, SystemErrorCode.UID.CODE_0210
					, "Pack is 0.ItemPack:[" + _charaDetailInfo.packMax + "] ChipPack:[" + _charaDetailInfo.chipPackMax + "]"))
				{
					return null;
				}

				parameter.ItemMax = _charaDetailInfo.packMax;
				parameter.ChipMax = _charaDetailInfo.chipPackMax;
				parameter.MaterialChipMaxBonus = _charaDetailInfo.materialChipPremiumBonus;

				//アイテム情報をパラメータへ反映
				foreach(var item in _charaDetailInfo.itemsInPack)
				{
					// Every entry is counted by the kind of its decoded master number, whether
					// AddParameter stored it, merged it into an existing entry or rejected it.
					// Only an undefined kind aborts, returning null.
					Parameter.Item.MasterNO master = AddParameter(ref parameter, item);
					if(SystemError.IsCheck(Enum.IsDefined(typeof(Definition.Item.KindID), master.Kind)
						, SystemErrorCode.UID.CODE_0211
						, "Definition of unexpected came."))
					{
						return null;
					}
					// Chips count against ChipMax and everything else against ItemMax.
					if(master.Kind == Definition.Item.KindID.Chip)
					{
						numChip++;
						continue;
					}
					else
					{
						num++;
					}
				}

				// The flags compare the counts with the capacities: with ItemMax 50, 51 entries
				// sets IsItemOverFlow, 49 sets IsItemAddable, and exactly 50 sets neither.
				if(num > parameter.ItemMax)
					parameter.IsItemOverFlow = true;
				if(num < parameter.ItemMax)
					parameter.IsItemAddable = true;
				if(numChip > parameter.ChipMax)
					parameter.IsChipOverFlow = true;
			}
			else
			{
				// A null item list is reported but is not fatal; the inventory comes back with an
				// empty dictionary and default capacities.
				SystemError.IsCheck(
					false
					, SystemErrorCode.UID.CODE_0212
					, "Don't have a items.");
			}
			return parameter;
		}

		/// <summary>
		/// イベントクエスト用装備品からのインベントリをセットアップする
		/// </summary>
		/// <param name="_charaInfo">詳細情報</param>
		/// <returns>パラメータ</returns>
		public static Parameter.Item.Inventory SetupParameter(Parameter.Quest.EventBattleCharaInfo _charaInfo)
		{
			// Each present equipment slot is added under its own ItemNO and raises the matching
			// capacity, so ItemMax and ChipMax end equal to what was stored. Dictionary.Add throws
			// if two slots share an ItemNO.
			var parameter = new Parameter.Item.Inventory();

			/* アイテムをインベントリ分クリア */
			parameter.Item = new Dictionary<Int64, Parameter.Item.CommonData>();
			/* データセットアップ */
			parameter.ItemMax = 0;
			parameter.IsItemOverFlow = false;
			// Addable is set to true directly rather than derived from the counts.
			parameter.IsItemAddable = true;
			parameter.ChipMax = 0;
			parameter.IsChipOverFlow = false;
			parameter.MaterialChipMaxBonus = 0;

			if(_charaInfo.weapon != null)
			{
				parameter.Item.Add(_charaInfo.weapon.ItemNO, _charaInfo.weapon);
				parameter.ItemMax++;
			}
			if(_charaInfo.chips != null)
			{
				// Null chip slots are skipped and do not raise ChipMax.
				for(var i = 0; i < _charaInfo.chips.Length; i++)
				{
					if(_charaInfo.chips[i] != null)
					{
						parameter.Item.Add(_charaInfo.chips[i].ItemNO, _charaInfo.chips[i]);
						parameter.ChipMax++;
					}
				}
			}
			if(_charaInfo.rear != null)
			{
				parameter.Item.Add(_charaInfo.rear.ItemNO, _charaInfo.rear);
				parameter.ItemMax++;
			}
			if(_charaInfo.arm != null)
			{
				parameter.Item.Add(_charaInfo.arm.ItemNO, _charaInfo.arm);
				parameter.ItemMax++;
			}
			if(_charaInfo.leg != null)
			{
				parameter.Item.Add(_charaInfo.leg.ItemNO, _charaInfo.leg);
				parameter.ItemMax++;
			}
			if(_charaInfo.costume != null)
			{
				parameter.Item.Add(_charaInfo.costume.ItemNO, _charaInfo.costume);
				parameter.ItemMax++;
			}
			if(_charaInfo.partsBody != null)
			{
				parameter.Item.Add(_charaInfo.partsBody.ItemNO, _charaInfo.partsBody);
				parameter.ItemMax++;
			}
			if(_charaInfo.partsArm != null)
			{
				parameter.Item.Add(_charaInfo.partsArm.ItemNO, _charaInfo.partsArm);
				parameter.ItemMax++;
			}
			if(_charaInfo.partsLeg != null)
			{
				parameter.Item.Add(_charaInfo.partsLeg.ItemNO, _charaInfo.partsLeg);
				parameter.ItemMax++;
			}

			return parameter;
		}

		/// <summary>
		/// 基本情報から擬似武器データ、擬似防具データをセットアップする
		/// </summary>
		/// <param name="_charaInfo">キャラ詳細情報</param>
		/// <returns>インベントリ・パラメータ</returns>
		public static Parameter.Item.Inventory SetupParameter(Talreria.Common.O.Character.CharaBasicInfo _charaInfo)
		{
			// Synthesizes equipment from appearance selections under fixed item numbers 2002 to
			// 2004; no chips are produced here, so ChipMax stays 0.
			var parameter = new Parameter.Item.Inventory();
			parameter.Item = new Dictionary<Int64, Parameter.Item.CommonData>();
			int num = 0;
			int numChip = 0;
			parameter.ItemMax = 0;
			parameter.ChipMax = 0;

			// Non-Cast characters get a single costume at 2002, coloured with color_costume. Cast
			// characters get body, arm and leg at 2002, 2003 and 2004.
			if(_charaInfo.racetype != Talreria.Common.O.Character.RaceType.Cast)
			{
				Parameter.Item.MasterNO master = MasterNO.BodyAssignToMasterNO(_charaInfo.selecttype_mainparts, false);

				if(SystemError.IsCheck(master != null
					,SystemErrorCode.UID.CODE_0213
					,"It's a bad item."))
				{
					return null;
				}

				long masterNO = MasterNO.MasterNOToLong(master);
				AddParameterCostume(ref parameter, 2002L, masterNO, _charaInfo.selecttype_mainparts, _charaInfo.color_costume);
				num++;
			}
			else
			{
				Parameter.Item.MasterNO bodyMaster = MasterNO.BodyAssignToMasterNO(_charaInfo.selecttype_mainparts, true);
				Parameter.Item.MasterNO armMaster = MasterNO.ArmAssignToMasterNO(_charaInfo.selecttype_arm);
				Parameter.Item.MasterNO legMaster = MasterNO.LegAssignToMasterNO(_charaInfo.selecttype_leg);

				if(SystemError.IsCheck(bodyMaster != null && armMaster != null && legMaster != null
					, SystemErrorCode.UID.CODE_0214
					, "It's a bad item."))
				{
					return null;
				}

				long bodyNO = MasterNO.MasterNOToLong(bodyMaster);
				long armNO = MasterNO.MasterNOToLong(armMaster);
				long legNO = MasterNO.MasterNOToLong(legMaster);

				// The Cast body can resolve to either a costume or a parts item; only the costume
				// form takes a colour.
				if(bodyMaster.Kind == Definition.Item.KindID.Costume)
				{
					AddParameterCostume(ref parameter, 2002L, bodyNO, _charaInfo.selecttype_mainparts, _charaInfo.color_costume);
				}
				else
				{
					AddParameterParts(ref parameter, 2002L, bodyNO, _charaInfo.selecttype_mainparts);
				}
				// num counts each call, including one that AddParameterCostume or
				// AddParameterParts declined after reporting an error.
				num++;
				AddParameterParts(ref parameter, 2003L, armNO, _charaInfo.selecttype_arm);
				num++;
				AddParameterParts(ref parameter, 2004L, legNO, _charaInfo.selecttype_leg);
				num++;
			}
			// ItemMax becomes the number of entries built, for example 1 for a non-Cast character
			// and 3 for a Cast one.
			parameter.ItemMax = num;

			if(num > parameter.ItemMax)
				parameter.IsItemOverFlow = true;
			if(num < parameter.ItemMax)
				parameter.IsItemAddable = true;
			if(numChip > parameter.ChipMax)
				parameter.IsChipOverFlow = true;

			return parameter;
		}

		/// <summary>
		/// このキャラを構成する基本情報、武器、チップと言った、このキャラが固有に持つ要素からインベントリ生成
		/// </summary>
		/// <param name="_charaInfo">ユーザーのキャラ情報</param>
		/// <param name="_weapon">武器</param>
		/// <param name="_chip">チップ情報</param>
		/// <param name="_childChip">子チップ情報</param>
		/// <returns>インベントリ</returns>
		public static Parameter.Item.Inventory SetupParameter(
			Talreria.Common.O.Character.CharaBasicInfo _charaInfo
			, Talreria.Common.O.Item.FriendItemCommon _weapon
			, Talreria.Common.O.Item.FriendItemCommon _chip
			, List<Talreria.Common.O.Item.FriendItemCommon> _childChip
		)
		{
			// Same synthesis as the basic overload, but under item numbers 1002 to 1004, plus the
			// friend's weapon, chip and child chips. ItemMax and ChipMax are set from the counts
			// at the end.
			var parameter = new Parameter.Item.Inventory();
			parameter.Item = new Dictionary<Int64, Parameter.Item.CommonData>();
			int num = 0;
			int numChip = 0;
			parameter.ItemMax = 0;
			parameter.ChipMax = 0;

			// Weapon - 特殊武器camo対策
			if(_weapon != null && 0 < _weapon.masterno){
				Parameter.Item.MasterNO master = MasterNO.LongToMasterNO(_weapon.masterno);
				if(SystemError.IsCheck(Enum.IsDefined(typeof(Definition.Item.KindID), master.Kind)
					, SystemErrorCode.UID.CODE_0215
					, "Definition of unexpected came."))
				{
					return null;
				}
				if(master.Kind == Definition.Item.KindID.Weapon)
				{
					AddParameterFriendWeapon(ref parameter, _weapon);
					num++;
				}
				else
				{
					SystemError.IsCheck(false, SystemErrorCode.UID.CODE_0216
						, "×Invalid Kind:item("
							+ _weapon.name + "," + _weapon.itemno.ToString() + "," + num.ToString()
							+ ")kind  = 0x" + ((int)master.Kind).ToString("x4")
							+ "\ttype  = 0x" + ((int)master.Type).ToString("x4")
							+ "\tsub   = 0x" + ((int)master.Sub).ToString("x4")
							+ "\tindex = 0x" + ((int)master.Index).ToString("x4")
						);
				}
			}
			// Chip - 特殊ローダーchipF対策
			if(_chip != null && 0 < _chip.masterno){
				Parameter.Item.MasterNO master = MasterNO.LongToMasterNO(_chip.masterno);
				if(SystemError.IsCheck(Enum.IsDefined(typeof(Definition.Item.KindID), master.Kind)
					, SystemErrorCode.UID.CODE_0217
					, "Definition of unexpected came."))
				{
					return null;
				}
				if(master.Kind == Definition.Item.KindID.Chip)
				{
					AddParameterFriendChip(ref parameter, _chip);
					numChip++;
				}
				else
				{
					SystemError.IsCheck(false, SystemErrorCode.UID.CODE_0218
						, "×Invalid Kind:item("
							+ _chip.name + "," + _chip.itemno.ToString() + "," + numChip.ToString()
							+ ")kind  = 0x" + ((int)master.Kind).ToString("x4")
							+ "\ttype  = 0x" + ((int)master.Type).ToString("x4")
							+ "\tsub   = 0x" + ((int)master.Sub).ToString("x4")
							+ "\tindex = 0x" + ((int)master.Index).ToString("x4")
						);
				}
			}
			// 子チップ
			if(_childChip != null)
			{
				for(int i = 0; i < _childChip.Count; i++)
				{
					// Child chips skip only negative master numbers, so a zero masterno is still
					// decoded. An entry whose kind is defined but is not Chip is dropped without a
					// report.
					if(_childChip[i].masterno < 0)
						continue;
					Parameter.Item.MasterNO master = MasterNO.LongToMasterNO(_childChip[i].masterno);
					if(SystemError.IsCheck(Enum.IsDefined(typeof(Definition.Item.KindID), master.Kind)
						, SystemErrorCode.UID.CODE_0217
						, "Definition of unexpected came."))
					{
						return null;
					}
					if(master.Kind == Definition.Item.KindID.Chip)
					{
						AddParameterFriendChip(ref parameter, _childChip[i]);
						numChip++;
					}
				}
			}

			// 胴装備かクイーン
			if(_charaInfo.racetype != Talreria.Common.O.Character.RaceType.Cast)
			{
				Parameter.Item.MasterNO master = MasterNO.BodyAssignToMasterNO(_charaInfo.selecttype_mainparts, false);

				if(SystemError.IsCheck(master != null
					, SystemErrorCode.UID.CODE_0219
					, "It's a bad item."))
				{
					return null;
				}

				long masterNO = MasterNO.MasterNOToLong(master);
				// A body whose decoded Type is WeaponPartizan or WeaponTwinDagger takes
				// color_shell; every other body takes color_costume.
				if(master.Type == Definition.Item.TypeID.WeaponPartizan || master.Type == Definition.Item.TypeID.WeaponTwinDagger)
				{
					// シェルリペイントカラー
					AddParameterCostume(ref parameter, 1002L, masterNO, _charaInfo.selecttype_mainparts, _charaInfo.color_shell);
				}
				else
				{
					// 服リペイントカラー
					AddParameterCostume(ref parameter, 1002L, masterNO, _charaInfo.selecttype_mainparts, _charaInfo.color_costume);
				}
				num++;
			}
			// キャスト
			else
			{
				Parameter.Item.MasterNO bodyMaster = MasterNO.BodyAssignToMasterNO(_charaInfo.selecttype_mainparts, true);
				Parameter.Item.MasterNO armMaster = MasterNO.ArmAssignToMasterNO(_charaInfo.selecttype_arm);
				Parameter.Item.MasterNO legMaster = MasterNO.LegAssignToMasterNO(_charaInfo.selecttype_leg);

				if(SystemError.IsCheck(bodyMaster != null && armMaster != null && legMaster != null
					, SystemErrorCode.UID.CODE_0220
					, "It's a bad item."))
				{
					return null;
				}

				long bodyNO = MasterNO.MasterNOToLong(bodyMaster);
				long armNO = MasterNO.MasterNOToLong(armMaster);
				long legNO = MasterNO.MasterNOToLong(legMaster);

				if(bodyMaster.Kind == Definition.Item.KindID.Costume)
				{
					// Same colour choice as the non-Cast branch, applied only when the Cast body
					// resolves to a costume.
					if(bodyMaster.Type == Definition.Item.TypeID.WeaponPartizan || bodyMaster.Type == Definition.Item.TypeID.WeaponTwinDagger)
					{
						// シェルリペイントカラー
						AddParameterCostume(ref parameter, 1002L, bodyNO, _charaInfo.selecttype_mainparts, _charaInfo.color_shell);
					}
					else
					{
						// 服リペイントカラー
						AddParameterCostume(ref parameter, 1002L, bodyNO, _charaInfo.selecttype_mainparts, _charaInfo.color_costume);
					}
				}
				else
				{
					AddParameterParts(ref parameter, 1002L, bodyNO, _charaInfo.selecttype_mainparts);
				}
				num++;
				AddParameterParts(ref parameter, 1003L, armNO, _charaInfo.selecttype_arm);
				num++;
				AddParameterParts(ref parameter, 1004L, legNO, _charaInfo.selecttype_leg);
				num++;
			}

			// Capacities equal the counts. For example, a Cast friend with a weapon, a chip and
			// two child chips ends with ItemMax 4 (weapon, body, arm, leg) and ChipMax 3.
			parameter.ItemMax = num;
			parameter.ChipMax = numChip;
			if(num > parameter.ItemMax)
				parameter.IsItemOverFlow = true;
			if(num < parameter.ItemMax)
				parameter.IsItemAddable = true;
			if(numChip > parameter.ChipMax)
				parameter.IsChipOverFlow = true;

			return parameter;
		}

		/// <summary>
		/// アイテムを追加する
		/// </summary>
		/// <param name="_inventory">インベントリ</param>
		/// <param name="itemCommon">共通情報</param>
		public static Parameter.Item.MasterNO AddParameter(ref Parameter.Item.Inventory _inventory, Talreria.Common.O.Item.CharaItemCommon itemCommon)
		{
			// The decoded master number is returned on every path; SetupParameter reads its Kind
			// even when nothing was stored.
			Parameter.Item.MasterNO master = MasterNO.LongToMasterNO(itemCommon.masterno);
			if(SystemError.IsCheck(Enum.IsDefined(typeof(Definition.Item.KindID), master.Kind)
				, SystemErrorCode.UID.CODE_0221
				, "Definition of unexpected came."))
			{
				// Undefined kind: it is reported and nothing is added.
				return master;
			}

			Parameter.Item.CommonData parameter = CommonData.CommonDataConverter(itemCommon);

			// An item flagged IsPCOnly is replaced by a stack dummy built from the same record; if
			// that build fails, nothing is added.
			if(parameter.IsPCOnly == true)
			{
				parameter = ItemSerializer.Stack.BaseData.SetupDummyParameter(itemCommon);
				if(SystemError.IsCheck(parameter != null
					, SystemErrorCode.UID.CODE_0224
					, "Illegal item."))
				{
					return master;
				}
			}

			if(parameter.Kind == Definition.Item.KindID.Stack)
			{
				var item = (Parameter.Item.Stack.BaseData)parameter;

				//同一アイテムが存在したら個数をマージ
				if(_inventory.Item.ContainsKey(itemCommon.itemno))
				{
					// The new object absorbs the stored count, then the old entry is removed so
					// that the final Add stores one combined stack. Stored 3 plus incoming 5 with
					// Carryable 10 gives 8. Stored 7 plus incoming 5 exceeds 10, is reported, and
					// leaves the stored 7 untouched.
					short num = ((Parameter.Item.Stack.BaseData)_inventory.Item[itemCommon.itemno]).Dynamic.Count;

					//一応エラー処理入れる
					if(SystemError.IsCheck(item.Dynamic.Count + num <= item.Spec.Carryable
						, SystemErrorCode.UID.CODE_0254
						, "可搬数を超えています"))
					{
						return master;
					}
					item.Dynamic.Count += num;

					//マージされた方を搾取
					_inventory.Item.Remove(itemCommon.itemno);
				}
			}
			else if(parameter.Kind == Definition.Item.KindID.Chip)
			{

				// Material chips are summed into the incoming object with no upper limit: stored
				// Num 4 plus incoming 2 leaves one entry with Num 6. Non-material chips whose
				// number is already present are rejected.
				Parameter.Item.Chip.BaseData item = (Parameter.Item.Chip.BaseData)parameter;

				// 持ち込み素材チップの場合
				if(item.IsMaterialChip)
				{
					// 既に素材チップを持っているかどうか？
					if(_inventory.Item.ContainsKey(itemCommon.itemno))
					{
						// pre -> _inventory.Item [素材チップ]
						// post-> _inventory.Item [素材チップ] << _inventory.Item [素材チップ]を消す

						// 個数を合算する
						int num = ((Parameter.Item.Chip.BaseData)_inventory.Item[itemCommon.itemno]).Dynamic.Num;
						item.Dynamic.Num += num;

						// マージされた方を搾取
						_inventory.Item.Remove(itemCommon.itemno);
					}
				}
				else
				{
					//一応エラー処理入れる
					if(SystemError.IsCheck(!_inventory.Item.ContainsKey(itemCommon.itemno)
						, SystemErrorCode.UID.CODE_0225
						, string.Format(DUPLICATE_ITEMNO_MSG, itemCommon.itemno)))
					{
						return master;
					}
				}
			}
			else
			{
				//一応エラー処理入れる
				if(SystemError.IsCheck(!_inventory.Item.ContainsKey(itemCommon.itemno)
					, SystemErrorCode.UID.CODE_0225
					, string.Format(DUPLICATE_ITEMNO_MSG, itemCommon.itemno)))
				{
					return master;
				}
			}

			// The entry is stored under the converted data's own ItemNO; Dictionary.Add throws if
			// that key is already present.
			_inventory.Item.Add(parameter.ItemNO, parameter);

			return master;
		}

		/// <summary>
		/// FriendWeapon を追加する
		/// </summary>
		/// <param name="_inventory">インベントリ</param>
		/// <param name="_item">FriendItemCommon</param>
		public static void AddParameterFriendWeapon(ref Parameter.Item.Inventory _inventory, Talreria.Common.O.Item.FriendItemCommon _item)
		{
			// exparams is cast explicitly to FriendWeaponExParams, so any other type throws
			// InvalidCastException. A null exparams is only reported and adds nothing.
			if(_item.exparams != null)
			{
				Talreria.Common.O.Item.FriendWeaponExParams item = (Talreria.Common.O.Item.FriendWeaponExParams)_item.exparams;
				Parameter.Item.CommonData parameter = ItemSerializer.Weapon.BaseData.SetupParameter(_item, item);

				if(SystemError.IsCheck(parameter != null
					, SystemErrorCode.UID.CODE_0227
					, "Illegal item."))
				{
					return;
				}

				//一応エラー処理入れる
				if(SystemError.IsCheck(!_inventory.Item.ContainsKey(_item.itemno)
					, SystemErrorCode.UID.CODE_0228
					, string.Format(DUPLICATE_ITEMNO_MSG, _item.itemno)))
				{
					return;
				}
				_inventory.Item.Add(_item.itemno, parameter);
			}
			else
			{
				SystemError.IsCheck(false, SystemErrorCode.UID.CODE_0229, "Parameter is missing.");
				return;
			}
		}

		/// <summary>
		/// Costume を追加する
		/// </summary>
		/// <param name="_inventory">インベントリ</param>
		/// <param name="_itemNO">アイテムNO</param>
		/// <param name="_masterNO">マスターNO</param>
		/// <param name="_resoruceAssign">リソースアサイン</param>
		/// <param name="_charaColor">ペイントカラー</param>
		public static void AddParameterCostume(ref Parameter.Item.Inventory _inventory, long _itemNO, long _masterNO, ushort _resoruceAssign, Talreria.Common.O.Character.CharaColor _charaColor)
		{
			// Builds a costume entry under the caller's fixed item number; a failed build or an
			// occupied number is reported and leaves the inventory unchanged.
			Parameter.Item.CommonData parameter = ItemSerializer.Costume.BaseData.SetupParameter(_itemNO, _masterNO, _resoruceAssign, _charaColor);

			if(SystemError.IsCheck(parameter != null
				, SystemErrorCode.UID.CODE_0234
				, "Illegal item."))
			{
				return;
			}

			//一応エラー処理入れる
			if(SystemError.IsCheck(!_inventory.Item.ContainsKey(_itemNO)
				, SystemErrorCode.UID.CODE_0235
				, string.Format(DUPLICATE_ITEMNO_MSG, _itemNO)))
			{
				return;
			}
			_inventory.Item.Add(_itemNO, parameter);
		}

		/// <summary>
		/// Parts を追加する
		/// </summary>
		/// <param name="_inventory">インベントリ</param>
		/// <param name="_itemNO">アイテムNO</param>
		/// <param name="_masterNO">マスターNO</param>
		/// <param name="_resoruceAssign">リソースアサイン</param>
		public static void AddParameterParts(ref Parameter.Item.Inventory _inventory, long _itemNO, long _masterNO, ushort _resoruceAssign)
		{
			// Parts counterpart of AddParameterCostume without a colour, with the same handling of
			// failed builds and duplicates.
			Parameter.Item.CommonData parameter = ItemSerializer.Parts.BaseData.SetupParameter(_itemNO, _masterNO, _resoruceAssign);

			if(SystemError.IsCheck(parameter != null
				, SystemErrorCode.UID.CODE_0244
				, "Illegal item."))
			{
				return;
			}

			//一応エラー処理入れる
			if(SystemError.IsCheck(!_inventory.Item.ContainsKey(_itemNO)
				, SystemErrorCode.UID.CODE_0245
				, string.Format(DUPLICATE_ITEMNO_MSG, _itemNO)))
			{
				return;
			}
			_inventory.Item.Add(_itemNO, parameter);
		}

		/// <summary>
		/// Chip を追加する
		/// </summary>
		/// <param name="_inventory">インベントリ</param>
		/// <param name="_item">CharaItemCommon</param>
		public static void AddParameterChip(ref Parameter.Item.Inventory _inventory, Talreria.Common.O.Item.CharaItemCommon _item)
		{
			// Handles chip records from the character's own item list, including the same IsPCOnly
			// replacement that AddParameter applies.
			if(_item.exparams != null)
			{
				Talreria.Common.O.Item.ChipExParams item = (Talreria.Common.O.Item.ChipExParams)_item.exparams;
				Parameter.Item.CommonData parameter = ItemSerializer.Chip.BaseData.SetupParameter(_item, item);

				if(SystemError.IsCheck(parameter != null
					, SystemErrorCode.UID.CODE_0255
					, "Illegal item."))
				{
					return;
				}

				if(parameter.IsPCOnly == true)
				{
					parameter = ItemSerializer.Stack.BaseData.SetupDummyParameter(_item);
					if(SystemError.IsCheck(parameter != null
						, SystemErrorCode.UID.CODE_0256
						, "Illegal item."))
					{
						return;
					}
				}

				// The as-cast yields null when the IsPCOnly dummy is not a chip, which sends it
				// through the duplicate check. A material chip replaces any stored entry with the
				// same number outright, without summing Num as AddParameter does.
				Parameter.Item.Chip.BaseData chipItem = parameter as Parameter.Item.Chip.BaseData;
				if(chipItem != null && chipItem.IsMaterialChip == true)
				{
					// 既に素材チップを持っているかどうか？
					if(_inventory.Item.ContainsKey(_item.itemno))
					{
						_inventory.Item.Remove(_item.itemno);
					}
				}
				else
				{
					//一応エラー処理入れる
					if(SystemError.IsCheck(!_inventory.Item.ContainsKey(_item.itemno)
						, SystemErrorCode.UID.CODE_0257
						, string.Format(DUPLICATE_ITEMNO_MSG, _item.itemno)))
					{
						return;
					}
				}
				_inventory.Item.Add(_item.itemno, parameter);
			}
			else
			{
				SystemError.IsCheck(false, SystemErrorCode.UID.CODE_0258, "Parameter is missing.");
				return;
			}
		}

		/// <summary>
		/// FriendChip を追加する
		/// </summary>
		/// <param name="_inventory">インベントリ</param>
		/// <param name="_item">FriendItemCommon</param>
		public static void AddParameterFriendChip(ref Parameter.Item.Inventory _inventory, Talreria.Common.O.Item.FriendItemCommon _item)
		{
			// Friend chips never merge: if the item number is already present, the new chip is
			// reported and dropped.
			if(_item.exparams != null)
			{
				Talreria.Common.O.Item.FriendChipExParams item = (Talreria.Common.O.Item.FriendChipExParams)_item.exparams;

				Parameter.Item.CommonData parameter = ItemSerializer.Chip.BaseData.FriendSetupParameter(_item, item);

				if(SystemError.IsCheck(parameter != null
					, SystemErrorCode.UID.CODE_0259
					, "Illegal item."))
				{
					return;
				}

				//一応エラー処理入れる
				if(SystemError.IsCheck(!_inventory.Item.ContainsKey(_item.itemno)
					, SystemErrorCode.UID.CODE_0260
					, string.Format(DUPLICATE_ITEMNO_MSG, _item.itemno)))
				{
					return;
				}
				_inventory.Item.Add(_item.itemno, parameter);
			}
			else
			{
				SystemError.IsCheck(false, SystemErrorCode.UID.CODE_0261, "Parameter is missing.");
				return;
			}

		}

		/// <summary>
		/// マスターNOからアイテムIDを算出
		/// </summary>
		/// <param name="master">マスターNO</param>
		/// <returns>アイテムID</returns>
		public static Definition.Item.ItemID CalcItemId(Parameter.Item.MasterNO master)
		{
			// Kinds not handled below leave the result at None; Weapon maps to ItemID.Min, and the
			// other listed kinds map to the ItemID of the same name.
			Definition.Item.ItemID itemId = Definition.Item.ItemID.None;
			switch(master.Kind)
			{
			case Definition.Item.KindID.Weapon:
				itemId = Definition.Item.ItemID.Min;
				break;
			case Definition.Item.KindID.Costume:
				itemId = Definition.Item.ItemID.Costume;
				break;
			case Definition.Item.KindID.Stack:
				// Stack items are split further by TypeID. The ten food types from Parfait to
				// IceBlock all become PetCandy, and any unlisted type becomes StackOther.
				switch(master.Type)
				{
				case Definition.Item.TypeID.WeaponSword:
					itemId = Definition.Item.ItemID.StackRecovery;
					break;
				case Definition.Item.TypeID.WeaponWiredLance:
					itemId = Definition.Item.ItemID.StackBoost;
					break;
				case Definition.Item.TypeID.WeaponGunSlash:
					itemId = Definition.Item.ItemID.StackTool;
					break;
				case Definition.Item.TypeID.WeaponLauncher:
					itemId = Definition.Item.ItemID.StackMagPB;
					break;
				case Definition.Item.TypeID.WeaponTwinMachineGun:
					itemId = Definition.Item.ItemID.StackMagAA;
					break;
				case Definition.Item.TypeID.WeaponRod:
					itemId = Definition.Item.ItemID.StackMagTA;
					break;
				case Definition.Item.TypeID.WeaponTalis:
					itemId = Definition.Item.ItemID.StackMagHT;
					break;
				case Definition.Item.TypeID.WeaponWand:
					itemId = Definition.Item.ItemID.StackMagCL;
					break;
				case Definition.Item.TypeID.WeaponKatana:
					itemId = Definition.Item.ItemID.StackMagFD;
					break;
				case Definition.Item.TypeID.StackTicket:
					itemId = Definition.Item.ItemID.StackTicket;
					break;
				case Definition.Item.TypeID.StackPass:
					itemId = Definition.Item.ItemID.StackPass;
					break;
				case Definition.Item.TypeID.StackAddMagSupport:
					itemId = Definition.Item.ItemID.StackAddMagSupport;
					break;
				case Definition.Item.TypeID.WeaponDoubleSaber:
					itemId = Definition.Item.ItemID.StackRoomGoods;
					break;
				case Definition.Item.TypeID.StackMusicDisk:
					itemId = Definition.Item.ItemID.StackMusicDisc;
					break;
				case Definition.Item.TypeID.Parfait:
				case Definition.Item.TypeID.Roll:
				case Definition.Item.TypeID.Cookie:
				case Definition.Item.TypeID.Pancake:
				case Definition.Item.TypeID.Ramune:
				case Definition.Item.TypeID.Crepe:
				case Definition.Item.TypeID.Stick:
				case Definition.Item.TypeID.Sandwich:
				case Definition.Item.TypeID.Gumi:
				case Definition.Item.TypeID.IceBlock:
					itemId = Definition.Item.ItemID.PetCandy;
					break;
				default:
					itemId = Definition.Item.ItemID.StackOther;
					break;
				}
				break;
			case Definition.Item.KindID.Addon:
				itemId = Definition.Item.ItemID.Addon;
				break;
			case Definition.Item.KindID.Parts:
				itemId = Definition.Item.ItemID.Parts;
				break;
			case Definition.Item.KindID.Disc:
				itemId = Definition.Item.ItemID.Disc;
				break;
			case Definition.Item.KindID.CraftItem:
				itemId = Definition.Item.ItemID.CraftItem;
				break;
			case Definition.Item.KindID.WeaponCamouflage:
				itemId = Definition.Item.ItemID.WeaponCamouflage;
				break;
			case Definition.Item.KindID.PetEgg:
				itemId = Definition.Item.ItemID.PetEgg;
				break;
			case Definition.Item.KindID.LimitQuestKey:
				itemId = Definition.Item.ItemID.LimitQuestKey;
				break;
			case Definition.Item.KindID.Gadget:
				itemId = Definition.Item.ItemID.Gadget;
				break;
			case Definition.Item.KindID.Chip:
				itemId = Definition.Item.ItemID.Chip;
				break;
			}
			return itemId;
		}

	}
}
