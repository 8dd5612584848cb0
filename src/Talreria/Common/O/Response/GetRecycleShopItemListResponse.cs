/*
 * Carries a recycle-shop item list and its exchange condition groups between a key-value pack and
 * typed fields. FromObject reads "head" through ResponseHeader. It reads "a" as a list of
 * RecycleShopItem packs and "b" as a list of RecycleConditionGroup packs, and each entry is
 * converted by that type's own FromObject. ToObject walks the same path in reverse through each
 * element's ToObject, so both methods must use the same one-letter keys.
 */
using System.Collections;
using System.Collections.Generic;

namespace Talreria.Common.O.Response
{
    public class GetRecycleShopItemListResponse : Response
    {
		//アイテムリスト
		public List<RecycleShopItem> recycleShopItem;
		//交換条件リスト
		public List<RecycleConditionGroup> recycleConditionGroups;

        public GetRecycleShopItemListResponse()
        {
        }

        public static GetRecycleShopItemListResponse FromObject( IDictionary<string, object> pack )
        {
            GetRecycleShopItemListResponse r = new GetRecycleShopItemListResponse ();

            // A null pack yields an empty response with both lists left null rather than an error.
            if ( pack == null ) {
                return r;
            }
            //--------------------------------------
            //Header
            //--------------------------------------
            string headKey = "head";
            if ( pack.ContainsKey( headKey ) && pack [headKey] != null) {
                r.Header = ResponseHeader.FromObject ( pack [headKey] as IDictionary<string, object>);
            }
            //--------------------------------------
	    	//Flags
			//--------------------------------------
			string aKey = "a";
			if (pack.ContainsKey(aKey) && pack[aKey] != null) {
				// The as-cast gives null when the value is not a list, and l.Count then throws, so
				// "a" must hold a list whenever it is present and non-null.
				var l = pack[aKey] as IList<object> ;
				r.recycleShopItem = new List<RecycleShopItem>();
				for(int i = 0;i<l.Count;i++) {
					r.recycleShopItem.Add(RecycleShopItem.FromObject(l[i] as IDictionary<string, object>));
				}
			}
			aKey = "b";
			if (pack.ContainsKey(aKey) && pack[aKey] != null) {
				var l = pack[aKey] as IList<object> ;
				r.recycleConditionGroups = new List<RecycleConditionGroup>();
				for(int i = 0;i<l.Count;i++) {
					r.recycleConditionGroups.Add(RecycleConditionGroup.FromObject(l[i] as IDictionary<string, object>));
				}
			}

            return r;
        }

        public override IDictionary<string, object> ToObject()
        {
            IDictionary<string, object> pack = new Dictionary<string, object> ();
            // Header is dereferenced without a check, so it must be set before calling; FromObject
            // only sets it when "head" is present and non-null.
            pack.Add ( "head", this.Header.ToObject ());
            var aList = new List<IDictionary<string, object>>();
            // A null list is written as an empty list, so a response with recycleShopItem null
            // reads back with an empty list instead of null.
            if (this.recycleShopItem != null) {
            	foreach (var e in this.recycleShopItem) {
            		aList.Add(e.ToObject());
            	}
            }
            pack.Add("a" , aList);
            var bList = new List<IDictionary<string, object>>();
            if (this.recycleConditionGroups != null) {
            	foreach (var e in this.recycleConditionGroups) {
            		bList.Add(e.ToObject());
            	}
            }
            pack.Add("b" , bList);

            return pack;
        }
    }
}
