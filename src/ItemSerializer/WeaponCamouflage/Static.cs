/*
 * Creates a new WeaponCamouflage Static parameter object for the BaseData builders, assigning none
 * of its fields.
 */
namespace ItemSerializer.WeaponCamouflage
{
	/// <summary>
	/// 格納クラス[Item.WeaponCamouflage.Static].
	/// </summary>
	public static class Static
	{
		public static global::Parameter.Item.WeaponCamouflage.Static InitializeParameter(global::Definition.Item.TypeID _typeID)
		{
			global::Parameter.Item.WeaponCamouflage.Static parameter = new global::Parameter.Item.WeaponCamouflage.Static();

			return parameter;
		}
	}
}
