/*
 * Builds the full parameter object for a limited quest key from a CharaItemCommon record. It
 * decodes the master number and checks its kind, lets CommonData fill the shared item fields, and
 * validates them. It then attaches the static, dynamic and spec parts from this namespace, in that
 * order. Each guard passes its expected condition and an error code to SystemError.IsCheck and
 * returns null when that call returns true, so a null result means some check stopped the build.
 */
using Definition;
using Definition.Item;
using Talreria.Common.O.Item;
using Parameter.Item;
using Parameter.Item.QuestKey;
using Parameter.Item.Stack;
using System;

namespace ItemSerializer.QuestKey
{
	// MasterNO構成　[必須]
	public static class BaseData
	{
		// シリアライズ前前パラメーターセットアップ
		public static Parameter.Item.QuestKey.BaseData SetupParameter(CharaItemCommon common, bool _NoInventory = false)
		{
			var p = new Parameter.Item.QuestKey.BaseData();

			// MasterNO
			Parameter.Item.MasterNO masterNO = MasterNO.LongToMasterNO(common.masterno);



			// バリデートチェック
			// マスタの整合性
			if (SystemError.IsCheck(Enum.IsDefined(typeof(KindID), masterNO.Kind), SystemErrorCode.UID.CODE_0424, "ItemNO[" + common.itemno + "]:Definition of unexpected came."))
			{
				return null;
			}
			// 種別
			if (SystemError.IsCheck(masterNO.Kind == KindID.LimitQuestKey, SystemErrorCode.UID.CODE_0425, "ItemNO[" + common.itemno + "]:Not petegg items."))
			{
				return null;
			}



			// アイテム情報、ステータス共通情報
			p = (Parameter.Item.QuestKey.BaseData)CommonData.SetupCommonParameter(common);

			// The object created at the top has been replaced by the one CommonData returned, and
			// a null from CommonData is passed straight on.
			if (p == null)
			{
				return p;
			}



			// バリデートチェック
			// 硬直
			if (string.IsNullOrEmpty(p.Name))
			{
				// An empty name is reported, but the method does not return null: it returns the
				// partly built object flagged IsPCOnly, before ItemID, ItemNO and rarity are
				// checked and with no sub-parts attached.
				SystemError.IsCheck(false, SystemErrorCode.UID.CODE_0339, "ItemNO[" + common.itemno + "]:Not weapon items. Kynd[" + p.Kind + "]:Type[" + p.Type + "]:Sub[" + p.Sub + "]:Index[" + p.Index + "]", true);
				p.IsPCOnly = true;
				return p;
			}
			//種別
			if (SystemError.IsCheck((p.ItemID == ItemID.LimitQuestKey), SystemErrorCode.UID.CODE_0428, "ItemNO[" + common.itemno + "]:Illegal itemID.", true))
			{
				return null;
			}
			// ItemNO
			if (SystemError.IsCheck(((p.ItemNO != 0) || _NoInventory), SystemErrorCode.UID.CODE_0429, "ItemNO[" + common.itemno + "]:Illegal itemNO.", true))
			{
				// Reached when ItemNO is 0 and _NoInventory is false.
				return null;
			}
			// レアリティ
			if (SystemError.IsCheck((p.Rarity > 0), SystemErrorCode.UID.CODE_0430, "ItemNO[" + common.itemno + "]:Illegal rarity.", true))
			{
				return null;
			}



			// 静的パラメーターセットアップ
			p.Static = Static.SetupParameter(common, p.Type);

			// バリデートチェック
			if (SystemError.IsCheck((p.Static != null), SystemErrorCode.UID.CODE_0432, "ItemNO[" + common.itemno + "]:Weapon static parameter is null."))
			{
				return null;
			}



			// 動的パラメーターセットアップ
			p.Dynamic = Dynamic.SetupParameter(common);

			// バリデートチェック
			if (SystemError.IsCheck((p.Dynamic != null), SystemErrorCode.UID.CODE_0433, "ItemNO[" + common.itemno + "]:Weapon dynamic parameter is null."))
			{
				return null;
			}



			// スペックパラメーターセットアップ
			p.Spec = Spec.SetupParameter();

			// バリデートチェック
			if (SystemError.IsCheck((p.Spec != null), SystemErrorCode.UID.CODE_0435, "ItemNO[" + common.itemno + "]:Weapon spec parameter is null."))
			{
				return null;
			}


			// On success the key's Static and Spec parts hold only default values, since neither
			// reads the record; only Dynamic decodes data from it.
			return p;
		}

	}
}
