/*
 * Holds quick-menu badge data: a bit field of attention flags and three counts. These are copied
 * to and from a dictionary with keys "a" to "d". Setup rebuilds the bit field from eight bools,
 * each mapped to one bit of the private enum, and the isAttention properties read those bits back.
 * The counts are plain ints and are stored as given.
 */
using System.Collections;
using System.Collections.Generic;
using MsgPack;
namespace Talreria.Common.O.QuickMenu
{
///<summary>クイックメニュー情報</summary>
public class QuickMenuInfo
{
	
	///<summary>注目フラグ</summary>
	public uint attentionFlag;
	///<summary>救援依頼緊急クエストの救援件数</summary>
	public int urgentQuestReliefNum;
	///<summary>未読メール件数</summary>
	public int newMailNum;
	///<summary>未読フレンド申請件数</summary>
	public int newFriendNum;
	
	public QuickMenuInfo ()
	{
	}
	public static QuickMenuInfo FromObject (IDictionary<string, object> pack)
	{
		QuickMenuInfo newObj = new QuickMenuInfo ();
		if (pack == null) {
			return newObj;
		}
		
		string key = "a";
		if (pack.ContainsKey (key) && pack [key] != null) {
			newObj.attentionFlag = TypeConv.toUInt (pack [key]);
		}
		key = "b";
		if (pack.ContainsKey (key) && pack [key] != null) {
			newObj.urgentQuestReliefNum = TypeConv.toInt (pack [key]);
		}
		key = "c";
		if (pack.ContainsKey (key) && pack [key] != null) {
			newObj.newMailNum = TypeConv.toInt (pack [key]);
		}
		key = "d";
		if (pack.ContainsKey (key) && pack [key] != null) {
			newObj.newFriendNum = TypeConv.toInt (pack [key]);
		}
		
		return newObj;
	}
	public virtual IDictionary<string, object> ToObject ()
	{
		IDictionary<string, object> map = new Dictionary<string, object> ();
		
		map.Add ("a", attentionFlag);
		map.Add ("b", urgentQuestReliefNum);
		map.Add ("c", newMailNum);
		map.Add ("d", newFriendNum);
		return map;
	}
	
	/// <summary>
	///  パラメータを入力します。
	/// </summary>
	/// <param name='isWeponoidQuest'>
	///  真偽値の注目有無
	/// </param>
	/// <param name='isLeisure'>
	///  真偽値の注目有無
	/// </param>
	/// <param name='isChipLabo'>
	///  真偽値の注目有無
	/// </param>
	/// <param name='isAcceptBox'>
	///  真偽値の注目有無
	/// </param>
	/// <param name='isTowerReward'>
	///  真偽値の注目有無
	/// </param>
	/// <param name='isDailyOrder'>
	///  真偽値の注目有無
	/// </param>
	/// <param name='isUrgentQuest'>
	///  真偽値の注目有無 
	/// </param>
	/// <param name='isGachaTicket'>
	///  真偽値の注目有無
	/// </param>
	/// <param name='reliefNum'>
	///  救援緊急クエスト数
	/// </param>
	/// <param name='mailNum'>
	///  新着メール数
	/// </param>
	/// <param name='friendNum'>
	///  新着申請数
	/// </param>
	public void Setup (bool isWeponoidQuest, bool isLeisure, bool isChipLabo, bool isAcceptBox, bool isTowerReward, bool isDailyOrder, bool isUrgentQuest, bool isGachaTicket, int reliefNum, int mailNum, int friendNum)
	{
		// The field is cleared first, so no bit from earlier data or from FromObject survives.
		// Each call then sets or clears exactly one bit. For example, if only isLeisure and
		// isAcceptBox are true, the result is 2 | 8 = 10.
		attentionFlag = 0;
		updateAttentionFlag (ref attentionFlag, AttentionFlagTypeValue.WeponoidQuest, isWeponoidQuest);
		updateAttentionFlag (ref attentionFlag, AttentionFlagTypeValue.Leisure, isLeisure);
		updateAttentionFlag (ref attentionFlag, AttentionFlagTypeValue.ChipLabo, isChipLabo);
		updateAttentionFlag (ref attentionFlag, AttentionFlagTypeValue.AcceptBox, isAcceptBox);
		// isTowerReward sets the TowerQuestNow bit, and isDailyOrder sets the DailyOrderRefresh
		// bit, so the parameter names differ from the bit names.
		updateAttentionFlag (ref attentionFlag, AttentionFlagTypeValue.TowerQuestNow, isTowerReward);
		updateAttentionFlag (ref attentionFlag, AttentionFlagTypeValue.DailyOrderRefresh, isDailyOrder);
		updateAttentionFlag (ref attentionFlag, AttentionFlagTypeValue.UrgentQuest, isUrgentQuest);
		updateAttentionFlag (ref attentionFlag, AttentionFlagTypeValue.GachaTicket, isGachaTicket);
		
		urgentQuestReliefNum = reliefNum;
		newMailNum = mailNum;
		newFriendNum = friendNum;
	}
	
	/// <summary>
	/// Each property tests one bit of the current attentionFlag. A value read from a dictionary is
	/// checked the same way as one built by Setup.
	/// </summary>
	public bool isAttentionWeponoidQuest {
		get {
			return isAttentionByFlagType (AttentionFlagTypeValue.WeponoidQuest);
		}
	}
	public bool isAttentionLeisure {
		get {
			return isAttentionByFlagType (AttentionFlagTypeValue.Leisure);
		}
	}
	public bool isAttentionChipLabo {
		get {
			return isAttentionByFlagType (AttentionFlagTypeValue.ChipLabo);
		}
	}
	public bool isAttentionAcceptBox {
		get {
			return isAttentionByFlagType (AttentionFlagTypeValue.AcceptBox);
		}
	}
	public bool isAttentionTowerQuestNow {
		get {
			return isAttentionByFlagType (AttentionFlagTypeValue.TowerQuestNow);
		}
	}
	public bool isAttentionDailyOrder {
		get {
			return isAttentionByFlagType (AttentionFlagTypeValue.DailyOrderRefresh);
		}
	}
	public bool isAttentionUrgentQuest {
		get {
			return isAttentionByFlagType (AttentionFlagTypeValue.UrgentQuest);
		}
	}
	public bool isAttentionGachaTicket {
		get {
			return isAttentionByFlagType (AttentionFlagTypeValue.GachaTicket);
		}
	}
	
	/// <summary>
	/// Each member is a single bit from 1 up to 1 &lt;&lt; 7 = 128, so the eight flags use only the
	/// low eight bits. Higher bits that arrive through FromObject are kept but are not read by any
	/// property.
	/// </summary>
	private enum AttentionFlagTypeValue : uint
	{
		WeponoidQuest = 1,
		Leisure = 1 << 1,
		ChipLabo = 1 << 2,
		AcceptBox = 1 << 3,
		TowerQuestNow = 1 << 4,
		DailyOrderRefresh = 1 << 5,
		UrgentQuest = 1 << 6,
		GachaTicket = 1 << 7,
	}
	
	private bool isAttentionByFlagType (AttentionFlagTypeValue type)
	{
		// The AND keeps only the tested bit. For example, with attentionFlag = 10 and ChipLabo =
		// 4, the result is 0, which gives false. With Leisure = 2, the result is 2, which gives
		// true.
		return 0 < (attentionFlag & (uint)type);
	}
	/// <summary>
	/// Works through a ref parameter, so the bit is changed in whatever field the caller passes.
	/// The bit is set with OR when isNotice is true and cleared with AND NOT otherwise. For
	/// example, clearing 8 from 10 gives 10 &amp; ~8 = 2.
	/// </summary>
	private void updateAttentionFlag (ref uint noticeFlag, AttentionFlagTypeValue type, bool isNotice)
	{
		if (isNotice) {
			noticeFlag |= (uint)type;
		} else {
			noticeFlag &= ~(uint)type;
		}
	}
}
}	
