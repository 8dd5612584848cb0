/*
 * Returns a new costume static parameter with default values and sets no fields.
 */
using Talreria.Common;

namespace ItemSerializer.Costume
{
	public static class Static
	{
		public static Parameter.Item.Costume.Static InitializeParameter( Definition.Item.TypeID _typeID )
		{
			Parameter.Item.Costume.Static param = new Parameter.Item.Costume.Static();
			return param;
		}
	}
}
