/*
 * Stack spec variant with a skill index and a mag index.
 */
using System;

namespace Parameter.Item.Stack
{
    [Serializable]
    public class SpecStackMagHT : Spec
    {
		public int skillindex;                       //200 回復発動するスキルの紐づけ先index
		public int magindex;                         //201 回復魔法時値設定番号
    }
}
