/*
 * Creates the stack static part as a new default Parameter.Item.Stack.Static and never reads the
 * type ID argument.
 */
using Talreria.Common.O.Item;
using Parameter.Item.Stack;

namespace ItemSerializer.Stack
{
	// ************************** [ Stack ] 静的情報 **************************
	public static class Static
	{
		// インスタンス生成
		public static Parameter.Item.Stack.Static InitializeParameter(Definition.Item.TypeID _typeID)
		{
			var p = new Parameter.Item.Stack.Static();

			return p;
		}
	}
}
