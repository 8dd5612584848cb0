/*
 * Creates the quest key spec part: both methods return a new default Parameter.Item.QuestKey.Spec
 * and read no input.
 */
using Talreria.Common.O.Item;
using Parameter.Item.QuestKey;

namespace ItemSerializer.QuestKey
{
	public static class Spec
	{
		// インスタンス生成
		public static Parameter.Item.QuestKey.Spec InitializeParameter()
		{
			var p = new Parameter.Item.QuestKey.Spec();

			return p;
		}


		// シリアライズ前前パラメーターセットアップ
		public static Parameter.Item.QuestKey.Spec SetupParameter()
		{
			var p = new Parameter.Item.QuestKey.Spec();

			return p;
		}
	}
}
