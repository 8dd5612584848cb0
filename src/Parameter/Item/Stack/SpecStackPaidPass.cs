/*
 * Stack spec variant with a paid function code, an effect length in days and an effect value.
 */
using System;

namespace Parameter.Item.Stack
{
    [Serializable]
    public class SpecStackPaidPass : Spec
    {
		public int paidfunction;                     //40501 有料機能
		public int effectdays;                       //40502 効果時間（日）
		public int effectvalue;                      //40503 効果値
    }
}
