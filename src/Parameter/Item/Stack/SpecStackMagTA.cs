/*
 * Stack spec variant with trigger-attack action, level correction and condition values.
 */
using System;

namespace Parameter.Item.Stack
{
    [Serializable]
    public class SpecStackMagTA : Spec
    {
        public int triggerattackaction;               //200 トリガーアタック発動アクション
		public int triggerattacklevel;                //201 トリガーアタック発動レベル補正
		public int triggerattackcondition;            //202 トリガーアタック発動条件
    }
}
