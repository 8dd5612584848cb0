/*
 * Both methods return a new disc static parameter with default values and set no fields.
 */
using Talreria.Common;

namespace ItemSerializer.Disc
{
	public static class Static
	{
		public static Parameter.Item.Disc.Static InitializeParameter( Definition.Item.TypeID _typeID )
		{
			Parameter.Item.Disc.Static param = new Parameter.Item.Disc.Static();

			return param;
		}

		public static Parameter.Item.Disc.Static SetupParameter()
		{
			Parameter.Item.Disc.Static param = new Parameter.Item.Disc.Static();

			return param;
		}
	}
}
