/*
 * Moves a panel order result between a typed object and a string-keyed dictionary for MsgPack.
 * FromObject fills each field whose key is present and non-null, and ToObject writes them back
 * under head and a through d. Floors and buffs are lists of nested dictionaries handled by
 * TowerQuestFloor and BuffParameter. The bonus type is an enum carried as an int, and the friend
 * names are a plain list of strings.
 */
using System.Collections.Generic;
using Talreria.Common.O.Quest;
using Talreria.Common.O.Character;
using MsgPack;
using Talreria;

namespace Talreria.Common.O.Response
{
	public class ReceivePanelOrderResponse : Response
	{
		public List<TowerQuestFloor> floorList;  // A Optional
		public List<BuffParameter> buff;  // B Optional
		public BonusPanelTypeID friendBonusPanelTypeID;  // C Optional
		/// <summary>
		/// Each element is cast to string when read, so a non-string element throws
		/// InvalidCastException and a null element stays null.
		/// </summary>
		public List<string> bonusFriendsName;  // D Optional

		public ReceivePanelOrderResponse()
		{
		}

		new public static ReceivePanelOrderResponse FromObject(IDictionary<string, object> pack)
		{
			var data = new ReceivePanelOrderResponse();
			if (pack == null) return data;

			var HeaderKey = "head";
			if (pack.ContainsKey(HeaderKey) && pack[HeaderKey] != null) data.Header = ResponseHeader.FromObject(pack[HeaderKey] as IDictionary<string, object>);

			var floorListKey = "a";
			if (pack.ContainsKey(floorListKey) && pack[floorListKey] != null) 
			{
				// a and b must hold lists, because the as cast gives null otherwise and
				// array.Count would throw.
				var array = pack[floorListKey] as IList<object>;
				data.floorList = new List<TowerQuestFloor>();
				for(int i = 0; i < array.Count; i++)
				{
					data.floorList.Add(TowerQuestFloor.FromObject(array[i] as IDictionary<string, object>));
				}
			}

			var buffKey = "b";
			if (pack.ContainsKey(buffKey) && pack[buffKey] != null) 
			{
				var array = pack[buffKey] as IList<object>;
				data.buff = new List<BuffParameter>();
				for(int i = 0; i < array.Count; i++)
				{
					data.buff.Add(BuffParameter.FromObject(array[i] as IDictionary<string, object>));
				}
			}

			var friendBonusPanelTypeIDKey = "c";
			// The enum is read as an int and cast, so numbers outside its members are kept as they
			// are.
			if (pack.ContainsKey(friendBonusPanelTypeIDKey) && pack[friendBonusPanelTypeIDKey] != null) data.friendBonusPanelTypeID = (BonusPanelTypeID)TypeConv.toInt(pack[friendBonusPanelTypeIDKey]);

			var bonusFriendsNameKey = "d";
			if (pack.ContainsKey(bonusFriendsNameKey) && pack[bonusFriendsNameKey] != null) 
			{
				var array = pack[bonusFriendsNameKey] as IList<object>;
				data.bonusFriendsName = new List<string>();
				for(int i = 0; i < array.Count; i++)
				{
					data.bonusFriendsName.Add((string)(array[i]));
				}
			}

			return data;
		}


		public override IDictionary<string, object> ToObject()
		{
			IDictionary<string, object> pack = new Dictionary<string, object>();
			pack.Add("head", this.Header.ToObject());

			{
				// Written as an empty list when floorList is null, so a null list comes back as an
				// empty one after a round trip. The buff list below behaves the same way.
				List<IDictionary<string, object>> array = new List<IDictionary<string, object>>();
				if(floorList != null)
				{
					foreach (var item in floorList)
					{
						array.Add(item.ToObject());
					}
				}

				pack.Add ("a", array);
			}
			{
				List<IDictionary<string, object>> array = new List<IDictionary<string, object>>();
				if(buff != null)
				{
					foreach (var item in buff)
					{
						array.Add(item.ToObject());
					}
				}

				pack.Add ("b", array);
			}
			pack.Add("c", (int)this.friendBonusPanelTypeID);
			// Unlike the other lists, the names are added as the same List object, not a converted
			// copy. A null list is written as a null value, which FromObject skips, so a null list
			// stays null through a round trip.
			pack.Add("d", this.bonusFriendsName);

			return pack;
		}

	}
}
