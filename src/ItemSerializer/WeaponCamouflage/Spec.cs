/*
 * Builds the WeaponCamouflage Spec: its model IDs and the weapon types the camouflage applies to.
 * InitializeParameter gives a single model ID of 1 and an empty type list. SetupParameter derives
 * both from the weapon-avatar model table entry for common.masterno.
 */
namespace ItemSerializer.WeaponCamouflage
{
	/// <summary>
	/// 格納クラス[Item.WeaponCamouflage.Spec].
	/// </summary>
	public static class Spec
	{
		/// <summary>
		/// 各パラメータ初期化処理.
		/// </summary>
		public static global::Parameter.Item.WeaponCamouflage.Spec InitializeParameter()
		{
			global::Parameter.Item.WeaponCamouflage.Spec parameter = new global::Parameter.Item.WeaponCamouflage.Spec();

			parameter.ModelID					= new int[]{ 1 };
			parameter.bWeaponType				= new global::System.Collections.Generic.List<global::Definition.Item.TypeID>();

			return parameter;
		}
	
		/// <summary>
		/// シリアライザによる設定処理.
		/// </summary>
		public static global::Parameter.Item.WeaponCamouflage.Spec SetupParameter(global::Talreria.Common.O.Item.CharaItemCommon common)
		{
			global::Parameter.Item.WeaponCamouflage.Spec parameter = new global::Parameter.Item.WeaponCamouflage.Spec();

			// information is dereferenced with no null check, so the lookup must find an entry for
			// this masterno.
			global::Contents.Regulation.WeaponAvatarModel.Information information = global::Contents.Regulation.Database.GetWeaponAvatarModelByMasterNo( common.masterno );

			// ModelID refers to the same array as the table entry, not a copy.
			parameter.ModelID					= information.ModelID;
			global::System.Collections.Generic.List<global::Definition.Item.TypeID> bWeaponTypeList = new global::System.Collections.Generic.List<global::Definition.Item.TypeID>();
			// Index i stands for TypeID i + 1, and only positive entries add a type; for example,
			// ModelID {3, 0, 7} gives types 1 and 3.
			for( global::System.Int32 index=0; index < information.ModelID.Length ; ++index )
			{
				if( information.ModelID[index] > 0 )
				{
					bWeaponTypeList.Add( (global::Definition.Item.TypeID)(index+1) );
				}
			}
			parameter.bWeaponType = bWeaponTypeList;

			return parameter;
		}
	}
}
