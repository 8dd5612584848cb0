/*
 * A response that carries a header plus one page of the prize box. It holds the paging values, a
 * day flag, the jewel count, the list of prize entries and two lists of scratch-ticket data.
 * FromObject fills the header from "head" through ResponseHeader and each list through its element
 * type's FromObject. ToObject overrides the base Response method and writes the same keys back.
 * Any missing key leaves its field at the default, with null lists and a null Header.
 */
using System.Collections;
using System.Collections.Generic;
using MsgPack;
namespace Talreria.Common.O.Response
{
///<summary>賞品BOXに格納されている賞品リストを返す</summary>
public class AcceptBoxItemsResponse : Response
{
	
	///<summary>賞品BOX最大受け取り件数</summary>
	public int receptionNumberMax;
	///<summary>賞品BOX受け取りページ</summary>
	public int receptionPage;
	///<summary>日付フラグ</summary>
	public bool dayFlag;
	///<summary>賞品BOXに格納されてる賞品リスト</summary>
	public List<Talreria.Common.O.AcceptBox.AcceptBoxParams> acceptBoxList;
	///<summary>所持ジュエル数</summary>
	public long eternalJewelNum;
	///<summary>スクラッチチケットのリスト</summary>
	public List<Talreria.Common.O.Item.ScratchTicketParam> scratchTicketList;
	///<summary>受け取ったスクラッチチケットデータのリスト</summary>
	public List<Talreria.Common.O.Item.LinkGachaNoParam> acceptScratchTicketList;
	
	public AcceptBoxItemsResponse ()
	{
	}
	public static AcceptBoxItemsResponse FromObject (IDictionary<string, object> pack)
	{
		AcceptBoxItemsResponse newObj = new AcceptBoxItemsResponse ();
		if (pack == null) {
			return newObj;
		}
		
		// The header sits under "head", not a letter, and it is read before the body keys. A
		// missing header leaves Header unset while the other fields still load.
		string key = "head";
		if (pack.ContainsKey (key) && pack [key] != null) {
			newObj.Header = ResponseHeader.FromObject (pack [key] as IDictionary<string, object>);
		}
		key = "a";
		if (pack.ContainsKey (key) && pack [key] != null) {
			newObj.receptionNumberMax = TypeConv.toInt (pack [key]);
		}
		key = "b";
		if (pack.ContainsKey (key) && pack [key] != null) {
			newObj.receptionPage = TypeConv.toInt (pack [key]);
		}
		key = "c";
		if (pack.ContainsKey (key) && pack [key] != null) {
			newObj.dayFlag = (bool)pack [key];
		}
		key = "d";
		if (pack.ContainsKey (key) && pack [key] != null) {
			// The prize list and the two ticket lists are filled the same way. One object is built
			// per element, in input order, so indexes in the output list match the input.
			IList<object> v_acceptBoxList = pack [key] as IList<object>;
			newObj.acceptBoxList = new List<Talreria.Common.O.AcceptBox.AcceptBoxParams> ();
			for (int i = 0; i < v_acceptBoxList.Count; ++i) {
				newObj.acceptBoxList.Add ( Talreria.Common.O.AcceptBox.AcceptBoxParams.FromObject ( v_acceptBoxList [i] as IDictionary<string, object> ) );
			}
		}
		key = "e";
		if (pack.ContainsKey (key) && pack [key] != null) {
			newObj.eternalJewelNum = TypeConv.toLong (pack [key]);
		}
		key = "f";
		if (pack.ContainsKey (key) && pack [key] != null) {
			IList<object> v_scratchTicketList = pack [key] as IList<object>;
			newObj.scratchTicketList = new List<Talreria.Common.O.Item.ScratchTicketParam> ();
			for (int i = 0; i < v_scratchTicketList.Count; ++i) {
				newObj.scratchTicketList.Add ( Talreria.Common.O.Item.ScratchTicketParam.FromObject ( v_scratchTicketList [i] as IDictionary<string, object> ) );
			}
		}
		key = "g";
		if (pack.ContainsKey (key) && pack [key] != null) {
			IList<object> v_acceptScratchTicketList = pack [key] as IList<object>;
			newObj.acceptScratchTicketList = new List<Talreria.Common.O.Item.LinkGachaNoParam> ();
			for (int i = 0; i < v_acceptScratchTicketList.Count; ++i) {
				newObj.acceptScratchTicketList.Add ( Talreria.Common.O.Item.LinkGachaNoParam.FromObject ( v_acceptScratchTicketList [i] as IDictionary<string, object> ) );
			}
		}
		
		return newObj;
	}
	public override IDictionary<string, object> ToObject ()
	{
		IDictionary<string, object> map = new Dictionary<string, object> ();
		
		// Header.ToObject is called with no null check, so the Header must be set before this
		// method is called.
		map.Add ("head", Header.ToObject ());
		map.Add ("a", receptionNumberMax);
		map.Add ("b", receptionPage);
		map.Add ("c", dayFlag);
		// As in the other list fields, a null list is written as an empty list. So all three list
		// keys, "d", "f" and "g", are always in the output, and a client reading them back gets an
		// empty list instead of null.
		List<IDictionary<string, object>> v_acceptBoxList = new List<IDictionary<string, object>> ();
		if (acceptBoxList != null) {
			foreach (Talreria.Common.O.AcceptBox.AcceptBoxParams obj in acceptBoxList) {
				v_acceptBoxList.Add ( obj.ToObject () );
			}
		}
		map.Add ("d", v_acceptBoxList);
		map.Add ("e", eternalJewelNum);
		List<IDictionary<string, object>> v_scratchTicketList = new List<IDictionary<string, object>> ();
		if (scratchTicketList != null) {
			foreach (Talreria.Common.O.Item.ScratchTicketParam obj in scratchTicketList) {
				v_scratchTicketList.Add ( obj.ToObject () );
			}
		}
		map.Add ("f", v_scratchTicketList);
		List<IDictionary<string, object>> v_acceptScratchTicketList = new List<IDictionary<string, object>> ();
		if (acceptScratchTicketList != null) {
			foreach (Talreria.Common.O.Item.LinkGachaNoParam obj in acceptScratchTicketList) {
				v_acceptScratchTicketList.Add ( obj.ToObject () );
			}
		}
		map.Add ("g", v_acceptScratchTicketList);
		return map;
	}
}
}	
