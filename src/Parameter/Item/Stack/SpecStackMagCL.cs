/*
 * Stack spec variant with a skill index and a mag index.
 */
using System;

namespace Parameter.Item.Stack
{
    [Serializable]
    public class SpecStackMagCL : Spec
    {
		public int skillindex;                       //200 譛きを打消すスキルの紐づけ先index
		public int magindex;                         //201 護長を消4マグ時値設定番号
    }
}
