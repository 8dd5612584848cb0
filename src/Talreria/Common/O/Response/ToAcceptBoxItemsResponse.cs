/*
 * Converts the response for receiving items from the box: accepted box ids, chip pack and item
 * pack contents, result-display data and a weaponoid story flag under keys "a" to "e". FromObject
 * reads each present, non-null key into its field, and ToObject writes them back, turning
 * CharaItemCommon rows and the InputItemCodeResParamsModel into dictionaries.
 */
using System.Collections.Generic;

using Talreria.Common.O.Response;
using Talreria.Common.O.Item;
using MsgPack;

namespace Talreria.Common.O.Response
{
    public class ToAcceptBoxItemsResponse : Response
    {
        //a 
        //受け取ったボックスID
		public List<long> acceptBoxIds;

        //b 
		//チップパックのアイテム
		public List<CharaItemCommon> chipPackItems;

        //c 
        //アイテムパックのアイテム
		public List<CharaItemCommon> itemPackItems;

        //d 
		//リザルトで表示する分のアイテムのパック番号
		public InputItemCodeResParamsModel pointCommon;

        //e 
        //ウェポノイドの新ストーリーがあるか
		public bool isWeaponoidNewStory;

		public ToAcceptBoxItemsResponse() : base()
		{
			
		}

		public static ToAcceptBoxItemsResponse FromObject(IDictionary<string, object> pack)
		{
			var instance = new ToAcceptBoxItemsResponse();
			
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
				instance.chipPackItems = new List<CharaItemCommon>();
				for (var i=0; i<array.Count; i++)
				{
					instance.chipPackItems.Add(CharaItemCommon.FromObject(array[i] as IDictionary<string, object>));
				}
			}
			key = "c";
			if (pack.ContainsKey(key) && pack[key] != null) 
			{
				var array = pack[key] as IList<object>;
				instance.itemPackItems = new List<CharaItemCommon>();
				for (var i=0; i<array.Count; i++)
				{
					instance.itemPackItems.Add(CharaItemCommon.FromObject(array[i] as IDictionary<string, object>));
				}
			}
			key = "d";
			if (pack.ContainsKey(key) && pack[key] != null) 
			{
				// A non-dictionary "d" reaches InputItemCodeResParamsModel.FromObject as null
				// through the as-cast.
				instance.pointCommon = InputItemCodeResParamsModel.FromObject(pack[key] as IDictionary<string, object>);
			}
			key = "e";
			if (pack.ContainsKey(key) && pack[key] != null) 
			{
				// The value must be a boxed bool; any other type, such as an integer 1, throws
				// InvalidCastException.
				instance.isWeaponoidNewStory = (bool)pack[key];
			}

			return instance;
		}


		public override IDictionary<string, object> ToObject()
		{
			IDictionary<string, object> pack = new Dictionary<string, object>();
			
			pack.Add("head", Header.ToObject());
			// Box ids are stored as the list itself and may be null, while "b" and "c" always get
			// a list.
			pack.Add("a", acceptBoxIds);
			List<IDictionary<string, object>> infos1 = new List<IDictionary<string,object>>();
			if (chipPackItems != null)
			{
				foreach (CharaItemCommon row in chipPackItems)
				{
					infos1.Add(row.ToObject());
				}
			}
			pack.Add("b", infos1);
			List<IDictionary<string, object>> infos2 = new List<IDictionary<string,object>>();
			if (itemPackItems != null)
			{
				foreach (CharaItemCommon row in itemPackItems)
				{
					infos2.Add(row.ToObject());
				}
			}
			pack.Add("c", infos2);
			if (pointCommon != null)
			{
				pack.Add("d", pointCommon.ToObject());
			}
			// "d0" names the runtime class of pointCommon and appears only together with "d";
			// FromObject ignores it.
			if (pointCommon != null)
			{
				pack.Add("d0", pointCommon.GetType().Name);
			}
			// Always written, so false is sent even when no "e" key was read.
			pack.Add("e", isWeaponoidNewStory);
			
			return pack;
		}
    }
}
