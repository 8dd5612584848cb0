/*
 * Cost reduction amount paired with the attribute it applies to.
 */
using System;
using Definition.Item;

namespace Parameter.Item
{
    public class CostDownAbility
    {
        public int CostDownNum; //コストダウン量
        public Definition.MagicAttribute Attribute; //属性ダウン対象。
    }
}
