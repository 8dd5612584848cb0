/*
 * Holds a byte kind with a short index and a short value, converted to and from keys "a", "b" and
 * "c". An absent or null key leaves its field at zero.
 */
namespace Talreria.Common.O.Item
{
	public class GammaExpElement
	{
		public byte kind;
		public short index;
		public short value;
		public GammaExpElement()
		{
		}
		public static GammaExpElement FromObject(global::System.Collections.Generic.IDictionary<string, object> pack)
		{
			GammaExpElement result = new GammaExpElement();
			if((object)pack == null)
			{
				return result;
			}
			string key = "a";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				result.kind = global::MsgPack.TypeConv.toByte(pack[key]);
			}
			key = "b";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				result.index = global::MsgPack.TypeConv.toShort(pack[key]);
			}
			key = "c";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				result.value = global::MsgPack.TypeConv.toShort(pack[key]);
			}
			return result;
		}
		/// <summary>
		/// Values are boxed as their own byte and short types, and FromObject brings them back
		/// through TypeConv.toByte and toShort.
		/// </summary>
		public virtual global::System.Collections.Generic.IDictionary<string, object> ToObject()
		{
			global::System.Collections.Generic.IDictionary<string, object> dict = new global::System.Collections.Generic.Dictionary<string, object>();
			dict.Add("a", kind);
			dict.Add("b", index);
			dict.Add("c", value);
			return dict;
		}
	}
}
