/*
 * Stack spec variant with a skill index and a mag index.
 */
using System;

namespace Parameter.Item.Stack
{
    [Serializable]
    public class SpecStackMagFD : Spec
    {
		public int skillindex;                       //200 食事を摂取するスキルの紐づけ先index
		public int magindex;                         //201 食事をした衩の値設思星号
    }
}
