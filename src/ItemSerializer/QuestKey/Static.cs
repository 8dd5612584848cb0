/*
 * Creates the quest key static part. Both methods return a new default
 * Parameter.Item.QuestKey.Static and never read the type ID or the common record they receive.
 */
using Talreria.Common.O.Item;
using Parameter.Item.QuestKey;

namespace ItemSerializer.QuestKey
{
	// ************************** [ QuestKey ] 静的情報 **************************
	public static class Static
	{
		// インスタンス生成
		public static Parameter.Item.QuestKey.Static InitializeParameter(Definition.Item.TypeID _typeID)
		{
			var p = new Parameter.Item.QuestKey.Static();

			return p;
		}


		// シリアライズ前前パラメーターセットアップ
		public static Parameter.Item.QuestKey.Static SetupParameter(CharaItemCommon common, Definition.Item.TypeID _typeID)
		{
			var p = new Parameter.Item.QuestKey.Static();

			return p;
		}
	}
}
