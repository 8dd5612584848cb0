/*
 * Stack spec variant with a paid function code, an effect length in days and an effect value.
 */
using System;

namespace Parameter.Item.Stack
{
    [Serializable]
    public class SpecStackPaidTicket : Spec
    {
		public int paidfunction;                     //40001 有料機能
		public int effectdays;                       //40002 効果時間（日）
		public int effectvalue;                      //40003 効果値
    }
}
