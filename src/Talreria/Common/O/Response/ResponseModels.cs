/*
 * Converts each response model used by the program to and from a string-keyed dictionary and back
 * again. The dictionary keys are short letters, plus "head" for the response header. Every class
 * has a static FromObject that builds an instance from such a dictionary and a ToObject that
 * writes it back with the same keys, so the two must stay in step. Nested models are converted by
 * calling their own FromObject and ToObject, list by list. FromObject leaves a field at its
 * default when its key is absent or null. Scalar values go through MsgPack.TypeConv conversions.
 */
using System;
using System.Collections.Generic;
using Talreria.Common.O.Item;
using Talreria.Common.O.Leisure;

namespace Talreria.Common.O.Response
{
		// Instance of data representing input code result result code param.
		public class InputItemCodeResParamsModel
		{
			/// <summary>
			/// Each value below is preceded by a byte flag of its own. FromObject and ToObject
			/// treat the flag and the value as separate keys ("a" flag, "b" AC, and so on), so a
			/// flag can arrive without its value or the reverse.
			/// </summary>
			public byte updateAC;
			public uint AC;
			public byte updateMeseta;
			public long meseta;
			public byte updateFUN;
			public uint FUN;
			public byte updateCoin;
			public uint coin;
			public byte updateOPRecoveryPoint;
			public uint OPRecoveryPoint;
			public byte updateAPRecoveryPoint;
			public uint APRecoveryPoint;
			public byte updateScapeDollPoint;
			public uint ScapeDollPoint;
			public byte updateOP1RecoveryPoint;
			public uint OP1ptRecoveryPoint;
			public byte updateMyShopTicket;
			public uint MyShopTicket;
			public byte updateSpecialPlayTicket;
			public uint SpecialPlayTicket;
			public byte updateEternalJewel;
			public uint EternalJewel;
			/// <summary>
			/// Unlike the list fields of the other classes here, this one is never null after
			/// construction, unless a caller assigns null.
			/// </summary>
			public List<ScratchTicketParam> scratchTicketList;
			
			/// <summary>
			/// The uint and long fields are already zero by default, so the assignments only make
			/// that explicit. The update flags keep their default of 0. Creating the list here
			/// means a pack without key "w" still yields an empty list rather than null.
			/// </summary>
			public InputItemCodeResParamsModel() {
				this.AC = 0;
				this.meseta = 0;
				this.FUN = 0;
				this.coin = 0;
				this.OPRecoveryPoint = 0;
				this.APRecoveryPoint = 0;
				this.ScapeDollPoint = 0;
				this.OP1ptRecoveryPoint = 0;
				this.MyShopTicket = 0;
				this.SpecialPlayTicket = 0;
				this.EternalJewel = 0;
				this.scratchTicketList = new List<ScratchTicketParam>();
			}

			/// <summary>
			/// A null pack returns the constructor defaults: all zeros and an empty scratch ticket
			/// list. Each key is read only when present and non-null, so a partial pack overwrites
			/// only the fields it carries.
			/// </summary>
			public static InputItemCodeResParamsModel FromObject(IDictionary<string, object> pack)
			{
				InputItemCodeResParamsModel retval = new InputItemCodeResParamsModel();
				if (pack == null) {
					return retval;
				}
				string key;
				key = "a";
				// Flags are read as bytes, so the sender is expected to send values that fit 0 to
				// 255.
				if (pack.ContainsKey(key) && pack[key] != null) {
					retval.updateAC = MsgPack.TypeConv.toByte(pack[key]);
				}
				key = "b";
				if (pack.ContainsKey(key) && pack[key] != null) {
					retval.AC = MsgPack.TypeConv.toUInt(pack[key]);
				}
				key = "c";
				if (pack.ContainsKey(key) && pack[key] != null) {
					retval.updateMeseta = MsgPack.TypeConv.toByte(pack[key]);
				}
				key = "d";
				// Meseta is the only amount in this model read as a long; every other amount is
				// read as a uint.
				if (pack.ContainsKey(key) && pack[key] != null) {
					retval.meseta = MsgPack.TypeConv.toLong(pack[key]);
				}
				key = "e";
				if (pack.ContainsKey(key) && pack[key] != null) {
					retval.updateFUN = MsgPack.TypeConv.toByte(pack[key]);
				}
				key = "f";
				if (pack.ContainsKey(key) && pack[key] != null) {
					retval.FUN = MsgPack.TypeConv.toUInt(pack[key]);
				}
				key = "g";
				if (pack.ContainsKey(key) && pack[key] != null) {
					retval.updateCoin = MsgPack.TypeConv.toByte(pack[key]);
				}
				key = "h";
				if (pack.ContainsKey(key) && pack[key] != null) {
					retval.coin = MsgPack.TypeConv.toUInt(pack[key]);
				}
				key = "i";
				if (pack.ContainsKey(key) && pack[key] != null) {
					retval.updateOPRecoveryPoint = MsgPack.TypeConv.toByte(pack[key]);
				}
				key = "j";
				if (pack.ContainsKey(key) && pack[key] != null) {
					retval.OPRecoveryPoint = MsgPack.TypeConv.toUInt(pack[key]);
				}
				key = "k";
				if (pack.ContainsKey(key) && pack[key] != null) {
					retval.updateAPRecoveryPoint = MsgPack.TypeConv.toByte(pack[key]);
				}
				key = "l";
				if (pack.ContainsKey(key) && pack[key] != null) {
					retval.APRecoveryPoint = MsgPack.TypeConv.toUInt(pack[key]);
				}
				key = "m";
				if (pack.ContainsKey(key) && pack[key] != null) {
					retval.updateScapeDollPoint = MsgPack.TypeConv.toByte(pack[key]);
				}
				key = "n";
				if (pack.ContainsKey(key) && pack[key] != null) {
					retval.ScapeDollPoint = MsgPack.TypeConv.toUInt(pack[key]);
				}
				key = "o";
				if (pack.ContainsKey(key) && pack[key] != null) {
					retval.updateOP1RecoveryPoint = MsgPack.TypeConv.toByte(pack[key]);
				}
				key = "p";
				if (pack.ContainsKey(key) && pack[key] != null) {
					retval.OP1ptRecoveryPoint = MsgPack.TypeConv.toUInt(pack[key]);
				}
				key = "q";
				if (pack.ContainsKey(key) && pack[key] != null) {
					retval.updateMyShopTicket = MsgPack.TypeConv.toByte(pack[key]);
				}
				key = "r";
				if (pack.ContainsKey(key) && pack[key] != null) {
					retval.MyShopTicket = MsgPack.TypeConv.toUInt(pack[key]);
				}
				key = "s";
				if (pack.ContainsKey(key) && pack[key] != null) {
					retval.updateSpecialPlayTicket = MsgPack.TypeConv.toByte(pack[key]);
				}
				key = "t";
				if (pack.ContainsKey(key) && pack[key] != null) {
					retval.SpecialPlayTicket = MsgPack.TypeConv.toUInt(pack[key]);
				}
				key = "u";
				if (pack.ContainsKey(key) && pack[key] != null) {
					retval.updateEternalJewel = MsgPack.TypeConv.toByte(pack[key]);
				}
				key = "v";
				if (pack.ContainsKey(key) && pack[key] != null) {
					retval.EternalJewel = MsgPack.TypeConv.toUInt(pack[key]);
				}
				key = "w";
				if (pack.ContainsKey(key) && pack[key] != null) {
					// The value under "w" must be an IList<object>. The as-cast yields null for
					// any other type, and list.Count then throws.
					IList<object> list = pack[key] as IList<object>;
					// A fresh list replaces the one from the constructor, so tickets are never
					// appended onto earlier contents.
					retval.scratchTicketList = new List<ScratchTicketParam>();
					for (int i=0; i<list.Count; i++) {
						// Each element is cast to a dictionary. A non-dictionary element reaches
						// ScratchTicketParam.FromObject as null, and what that produces depends on
						// that method.
						retval.scratchTicketList.Add(ScratchTicketParam.FromObject(list[i] as IDictionary<string, object>));
					}
				}
				return retval;
			}

			/// <summary>
			/// All 23 keys, "a" through "w", are always written, including zero values and flags. A
			/// round trip therefore yields a fully populated dictionary even when the source pack
			/// was sparse.
			/// </summary>
			public virtual IDictionary<string, object> ToObject()
			{
				IDictionary<string, object> retval = new Dictionary<string, object>();
				retval.Add("a", this.updateAC);
				retval.Add("b", this.AC);
				retval.Add("c", this.updateMeseta);
				retval.Add("d", this.meseta);
				retval.Add("e", this.updateFUN);
				retval.Add("f", this.FUN);
				retval.Add("g", this.updateCoin);
				retval.Add("h", this.coin);
				retval.Add("i", this.updateOPRecoveryPoint);
				retval.Add("j", this.OPRecoveryPoint);
				retval.Add("k", this.updateAPRecoveryPoint);
				retval.Add("l", this.APRecoveryPoint);
				retval.Add("m", this.updateScapeDollPoint);
				retval.Add("n", this.ScapeDollPoint);
				retval.Add("o", this.updateOP1RecoveryPoint);
				retval.Add("p", this.OP1ptRecoveryPoint);
				retval.Add("q", this.updateMyShopTicket);
				retval.Add("r", this.MyShopTicket);
				retval.Add("s", this.updateSpecialPlayTicket);
				retval.Add("t", this.SpecialPlayTicket);
				retval.Add("u", this.updateEternalJewel);
				retval.Add("v", this.EternalJewel);
				List<IDictionary<string, object>> a = new List<IDictionary<string, object>>();
				// A null list is written as an empty list under "w", so the key is present in
				// every output.
				if (this.scratchTicketList != null) {
					foreach (var val in this.scratchTicketList) {
						a.Add(val.ToObject());
					}
				}
				retval.Add("w", a);
				return retval;
			}
		}

		// Instance of data representing input code result result code items.
		public class InputItemCodeResItemsModel
		{
			/// <summary>
			/// Both lists stay null when their keys are missing, because the constructor does not
			/// create them.
			/// </summary>
			public List<CharaItemCommon> CharaItemCommons;
			public List<Talreria.Common.O.Mag.MagParam> Mags;
			
			public InputItemCodeResItemsModel() {
			}

			/// <summary>
			/// Key "a" holds item entries and key "b" holds mag entries. Each must be a list of
			/// dictionaries, converted element by element.
			/// </summary>
			public static InputItemCodeResItemsModel FromObject(IDictionary<string, object> pack)
			{
				InputItemCodeResItemsModel retval = new InputItemCodeResItemsModel();
				if (pack == null) {
					return retval;
				}
				string key;
				key = "a";
				if (pack.ContainsKey(key) && pack[key] != null) {
					IList<object> list = pack[key] as IList<object>;
					retval.CharaItemCommons = new List<CharaItemCommon>();
					for (int i=0; i<list.Count; i++) {
						retval.CharaItemCommons.Add(CharaItemCommon.FromObject(list[i] as IDictionary<string, object>));
					}
				}
				key = "b";
				if (pack.ContainsKey(key) && pack[key] != null) {
					IList<object> list = pack[key] as IList<object>;
					retval.Mags = new List<Talreria.Common.O.Mag.MagParam>();
					for (int i=0; i<list.Count; i++) {
						retval.Mags.Add(Talreria.Common.O.Mag.MagParam.FromObject(list[i] as IDictionary<string, object>));
					}
				}
				return retval;
			}

			/// <summary>
			/// A null list is written as an empty one. A model read from a pack without "a" comes
			/// back out with "a" as an empty list instead of being absent.
			/// </summary>
			public virtual IDictionary<string, object> ToObject()
			{
				IDictionary<string, object> retval = new Dictionary<string, object>();
				List<IDictionary<string, object>> a = new List<IDictionary<string, object>>();
				if (this.CharaItemCommons != null) {
					foreach (var val in this.CharaItemCommons) {
						a.Add(val.ToObject());
					}
				}
				retval.Add("a", a);
				List<IDictionary<string, object>> b = new List<IDictionary<string, object>>();
				if (this.Mags != null) {
					foreach (var val in this.Mags) {
						b.Add(val.ToObject());
					}
				}
				retval.Add("b", b);
				return retval;
			}
		}

		// Represents leave chip depot response.
		public class LeaveChipDepotResponse:Response
		{
			/// <summary>
			/// These are plain longs, read from key "a" one element at a time with TypeConv.toLong.
			/// </summary>
			public List<long> deleteFromPackChipNos;
			public List<CharaItemCommon> addDepotChips;
			
			public LeaveChipDepotResponse() {
			}

			/// <summary>
			/// The header is read only when "head" is present. Otherwise Header keeps whatever
			/// default the base Response class gives it.
			/// </summary>
			public static LeaveChipDepotResponse FromObject(IDictionary<string, object> pack)
			{
				LeaveChipDepotResponse retval = new LeaveChipDepotResponse();
				if (pack == null) {
					return retval;
				}
				string key;
				key = "head";
				if (pack.ContainsKey(key) && pack[key] != null) {
					// The header value must be a dictionary. Any other type reaches
					// ResponseHeader.FromObject as null.
					retval.Header = ResponseHeader.FromObject(pack[key] as IDictionary<string, object>);
				}
				key = "a";
				if (pack.ContainsKey(key) && pack[key] != null) {
					IList<object> list = pack[key] as IList<object>;
					retval.deleteFromPackChipNos = new List<long>();
					for (int i=0; i<list.Count; i++) {
						retval.deleteFromPackChipNos.Add(MsgPack.TypeConv.toLong(list[i]));
					}
				}
				key = "b";
				if (pack.ContainsKey(key) && pack[key] != null) {
					IList<object> list = pack[key] as IList<object>;
					retval.addDepotChips = new List<CharaItemCommon>();
					for (int i=0; i<list.Count; i++) {
						retval.addDepotChips.Add(CharaItemCommon.FromObject(list[i] as IDictionary<string, object>));
					}
				}
				return retval;
			}

			/// <summary>
			/// Header must be set before this is called, because it is dereferenced without a null
			/// check.
			/// </summary>
			public override IDictionary<string, object> ToObject()
			{
				IDictionary<string, object> retval = new Dictionary<string, object>();
				retval.Add("head", this.Header.ToObject());
				// The list object itself is stored, not converted. A null field is written as null
				// under "a", while "b" always gets a list, empty when addDepotChips is null.
				retval.Add("a", this.deleteFromPackChipNos);
				List<IDictionary<string, object>> a = new List<IDictionary<string, object>>();
				if (this.addDepotChips != null) {
					foreach (var val in this.addDepotChips) {
						a.Add(val.ToObject());
					}
				}
				retval.Add("b", a);
				return retval;
			}
		}

		// Represents leave warehouse response.
		public class LeaveWarehouseResponse:Response
		{
			/// <summary>
			/// The four lists map to keys "a" through "d". They hold item numbers removed from the
			/// pack, changed pack entries, new depot entries and changed depot entries. Any of them
			/// stays null when its key is absent.
			/// </summary>
			public List<long> deleteFromPackItemNos;
			public List<LeaveItemParam> updatePackItems;
			public List<CharaItemCommon> addDepotItems;
			public List<LeaveItemParam> updateDepotItems;
			
			public LeaveWarehouseResponse() {
			}

			/// <summary>
			/// The conversion follows the same order and null rules as LeaveChipDepotResponse, with
			/// two more list keys.
			/// </summary>
			public static LeaveWarehouseResponse FromObject(IDictionary<string, object> pack)
			{
				LeaveWarehouseResponse retval = new LeaveWarehouseResponse();
				if (pack == null) {
					return retval;
				}
				string key;
				key = "head";
				if (pack.ContainsKey(key) && pack[key] != null) {
					retval.Header = ResponseHeader.FromObject(pack[key] as IDictionary<string, object>);
				}
				key = "a";
				if (pack.ContainsKey(key) && pack[key] != null) {
					IList<object> list = pack[key] as IList<object>;
					retval.deleteFromPackItemNos = new List<long>();
					for (int i=0; i<list.Count; i++) {
						retval.deleteFromPackItemNos.Add(MsgPack.TypeConv.toLong(list[i]));
					}
				}
				key = "b";
				if (pack.ContainsKey(key) && pack[key] != null) {
					IList<object> list = pack[key] as IList<object>;
					retval.updatePackItems = new List<LeaveItemParam>();
					for (int i=0; i<list.Count; i++) {
						retval.updatePackItems.Add(LeaveItemParam.FromObject(list[i] as IDictionary<string, object>));
					}
				}
				key = "c";
				if (pack.ContainsKey(key) && pack[key] != null) {
					IList<object> list = pack[key] as IList<object>;
					retval.addDepotItems = new List<CharaItemCommon>();
					for (int i=0; i<list.Count; i++) {
						retval.addDepotItems.Add(CharaItemCommon.FromObject(list[i] as IDictionary<string, object>));
					}
				}
				key = "d";
				if (pack.ContainsKey(key) && pack[key] != null) {
					IList<object> list = pack[key] as IList<object>;
					retval.updateDepotItems = new List<LeaveItemParam>();
					for (int i=0; i<list.Count; i++) {
						retval.updateDepotItems.Add(LeaveItemParam.FromObject(list[i] as IDictionary<string, object>));
					}
				}
				return retval;
			}

			public override IDictionary<string, object> ToObject()
			{
				IDictionary<string, object> retval = new Dictionary<string, object>();
				retval.Add("head", this.Header.ToObject());
				// As in LeaveChipDepotResponse, the long list is stored directly and may be
				// written as null. The other three keys always receive a list, possibly empty.
				retval.Add("a", this.deleteFromPackItemNos);
				List<IDictionary<string, object>> a = new List<IDictionary<string, object>>();
				if (this.updatePackItems != null) {
					foreach (var val in this.updatePackItems) {
						// Local lists a, b and c are written under keys "b", "c" and "d"
						// respectively, so the local names are offset by one from the keys.
						a.Add(val.ToObject());
					}
				}
				retval.Add("b", a);
				List<IDictionary<string, object>> b = new List<IDictionary<string, object>>();
				if (this.addDepotItems != null) {
					foreach (var val in this.addDepotItems) {
						b.Add(val.ToObject());
					}
				}
				retval.Add("c", b);
				List<IDictionary<string, object>> c = new List<IDictionary<string, object>>();
				if (this.updateDepotItems != null) {
					foreach (var val in this.updateDepotItems) {
						c.Add(val.ToObject());
					}
				}
				retval.Add("d", c);
				return retval;
			}
		}

		// Instance of data representing leave item param.
		public class LeaveItemParam
		{
			/// <summary>
			/// itemNo is read as a long and num as an int, matching the item number lists in the
			/// two leave responses above.
			/// </summary>
			public long itemNo;
			public int num;
			
			public LeaveItemParam() {
			}

			/// <summary>
			/// This model has no header. A null pack gives itemNo 0 and num 0.
			/// </summary>
			public static LeaveItemParam FromObject(IDictionary<string, object> pack)
			{
				LeaveItemParam retval = new LeaveItemParam();
				if (pack == null) {
					return retval;
				}
				string key;
				key = "a";
				if (pack.ContainsKey(key) && pack[key] != null) {
					retval.itemNo = MsgPack.TypeConv.toLong(pack[key]);
				}
				key = "b";
				if (pack.ContainsKey(key) && pack[key] != null) {
					retval.num = MsgPack.TypeConv.toInt(pack[key]);
				}
				return retval;
			}

			public virtual IDictionary<string, object> ToObject()
			{
				IDictionary<string, object> retval = new Dictionary<string, object>();
				retval.Add("a", this.itemNo);
				retval.Add("b", this.num);
				return retval;
			}
		}

		// Represents login response.
		public class LoginResponse:Response
		{
			public int UserNo;
			public string NickName;
			public byte OtpFlag;
			public int charaEntryNum;
			public byte Pass2ndFlag;
			public byte OtpSettingFlag;
			
			public LoginResponse() {
			}

			/// <summary>
			/// Keys "a" to "f" are read independently, so a pack with only "head" yields a response
			/// with zero numbers, null NickName and zero flags.
			/// </summary>
			public static LoginResponse FromObject(IDictionary<string, object> pack)
			{
				LoginResponse retval = new LoginResponse();
				if (pack == null) {
					return retval;
				}
				string key;
				key = "head";
				if (pack.ContainsKey(key) && pack[key] != null) {
					retval.Header = ResponseHeader.FromObject(pack[key] as IDictionary<string, object>);
				}
				key = "a";
				if (pack.ContainsKey(key) && pack[key] != null) {
					retval.UserNo = MsgPack.TypeConv.toInt(pack[key]);
				}
				key = "b";
				if (pack.ContainsKey(key) && pack[key] != null) {
					// NickName uses a direct cast rather than a TypeConv helper. A non-string
					// value under "b" throws InvalidCastException instead of being converted.
					retval.NickName = (string) pack[key];
				}
				key = "c";
				if (pack.ContainsKey(key) && pack[key] != null) {
					retval.OtpFlag = MsgPack.TypeConv.toByte(pack[key]);
				}
				key = "d";
				if (pack.ContainsKey(key) && pack[key] != null) {
					retval.charaEntryNum = MsgPack.TypeConv.toInt(pack[key]);
				}
				key = "e";
				if (pack.ContainsKey(key) && pack[key] != null) {
					retval.Pass2ndFlag = MsgPack.TypeConv.toByte(pack[key]);
				}
				key = "f";
				if (pack.ContainsKey(key) && pack[key] != null) {
					retval.OtpSettingFlag = MsgPack.TypeConv.toByte(pack[key]);
				}
				return retval;
			}

			/// <summary>
			/// NickName is written as is, so a null name goes out as a null value under "b".
			/// </summary>
			public override IDictionary<string, object> ToObject()
			{
				IDictionary<string, object> retval = new Dictionary<string, object>();
				retval.Add("head", this.Header.ToObject());
				retval.Add("a", this.UserNo);
				retval.Add("b", this.NickName);
				retval.Add("c", this.OtpFlag);
				retval.Add("d", this.charaEntryNum);
				retval.Add("e", this.Pass2ndFlag);
				retval.Add("f", this.OtpSettingFlag);
				return retval;
			}
		}

		// Represents logout response.
		public class LogoutResponse:Response
		{
			public LogoutResponse() {
			}

			/// <summary>
			/// Only the header is carried. A null pack or one without "head" leaves Header at its
			/// default.
			/// </summary>
			public static LogoutResponse FromObject(IDictionary<string, object> pack)
			{
				LogoutResponse retval = new LogoutResponse();
				if (pack == null) {
					return retval;
				}
				string key;
				key = "head";
				if (pack.ContainsKey(key) && pack[key] != null) {
					retval.Header = ResponseHeader.FromObject(pack[key] as IDictionary<string, object>);
				}
				return retval;
			}

			/// <summary>
			/// The output always has exactly one key, "head", and Header must be non-null.
			/// </summary>
			public override IDictionary<string, object> ToObject()
			{
				IDictionary<string, object> retval = new Dictionary<string, object>();
				retval.Add("head", this.Header.ToObject());
				return retval;
			}
		}

		// Represents main character init set response.
		public class MainCharaInitSetResponse:Response
		{
			public MainCharaInitSetResponse() {
			}

			/// <summary>
			/// Like LogoutResponse, this class carries nothing beyond the header.
			/// </summary>
			public static MainCharaInitSetResponse FromObject(IDictionary<string, object> pack)
			{
				MainCharaInitSetResponse retval = new MainCharaInitSetResponse();
				if (pack == null) {
					return retval;
				}
				string key;
				key = "head";
				if (pack.ContainsKey(key) && pack[key] != null) {
					retval.Header = ResponseHeader.FromObject(pack[key] as IDictionary<string, object>);
				}
				return retval;
			}

			public override IDictionary<string, object> ToObject()
			{
				IDictionary<string, object> retval = new Dictionary<string, object>();
				retval.Add("head", this.Header.ToObject());
				return retval;
			}
		}

		// Represents m s pipe command response.
		public class MSPipeCommandResponse:Response
		{
			public MSPipeCommandResponse() {
			}

			/// <summary>
			/// This is again a header-only response. Extra keys in the pack are ignored.
			/// </summary>
			public static MSPipeCommandResponse FromObject(IDictionary<string, object> pack)
			{
				MSPipeCommandResponse retval = new MSPipeCommandResponse();
				if (pack == null) {
					return retval;
				}
				string key;
				key = "head";
				if (pack.ContainsKey(key) && pack[key] != null) {
					retval.Header = ResponseHeader.FromObject(pack[key] as IDictionary<string, object>);
				}
				return retval;
			}

			public override IDictionary<string, object> ToObject()
			{
				IDictionary<string, object> retval = new Dictionary<string, object>();
				retval.Add("head", this.Header.ToObject());
				return retval;
			}
		}

		// Represents on display my shop item response.
		public class OnDisplayMyShopItemResponse:Response
		{
			public int totalNum;
			public int limitNum;
			public List<Talreria.Common.O.Shop.OnDisplayMyShopParam> onDisplayMyShopParams;
			
			public OnDisplayMyShopItemResponse() {
			}

			/// <summary>
			/// The two counts and the list are independent keys. The code does not check that
			/// totalNum matches the list length or stays within limitNum.
			/// </summary>
			public static OnDisplayMyShopItemResponse FromObject(IDictionary<string, object> pack)
			{
				OnDisplayMyShopItemResponse retval = new OnDisplayMyShopItemResponse();
				if (pack == null) {
					return retval;
				}
				string key;
				key = "head";
				if (pack.ContainsKey(key) && pack[key] != null) {
					retval.Header = ResponseHeader.FromObject(pack[key] as IDictionary<string, object>);
				}
				key = "a";
				if (pack.ContainsKey(key) && pack[key] != null) {
					retval.totalNum = MsgPack.TypeConv.toInt(pack[key]);
				}
				key = "b";
				if (pack.ContainsKey(key) && pack[key] != null) {
					retval.limitNum = MsgPack.TypeConv.toInt(pack[key]);
				}
				key = "c";
				if (pack.ContainsKey(key) && pack[key] != null) {
					IList<object> list = pack[key] as IList<object>;
					retval.onDisplayMyShopParams = new List<Talreria.Common.O.Shop.OnDisplayMyShopParam>();
					for (int i=0; i<list.Count; i++) {
						// Each list element is converted by the Shop namespace's
						// OnDisplayMyShopParam.FromObject.
						retval.onDisplayMyShopParams.Add(Talreria.Common.O.Shop.OnDisplayMyShopParam.FromObject(list[i] as IDictionary<string, object>));
					}
				}
				return retval;
			}

			public override IDictionary<string, object> ToObject()
			{
				IDictionary<string, object> retval = new Dictionary<string, object>();
				retval.Add("head", this.Header.ToObject());
				retval.Add("a", this.totalNum);
				retval.Add("b", this.limitNum);
				List<IDictionary<string, object>> a = new List<IDictionary<string, object>>();
				if (this.onDisplayMyShopParams != null) {
					foreach (var val in this.onDisplayMyShopParams) {
						a.Add(val.ToObject());
					}
				}
				retval.Add("c", a);
				return retval;
			}
		}

		// Represents pass my shop item response.
		public class PassMyShopItemResponse:Response
		{
			public byte status;
			public byte inputStatus;
			public int num;
			public DateTime time;
			
			public PassMyShopItemResponse() {
			}

			/// <summary>
			/// Key "d" carries the time as a tick count. Other keys follow the usual
			/// present-and-non-null rule.
			/// </summary>
			public static PassMyShopItemResponse FromObject(IDictionary<string, object> pack)
			{
				PassMyShopItemResponse retval = new PassMyShopItemResponse();
				if (pack == null) {
					return retval;
				}
				string key;
				key = "head";
				if (pack.ContainsKey(key) && pack[key] != null) {
					retval.Header = ResponseHeader.FromObject(pack[key] as IDictionary<string, object>);
				}
				key = "a";
				if (pack.ContainsKey(key) && pack[key] != null) {
					retval.status = MsgPack.TypeConv.toByte(pack[key]);
				}
				key = "b";
				if (pack.ContainsKey(key) && pack[key] != null) {
					retval.inputStatus = MsgPack.TypeConv.toByte(pack[key]);
				}
				key = "c";
				if (pack.ContainsKey(key) && pack[key] != null) {
					retval.num = MsgPack.TypeConv.toInt(pack[key]);
				}
				key = "d";
				if (pack.ContainsKey(key) && pack[key] != null) {
					// The long is passed to the DateTime(long ticks) constructor. For example, 0
					// gives DateTime.MinValue, and each unit is 100 nanoseconds. The resulting
					// Kind is Unspecified whatever the sender's clock was. A value outside the
					// DateTime range throws ArgumentOutOfRangeException.
					retval.time = new System.DateTime(MsgPack.TypeConv.toLong(pack[key]));
				}
				return retval;
			}

			public override IDictionary<string, object> ToObject()
			{
				IDictionary<string, object> retval = new Dictionary<string, object>();
				retval.Add("head", this.Header.ToObject());
				retval.Add("a", this.status);
				retval.Add("b", this.inputStatus);
				retval.Add("c", this.num);
				// Writing Ticks pairs with the tick constructor in FromObject. When "d" was
				// absent, time stays default(DateTime) and is written as 0.
				retval.Add("d", this.time.Ticks);
				return retval;
			}
		}

		// Represents play photon dice response.
		public class PlayPhotonDiceResponse:Response
		{
			/// <summary>
			/// The three object fields stay null when their keys are missing. controlSignal
			/// defaults to the enum value 0, and diceRolls stays null.
			/// </summary>
			public LeisureInfo leisureInfo;
			public PhotonDiceChallenger nextChallenger;
			public PhotonDiceResult result;
			public Leisure.PhotonDice.ControlSignal controlSignal;
			public List<PhotonDiceRoll> diceRolls;
			
			public PlayPhotonDiceResponse() {
			}

			public static PlayPhotonDiceResponse FromObject(IDictionary<string, object> pack)
			{
				PlayPhotonDiceResponse retval = new PlayPhotonDiceResponse();
				if (pack == null) {
					return retval;
				}
				string key;
				key = "head";
				if (pack.ContainsKey(key) && pack[key] != null) {
					retval.Header = ResponseHeader.FromObject(pack[key] as IDictionary<string, object>);
				}
				key = "a";
				if (pack.ContainsKey(key) && pack[key] != null) {
					retval.leisureInfo = LeisureInfo.FromObject(pack[key] as IDictionary<string, object>);
				}
				key = "b";
				if (pack.ContainsKey(key) && pack[key] != null) {
					retval.nextChallenger = PhotonDiceChallenger.FromObject(pack[key] as IDictionary<string, object>);
				}
				key = "c";
				if (pack.ContainsKey(key) && pack[key] != null) {
					retval.result = PhotonDiceResult.FromObject(pack[key] as IDictionary<string, object>);
				}
				key = "d";
				if (pack.ContainsKey(key) && pack[key] != null) {
					// The enum is carried as an int and cast back without a range check. An
					// undefined number is kept as an undefined enum value.
					retval.controlSignal = (Leisure.PhotonDice.ControlSignal) MsgPack.TypeConv.toInt(pack[key]);
				}
				key = "e";
				if (pack.ContainsKey(key) && pack[key] != null) {
					IList<object> list = pack[key] as IList<object>;
					retval.diceRolls = new List<PhotonDiceRoll>();
					for (int i=0; i<list.Count; i++) {
						retval.diceRolls.Add(PhotonDiceRoll.FromObject(list[i] as IDictionary<string, object>));
					}
				}
				return retval;
			}

			/// <summary>
			/// Null object fields are left out of the output entirely, unlike the list fields
			/// elsewhere, so readers must handle absent "a", "b" and "c".
			/// </summary>
			public override IDictionary<string, object> ToObject()
			{
				IDictionary<string, object> retval = new Dictionary<string, object>();
				retval.Add("head", this.Header.ToObject());
				if (leisureInfo != null) {
					retval.Add("a", this.leisureInfo.ToObject());
				}
				if (leisureInfo != null) {
					// Key "a0" holds the runtime type name of leisureInfo, which may be a subclass
					// name. FromObject never reads "a0", "b0" or "c0" and always builds the
					// declared types.
					retval.Add("a0", this.leisureInfo.GetType().Name);
				}
				if (nextChallenger != null) {
					retval.Add("b", this.nextChallenger.ToObject());
				}
				if (nextChallenger != null) {
					retval.Add("b0", this.nextChallenger.GetType().Name);
				}
				if (result != null) {
					retval.Add("c", this.result.ToObject());
				}
				if (result != null) {
					retval.Add("c0", this.result.GetType().Name);
				}
				// controlSignal is always written, even at its default, as its int value.
				retval.Add("d", (int) this.controlSignal);
				List<IDictionary<string, object>> a = new List<IDictionary<string, object>>();
				if (this.diceRolls != null) {
					foreach (var val in this.diceRolls) {
						a.Add(val.ToObject());
					}
				}
				// diceRolls goes out as an empty list when null, so "e" is always present, whereas
				// "a" to "c" may be absent.
				retval.Add("e", a);
				return retval;
			}
		}
}
