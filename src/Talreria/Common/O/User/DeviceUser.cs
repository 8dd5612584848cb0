/*
 * Device user entity with auto-properties for numbers, IDs, player type, timestamps and import
 * bookkeeping. Two derived flags read the import fields, while FromObject and ToObject carry no
 * data.
 */
using System.Collections.Generic;
using System;

namespace Talreria.Common.O.User {

/**
 * 端末ユーザ情報エンティティ
 */
public class DeviceUser
{

	public int DeviceNo {get; set;}

	public int UserNo {get; set;}

	// ユーザ利用規約のバージョン
	public string TermsVersion {get; set;}

	public int CharaNo {get; set;}

	public string ID {get; set;}

	public Talreria.Common.O.User.PlayerType PlayerType {get; set;}

	public DateTime RegistDate {get; set;}

	public DateTime UpdateDate {get; set;}

	public int SnapShotCharaNo {get; set;}

	// 移行時に使用する移行先のEsユーザーNo.
	public int ImportingEsUserNo {get; set;}

	// 移行時に使用する移行先のSegaIdユーザーNo.
	public int ImportingDorbetorIdUserNo {get; set;}

	// 移行ステータス
	public int ImportingStatus {get; set;}

	// 移行済みのEsユーザーNo.
	public int ImportedEsUserNo {get; set;}

	// 移行済みのSegaIdユーザーNo.
	public int ImportedDorbetorIdUserNo {get; set;}

	// 移行ステータス
	public int ImportedStatus {get; set;}

	/// <summary>
	/// True when both importing user numbers are positive and ImportingStatus equals
	/// IMPORT_STATUS_COMPLETED. For example, 5, 7 and 99 give true, while 5, 7 and 98 give false.
	/// </summary>
	public bool ImportedFromEsId { 
		get {
		return ImportingEsUserNo > 0 && ImportingDorbetorIdUserNo > 0 && ImportingStatus == Talreria.Common.O.User.AccountDef.IMPORT_STATUS_COMPLETED;
	}}
	/// <summary>
	/// EsID players are judged on the Importing fields and all others on the Imported fields. Both
	/// cases need positive user numbers and a status from 0 up to, but not including, 99, so a
	/// status of 99 counts as finished rather than importing.
	/// </summary>
	public bool Importing { 
		get {
		if (this.PlayerType == Talreria.Common.O.User.PlayerType.EsID) {
			return ImportingEsUserNo > 0 && ImportingDorbetorIdUserNo > 0 && ImportingStatus >= 0 && ImportingStatus < Talreria.Common.O.User.AccountDef.IMPORT_STATUS_COMPLETED;
		} else {
			return ImportedEsUserNo > 0 && ImportedDorbetorIdUserNo > 0 && ImportedStatus >= 0 && ImportedStatus < Talreria.Common.O.User.AccountDef.IMPORT_STATUS_COMPLETED;
		}
	}}
	public static DeviceUser FromObject(IDictionary<string, object> pack)
	{
		DeviceUser obj = new DeviceUser();
		if(pack == null)
		{
			return obj;
		}

		return obj;
	}

	public virtual IDictionary<string, object> ToObject()
	{
		IDictionary<string, object> pack = new Dictionary<string, object> ();

		return pack;
	}

}
}
