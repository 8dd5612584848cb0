/*
 * Holds an item number and a quantity, read from and written to keys "a" and "b"; the warehouse
 * response uses it for quantity changes.
 */
using System.Collections.Generic;

using MsgPack;

namespace Talreria.Common.O.Response
{
    public class TakeItemParam
    {
        public long itemNo;
        public int num;

		public TakeItemParam()
		{
			
		}

		/// <summary>
		/// There is no "head" here because this is a nested element, and missing keys leave itemNo
		/// and num at 0.
		/// </summary>
		public static TakeItemParam FromObject(IDictionary<string, object> pack)
		{
			var instance = new TakeItemParam();
			
			if (pack == null) {
				return instance;
			}

			var key = "a";
			if (pack.ContainsKey(key) && pack[key] != null) 
			{
				instance.itemNo = TypeConv.toLong(pack[key]);
			}
			key = "b";
			if (pack.ContainsKey(key) && pack[key] != null) 
			{
				instance.num = TypeConv.toInt(pack[key]);
			}

			return instance;
		}


		/// <summary>
		/// Both values are written even when they are 0.
		/// </summary>
		public virtual IDictionary<string, object> ToObject()
		{
			IDictionary<string, object> pack = new Dictionary<string, object>();
			
			pack.Add("a", itemNo);
			pack.Add("b", num);
			
			return pack;
		}
    }
}
