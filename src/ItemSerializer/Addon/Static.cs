/*
 * Creates the per-weapon-type addon parameter block that Addon.BaseData attaches; it returns a
 * freshly constructed object for any type passed.
 */
using UnityEngine;

namespace ItemSerializer.Addon
{
	//-------------------------------------------------------
	//-------------------------------------------------------
	//アドオンの武器種毎パラメータ
	public static class Static
	{
		public static Parameter.Item.Addon.Static InitializeParameter( Definition.Item.TypeID _typeID )
        {
			Parameter.Item.Addon.Static item = new Parameter.Item.Addon.Static();

			//----------
            return item;
		}
	}
}
