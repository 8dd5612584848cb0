/*
 * Converts the warehouse withdrawal response, which describes four changes: depot item numbers to
 * delete ("a"), depot quantity updates ("b"), new pack items ("c") and pack quantity updates
 * ("d"). FromObject reads each present list, building TakeItemParam and CharaItemCommon elements
 * through their own FromObject, and ToObject writes all four keys back, serializing object rows
 * into dictionaries.
 */
using System.Collections.Generic;

using Talreria.Common.O.Response;
using Talreria.Common.O.Item;
using MsgPack;

namespace Talreria.Common.O.Response
{
    public class TakeWarehouseResponse : Response
    {
        //a 
        //倉庫から削除(アイテムを使い切り)
		public List<long> deleteFromDepotItemNos;

        //b 
        //倉庫で数量変更
		public List<TakeItemParam> updateDepotItems;

        //c 
        //パックへ追加
		public List<CharaItemCommon> addItemPackItems;

        //d 
        //パックで数量変更
		public List<TakeItemParam> updatePackItems;

		public TakeWarehouseResponse() : base()
		{
			
		}

		public static TakeWarehouseResponse FromObject(IDictionary<string, object> pack)
		{
			var instance = new TakeWarehouseResponse();
			
			if (pack == null) {
				return instance;
			}

			// Keys are handled independently, so a pack with only "c" fills addItemPackItems and
			// leaves the other three lists null.
			var key = "head";
			if (pack.ContainsKey(key) && pack[key] != null) 
			{
				instance.Header = ResponseHeader.FromObject(pack[key] as IDictionary<string, object>);
			}
			key = "a";
			if (pack.ContainsKey(key) && pack[key] != null) 
			{
				var array = pack[key] as IList<object>;
				instance.deleteFromDepotItemNos = new List<long>();
				for (var i=0; i<array.Count; i++)
				{
					instance.deleteFromDepotItemNos.Add(TypeConv.toLong(array[i]));
				}
			}
			key = "b";
			if (pack.ContainsKey(key) && pack[key] != null) 
			{
				var array = pack[key] as IList<object>;
				instance.updateDepotItems = new List<TakeItemParam>();
				for (var i=0; i<array.Count; i++)
				{
					// Each element goes through an as-cast; a non-dictionary element reaches
					// TakeItemParam.FromObject as null, which returns an instance with itemNo and
					// num of 0.
					instance.updateDepotItems.Add(TakeItemParam.FromObject(array[i] as IDictionary<string, object>));
				}
			}
			key = "c";
			if (pack.ContainsKey(key) && pack[key] != null) 
			{
				var array = pack[key] as IList<object>;
				instance.addItemPackItems = new List<CharaItemCommon>();
				for (var i=0; i<array.Count; i++)
				{
					instance.addItemPackItems.Add(CharaItemCommon.FromObject(array[i] as IDictionary<string, object>));
				}
			}
			key = "d";
			if (pack.ContainsKey(key) && pack[key] != null) 
			{
				var array = pack[key] as IList<object>;
				instance.updatePackItems = new List<TakeItemParam>();
				for (var i=0; i<array.Count; i++)
				{
					instance.updatePackItems.Add(TakeItemParam.FromObject(array[i] as IDictionary<string, object>));
				}
			}

			return instance;
		}


		public override IDictionary<string, object> ToObject()
		{
			IDictionary<string, object> pack = new Dictionary<string, object>();
			
			pack.Add("head", Header.ToObject());
			// The id list goes out as the same list reference, or null, while "b", "c" and "d" are
			// always written as new lists, empty when the field is null.
			pack.Add("a", deleteFromDepotItemNos);
			// For example, two depot updates {itemNo 5, num 3} and {itemNo 8, num 1} become the
			// dictionaries {"a":5,"b":3} and {"a":8,"b":1} under "b".
			List<IDictionary<string, object>> infos1 = new List<IDictionary<string,object>>();
			if (updateDepotItems != null)
			{
				foreach (TakeItemParam row in updateDepotItems)
				{
					infos1.Add(row.ToObject());
				}
			}
			pack.Add("b", infos1);
			List<IDictionary<string, object>> infos2 = new List<IDictionary<string,object>>();
			if (addItemPackItems != null)
			{
				foreach (CharaItemCommon row in addItemPackItems)
				{
					infos2.Add(row.ToObject());
				}
			}
			pack.Add("c", infos2);
			List<IDictionary<string, object>> infos3 = new List<IDictionary<string,object>>();
			if (updatePackItems != null)
			{
				foreach (TakeItemParam row in updatePackItems)
				{
					infos3.Add(row.ToObject());
				}
			}
			pack.Add("d", infos3);
			
			return pack;
		}
    }
}
