/*
 * Maps the item-box bulk sale response between a string-keyed dictionary and typed fields, using
 * the single-letter keys "a" to "d" beside "head". FromObject fills only the fields whose keys are
 * present and non-null, leaving the rest at their defaults, and ToObject writes them back under
 * the same keys.
 */
using System.Collections.Generic;

using Talreria.Common.O.Response;
using MsgPack;

namespace Talreria.Common.O.Response
{
    public class SaleAcceptBoxItemsResponse : Response
    {
		//アイテムの一括受け取り(売却)
		//{"head":{"cd":1,"msg":null,"c_t":1393220372},"a":[0],"b":[],"c":0}

        //a 
        //受け取ったボックスID
        public List<long> acceptBoxIds;

        //b 
        //受け取るに失敗したボックスID
        public List<long> failedAcceptBoxIds;

        //c 
		//メセタが上限越え→[0:上限越えなし 1:上限越えあり]
		public byte isMesetaLimitOver;
		
        //d 
        //リザルトで表示する分のアイテムのパック番号
        public InputItemCodeResParamsModel pointCommon;

		public SaleAcceptBoxItemsResponse() : base()
		{
			
		}

		public static SaleAcceptBoxItemsResponse FromObject(IDictionary<string, object> pack)
		{
			// A null pack yields an instance with Header and every field left at its default, so
			// callers get an object rather than null.
			var instance = new SaleAcceptBoxItemsResponse();
			
			if (pack == null) {
				return instance;
			}

			var key = "head";
			if (pack.ContainsKey(key) && pack[key] != null) 
			{
				instance.Header = ResponseHeader.FromObject(pack[key] as IDictionary<string, object>);
			}
			key = "a";
			if (pack.ContainsKey(key) && pack[key] != null) 
			{
				// Each element is converted one by one in server order; for the sample body above,
				// "a":[0] gives a one-element list holding 0 and "b":[] gives an empty list.
				var array = pack[key] as IList<object>;
				instance.acceptBoxIds = new List<long>();
				for (var i=0; i<array.Count; i++)
				{
					instance.acceptBoxIds.Add(TypeConv.toLong(array[i]));
				}
			}
			key = "b";
			if (pack.ContainsKey(key) && pack[key] != null) 
			{
				var array = pack[key] as IList<object>;
				instance.failedAcceptBoxIds = new List<long>();
				for (var i=0; i<array.Count; i++)
				{
					instance.failedAcceptBoxIds.Add(TypeConv.toLong(array[i]));
				}
			}
			key = "c";
			if (pack.ContainsKey(key) && pack[key] != null) 
			{
				instance.isMesetaLimitOver = TypeConv.toByte(pack[key]);
			}
			key = "d";
			if (pack.ContainsKey(key) && pack[key] != null) 
			{
				instance.pointCommon = InputItemCodeResParamsModel.FromObject(pack[key] as IDictionary<string, object>);
			}
			
			return instance;
		}


		public override IDictionary<string, object> ToObject()
		{
			IDictionary<string, object> pack = new Dictionary<string, object>();
			
			pack.Add("head", Header.ToObject());
			// The id lists are stored as the list objects themselves, so a null field goes out as
			// a null value under "a" or "b".
			pack.Add("a", acceptBoxIds);
			pack.Add("b", failedAcceptBoxIds);
			// The byte goes out as read, 0 or 1 per the field comment.
			pack.Add("c", isMesetaLimitOver);

			if (pointCommon != null)
			{
				pack.Add("d", pointCommon.ToObject());
			}
			// "d0" carries the runtime class name of pointCommon next to its data under "d"; both
			// are omitted together when pointCommon is null, and FromObject never reads "d0".
			if (pointCommon != null)
			{
				pack.Add("d0", pointCommon.GetType().Name);
			}
			
			return pack;
		}
    }
}
