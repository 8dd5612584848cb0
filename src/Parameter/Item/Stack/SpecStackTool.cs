/*
 * Stack spec variant that adds no fields to Spec.
 */
using System;

namespace Parameter.Item.Stack
{
    [Serializable]
    public class SpecStackTool : Spec
    {
    }
}
