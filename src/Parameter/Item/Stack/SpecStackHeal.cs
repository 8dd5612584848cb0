/*
 * Stack spec for healing items: a linked skill index, fixed and ratio heal amounts, and four int
 * flags that select what is healed.
 */
using System;

namespace Parameter.Item.Stack
{
    [Serializable]
    public class SpecStackHeal : Spec
    {
		public int skillindex;                       //100 回復発動するスキルの紐づけ先index
		public int healvaluefix;                    //101 定量回復の回復量
		public int healvalueratio;                  //102 定率回復の回復率
		public int ishpheal;                     //103 HP回復判定フラグ
		public int isppheal;                     //104 PP回復判定フラグ
		public int isabnormalheal;               //105 バッドステータス回復判定フラグ
		public int isdriveheal;                  //106 ドライブゲージ回復判定フラグ
		
    }
}
