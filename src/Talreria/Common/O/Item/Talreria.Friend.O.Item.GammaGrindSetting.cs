/*
 * Holds only compile-time byte constants and no instance data, so FromObject returns a fresh empty
 * object whatever it receives and ToObject returns an empty dictionary.
 */
namespace Talreria.Common.O.Item
{
	public class GammaGrindSetting
	{
		/// <summary>
		/// Constants are not serialized; callers read them from the type. Because const values are
		/// inlined, changing one requires recompiling every user.
		/// </summary>
		public const byte GammaSameCategoryBonus = 5;
		public const byte GammaNumGrindSetting = 35;
		public const byte GammaTakeoverPoint = 50;
		public const byte GammaGreatSuccessBonus = 50;
		public const byte GammaNumOwnershipSetting = 13;
		public const byte GammaNumBonusElementGrindSetting = 35;
		public GammaGrindSetting()
		{
		}
		public static GammaGrindSetting FromObject(global::System.Collections.Generic.IDictionary<string, object> pack)
		{
			GammaGrindSetting result = new GammaGrindSetting();
			if((object)pack == null)
			{
				return result;
			}
			return result;
		}
		public virtual global::System.Collections.Generic.IDictionary<string, object> ToObject()
		{
			global::System.Collections.Generic.IDictionary<string, object> dict = new global::System.Collections.Generic.Dictionary<string, object>();
			return dict;
		}
	}
}
