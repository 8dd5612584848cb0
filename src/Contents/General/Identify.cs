using System;
using System.Collections.Generic;

namespace Contents.General
{
	/// <summary>
	/// テーブルの型番号からFormatクラスを引く。型番号は各コンテンツの配列の添字。
	/// </summary>
	public static class Identify
	{
		private static readonly Dictionary<ContentsID, Type[]> TYPES = new Dictionary<ContentsID, Type[]>
		{
			{
				ContentsID.ModelAssign, new Type[]
				{
					typeof(ModelAssign.Costume.Format),
					typeof(ModelAssign.Face.Format),
				}
			},
			{
				ContentsID.Text, new Type[]
				{
					typeof(Text.UI.Format),
					typeof(Text.Item.Format),
					typeof(Text.Explain.Format),
					typeof(Text.Name.Format),
					typeof(Text.ChipExplain.Format),
					typeof(Text.RashArtsExplain.Format),
					typeof(Text.Illustrator.Format),
					typeof(Text.Charged.Format),
					typeof(Text.TowerQuest.Format),
					typeof(Text.NGWord.Format),
					typeof(Text.SeraphyRoom.Format),
					typeof(Text.Leisure_PhotonDice_SpeakText.Format),
					typeof(Text.CustomizeDisc_Language.Format),
					typeof(Text.CustomizeDisc_Explanation.Format),
				}
			},
			{
				ContentsID.Story, new Type[]
				{
					typeof(Story.Text.Format),
					typeof(Story.Title.Format),
				}
			},
		};

		/// <summary>
		/// 型番号のFormatクラス。登録のないコンテンツや型番号は例外になる。
		/// </summary>
		public static Type GetType(ContentsID _contentsID, int _typeID)
		{
			return TYPES[_contentsID][_typeID];
		}
	}
}
