/*
 * Converts the chip depot withdrawal response: depot chip numbers to remove under "a" and chips
 * added to the pack under "b". FromObject turns "b" entries into CharaItemCommon objects through
 * that class's FromObject, and ToObject turns them back into dictionaries while passing the number
 * list through as it is.
 */
using System.Collections.Generic;

using Talreria.Common.O.Response;
using Talreria.Common.O.Item;
using MsgPack;

namespace Talreria.Common.O.Response
{
    public class TakeChipDepotResponse : Response
    {
        //a 
        //倉庫から削除(チップ使い切り)
		public List<long> deleteFromDepotChipNos;

        //b 
        //パックへ追加
		public List<CharaItemCommon> addPackChips;

		public TakeChipDepotResponse() : base()
		{
			
		}

		public static TakeChipDepotResponse FromObject(IDictionary<string, object> pack)
		{
			var instance = new TakeChipDepotResponse();
			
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
				var array = pack[key] as IList<object>;
				instance.deleteFromDepotChipNos = new List<long>();
				for (var i=0; i<array.Count; i++)
				{
					// Numbers are appended in wire order through TypeConv.toLong, one per element.
					instance.deleteFromDepotChipNos.Add(TypeConv.toLong(array[i]));
				}
			}
			key = "b";
			if (pack.ContainsKey(key) && pack[key] != null) 
			{
				var array = pack[key] as IList<object>;
				instance.addPackChips = new List<CharaItemCommon>();
				for (var i=0; i<array.Count; i++)
				{
					instance.addPackChips.Add(CharaItemCommon.FromObject(array[i] as IDictionary<string, object>));
				}
			}

			return instance;
		}


		public override IDictionary<string, object> ToObject()
		{
			IDictionary<string, object> pack = new Dictionary<string, object>();
			
			pack.Add("head", Header.ToObject());
			// The list object itself is stored, so a null field yields a null value under "a",
			// unlike "b", which becomes an empty list when null.
			pack.Add("a", deleteFromDepotChipNos);
			List<IDictionary<string, object>> infos1 = new List<IDictionary<string,object>>();
			if (addPackChips != null)
			{
				foreach (CharaItemCommon row in addPackChips)
				{
					infos1.Add(row.ToObject());
				}
			}
			pack.Add("b", infos1);
			
			return pack;
		}
    }
}
