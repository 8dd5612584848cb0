/*
 * Maps server responses between MessagePack-style dictionaries, keyed by short letters such as
 * "a", "b" and "head", and typed objects: gacha results, grind probabilities, help links, invite
 * info and rewards, and leisure URLs. Each class has a static FromObject that fills a fresh
 * instance only from keys that are present and non-null, and a ToObject that builds a dictionary
 * under the same keys. Nested objects and list elements are handed to their own
 * FromObject/ToObject, so a response is decoded from the top down. Classes derived from Response
 * also read and write their header under "head". Where a field holds an object, ToObject also
 * writes a sibling key ending in "0" holding the runtime class name.
 */
namespace Talreria.Common.O.Response {
    using System.Collections;
    using System.Collections.Generic;
    using MsgPack;

    /// <summary>
    /// One gacha result: the two counters plus the item obtained. The item is decoded by looking up
    /// its class name in a sibling key.
    /// </summary>
    public class SPGachaParam
    {
        public int gachaCount; // a 試行回数
        public int loopCount; // b 総試行回数
        /// <summary>
        /// Can hold a CharaItemCommon, a QuestResultItem or a RewardItem, because FromObject stores
        /// the result of any of those three factories here.
        /// </summary>
        public Item.CharaItemCommon itemParam; // c 獲得物

        /// <summary>
        /// Builds an instance from a decoded map. A key that is absent or null leaves its field at
        /// the default: 0 for the counters and null for itemParam.
        /// </summary>
        public static SPGachaParam FromObject(IDictionary<string, object> pack)
        {
            SPGachaParam obj = new SPGachaParam();
            // A null map yields an all-default object rather than throwing, so callers can pass a
            // missing sub-object straight in.
            if (pack == null)
            {
                return obj;
            }
            {
                var name = "a";
                // Both tests are needed: ContainsKey alone would let an explicit null through to
                // toInt, and the indexer alone may fail on a missing key.
                if (pack.ContainsKey(name) && pack[name] != null)
                {
                    obj.gachaCount = pack[name].toInt();
                }
            }
            {
                var name = "b";
                if (pack.ContainsKey(name) && pack[name] != null)
                {
                    obj.loopCount = pack[name].toInt();
                }
            }
            {
                var name = "c";
                if (pack.ContainsKey(name) && pack[name] != null)
                {
                    // The class name is read from "c0" only after "c" is known to be present;
                    // ToObject writes "c" and "c0" together, so output from ToObject always has
                    // both.
                    var name0 = (string)pack["c0"];
                    if (name0 != null)
                    {
                        // Picks the factory from the short class name. A name not among the three
                        // cases leaves itemParam null even though "c" held data.
                        switch (name0)
                        {
                            case "CharaItemCommon":
                                obj.itemParam = Item.CharaItemCommon.FromObject(pack[name] as IDictionary<string, object>);
                                break;
                            case "QuestResultItem":
                                // The quest result and reward types decode different layouts but
                                // end up in the same CharaItemCommon-typed field. The name in "c0"
                                // is what tells them apart when this object is read back.
                                obj.itemParam = Quest.QuestResultItem.FromObject(pack[name] as IDictionary<string, object>);
                                break;
                            case "RewardItem":
                                obj.itemParam = Quest.RewardItem.FromObject(pack[name] as IDictionary<string, object>);
                                break;
                        }
                    }
                }
            }
            return obj;
        }

        /// <summary>
        /// Writes both counters always. The item and its type tag are written only when itemParam
        /// is set. Example: gachaCount 3, loopCount 10 and no item gives {"a":3,"b":10} with no "c"
        /// or "c0".
        /// </summary>
        public virtual IDictionary<string, object> ToObject()
        {
            IDictionary<string, object> pack = new Dictionary<string, object>();
            pack.Add("a", this.gachaCount);
            pack.Add("b", this.loopCount);
            if (itemParam != null)
            {
                pack.Add("c", itemParam.ToObject());
            }
            if (itemParam != null)
            {
                // GetType().Name gives the runtime class name without its namespace, which is the
                // form the switch in FromObject compares. A subclass under another name would not
                // round-trip.
                pack.Add("c0", itemParam.GetType().Name);
            }
            return pack;
        }
    }

    /// <summary>
    /// Response listing the grind limit and several lists of grind options; each list is decoded
    /// element by element.
    /// </summary>
    public class GetGrindPossibleItemListResponse : Response
    {
        public int maxNum; // a アイテム取得限界数
        public List<GrindProbabilityItem> grindProbabilityItems; // b 現在のグラインド方向ごとの確率リスト
        public List<GrindOptionItem> grindSuccessProbability; // c 成功確率[%](一段階目？からの上昇分を含む)
        public List<GrindOptionItem> grindMaxRiskProbability; // d 最大リスク時確率(テスト用)
        public List<GrindOptionItem> grindGammaSuccessUp; // e γグラインド成功率上昇
        public List<GrindOptionItem> grindGammaChangeAttribute; // f γグラインド属性変化率[%]
        public List<GrindOptionItem> grindGammaAttributeValue; // g γグラインド属性変化値
        public List<Item.GammaExpElement> gammaExpElementList; // h γグラインドエレメント検索結果

        /// <summary>
        /// "static new" hides the base Response.FromObject, so which method runs depends on the
        /// static type the call is written against.
        /// </summary>
        public static new GetGrindPossibleItemListResponse FromObject(IDictionary<string, object> pack)
        {
            GetGrindPossibleItemListResponse obj = new GetGrindPossibleItemListResponse();
            if (pack == null)
            {
                return obj;
            }
            {
                var name = "head";
                if (pack.ContainsKey(name) && pack[name] != null)
                {
                    // The header is decoded only when "head" is present; otherwise Header keeps
                    // whatever the constructor gave it.
                    obj.Header = ResponseHeader.FromObject(pack[name] as IDictionary<string, object>);
                }
            }
            {
                var name = "a";
                if (pack.ContainsKey(name) && pack[name] != null)
                {
                    obj.maxNum = pack[name].toInt();
                }
            }
            {
                var name = "b";
                if (pack.ContainsKey(name) && pack[name] != null)
                {
                    // A list is created only when its key is present, so a missing key leaves the
                    // field null, while an empty wire list gives an empty List.
                    var list = (pack[name] as IList<object>);
                    obj.grindProbabilityItems  = new List<GrindProbabilityItem>();
                    for (int i = 0; i < list.Count; i++)
                    {
                        // Each element is cast with "as". An element that is not a map becomes
                        // null, and FromObject then adds a default GrindProbabilityItem, so the
                        // decoded list has as many entries as the wire list.
                        obj.grindProbabilityItems.Add(GrindProbabilityItem.FromObject(list[i] as IDictionary<string, object>));
                    }
                }
            }
            {
                var name = "c";
                if (pack.ContainsKey(name) && pack[name] != null)
                {
                    var list = (pack[name] as IList<object>);
                    obj.grindSuccessProbability  = new List<GrindOptionItem>();
                    for (int i = 0; i < list.Count; i++)
                    {
                        obj.grindSuccessProbability.Add(GrindOptionItem.FromObject(list[i] as IDictionary<string, object>));
                    }
                }
            }
            {
                var name = "d";
                if (pack.ContainsKey(name) && pack[name] != null)
                {
                    var list = (pack[name] as IList<object>);
                    obj.grindMaxRiskProbability  = new List<GrindOptionItem>();
                    for (int i = 0; i < list.Count; i++)
                    {
                        obj.grindMaxRiskProbability.Add(GrindOptionItem.FromObject(list[i] as IDictionary<string, object>));
                    }
                }
            }
            {
                var name = "e";
                if (pack.ContainsKey(name) && pack[name] != null)
                {
                    var list = (pack[name] as IList<object>);
                    obj.grindGammaSuccessUp  = new List<GrindOptionItem>();
                    for (int i = 0; i < list.Count; i++)
                    {
                        obj.grindGammaSuccessUp.Add(GrindOptionItem.FromObject(list[i] as IDictionary<string, object>));
                    }
                }
            }
            {
                var name = "f";
                if (pack.ContainsKey(name) && pack[name] != null)
                {
                    var list = (pack[name] as IList<object>);
                    obj.grindGammaChangeAttribute  = new List<GrindOptionItem>();
                    for (int i = 0; i < list.Count; i++)
                    {
                        obj.grindGammaChangeAttribute.Add(GrindOptionItem.FromObject(list[i] as IDictionary<string, object>));
                    }
                }
            }
            {
                var name = "g";
                if (pack.ContainsKey(name) && pack[name] != null)
                {
                    var list = (pack[name] as IList<object>);
                    obj.grindGammaAttributeValue  = new List<GrindOptionItem>();
                    for (int i = 0; i < list.Count; i++)
                    {
                        obj.grindGammaAttributeValue.Add(GrindOptionItem.FromObject(list[i] as IDictionary<string, object>));
                    }
                }
            }
            {
                var name = "h";
                if (pack.ContainsKey(name) && pack[name] != null)
                {
                    var list = (pack[name] as IList<object>);
                    obj.gammaExpElementList  = new List<Item.GammaExpElement>();
                    for (int i = 0; i < list.Count; i++)
                    {
                        obj.gammaExpElementList.Add(Item.GammaExpElement.FromObject(list[i] as IDictionary<string, object>));
                    }
                }
            }
            return obj;
        }

        /// <summary>
        /// Header must be set before calling, since it is dereferenced without a check. Each list
        /// is always written, possibly empty.
        /// </summary>
        public override IDictionary<string, object> ToObject()
        {
            IDictionary<string, object> pack = new Dictionary<string, object>();
            pack.Add("head", this.Header.ToObject());
            pack.Add("a", this.maxNum);
            // A null field is written as an empty list, so null and empty both decode back as an
            // empty, non-null List.
            List<IDictionary<string, object>> grindProbabilityItems  = new List<IDictionary<string, object>>();
            if (this.grindProbabilityItems  != null)
            {
                foreach (var e in this.grindProbabilityItems)
                {
                    grindProbabilityItems .Add(e.ToObject());
                }
            }
            pack.Add("b", grindProbabilityItems);
            List<IDictionary<string, object>> grindSuccessProbability  = new List<IDictionary<string, object>>();
            if (this.grindSuccessProbability  != null)
            {
                foreach (var e in this.grindSuccessProbability)
                {
                    grindSuccessProbability .Add(e.ToObject());
                }
            }
            pack.Add("c", grindSuccessProbability);
            List<IDictionary<string, object>> grindMaxRiskProbability  = new List<IDictionary<string, object>>();
            if (this.grindMaxRiskProbability  != null)
            {
                foreach (var e in this.grindMaxRiskProbability)
                {
                    grindMaxRiskProbability .Add(e.ToObject());
                }
            }
            pack.Add("d", grindMaxRiskProbability);
            List<IDictionary<string, object>> grindGammaSuccessUp  = new List<IDictionary<string, object>>();
            if (this.grindGammaSuccessUp  != null)
            {
                foreach (var e in this.grindGammaSuccessUp)
                {
                    grindGammaSuccessUp .Add(e.ToObject());
                }
            }
            pack.Add("e", grindGammaSuccessUp);
            List<IDictionary<string, object>> grindGammaChangeAttribute  = new List<IDictionary<string, object>>();
            if (this.grindGammaChangeAttribute  != null)
            {
                foreach (var e in this.grindGammaChangeAttribute)
                {
                    grindGammaChangeAttribute .Add(e.ToObject());
                }
            }
            pack.Add("f", grindGammaChangeAttribute);
            List<IDictionary<string, object>> grindGammaAttributeValue  = new List<IDictionary<string, object>>();
            if (this.grindGammaAttributeValue  != null)
            {
                foreach (var e in this.grindGammaAttributeValue)
                {
                    grindGammaAttributeValue .Add(e.ToObject());
                }
            }
            pack.Add("g", grindGammaAttributeValue);
            List<IDictionary<string, object>> gammaExpElementList  = new List<IDictionary<string, object>>();
            if (this.gammaExpElementList  != null)
            {
                foreach (var e in this.gammaExpElementList)
                {
                    gammaExpElementList .Add(e.ToObject());
                }
            }
            pack.Add("h", gammaExpElementList);
            return pack;
        }
    }

    /// <summary>
    /// Probability data for one item, keyed by its item number, with a flag for overflow display.
    /// </summary>
    public class GrindProbabilityItem
    {
        public long itemNo; // a アイテム番号
        public byte packOverFlow; // b 超過アイテム表示文字列(0:なし 1:あり)
        public Talreria.Common.O.Grind.GrindProbability grindProbability; // c

        /// <summary>
        /// The default constructor creates a non-null GrindProbability. A map without "c" therefore
        /// still decodes to an item whose grindProbability is usable.
        /// </summary>
        public GrindProbabilityItem()
        {
            this.itemNo = 0;
            this.packOverFlow = 0;
            this.grindProbability = new Talreria.Common.O.Grind.GrindProbability();
        }

        public GrindProbabilityItem(long itemNo, byte packOverFlow, Talreria.Common.O.Grind.GrindProbability grindProbability)
        {
            this.itemNo = itemNo;
            this.packOverFlow = packOverFlow;
            this.grindProbability = grindProbability;
        }

        /// <summary>
        /// Starts from the default constructor, so missing keys keep 0, 0 and a fresh
        /// GrindProbability rather than nulls.
        /// </summary>
        public static GrindProbabilityItem FromObject(IDictionary<string, object> pack)
        {
            GrindProbabilityItem obj = new GrindProbabilityItem();
            if (pack == null)
            {
                return obj;
            }
            {
                var name = "a";
                if (pack.ContainsKey(name) && pack[name] != null)
                {
                    obj.itemNo = pack[name].toLong();
                }
            }
            {
                var name = "b";
                if (pack.ContainsKey(name) && pack[name] != null)
                {
                    // The existing comment gives 0 for none and 1 for present; the value is stored
                    // as read, with no range check here.
                    obj.packOverFlow = pack[name].toByte();
                }
            }
            {
                var name = "c";
                if (pack.ContainsKey(name) && pack[name] != null)
                {
                    // A present "c" replaces the default GrindProbability created by the
                    // constructor.
                    obj.grindProbability = Talreria.Common.O.Grind.GrindProbability.FromObject(pack[name] as IDictionary<string, object>);
                }
            }
            return obj;
        }

        /// <summary>
        /// Writes "c" and its "c0" type tag only when grindProbability is non-null. FromObject here
        /// never reads "c0", so the tag only matters to other readers of this map.
        /// </summary>
        public virtual IDictionary<string, object> ToObject()
        {
            IDictionary<string, object> pack = new Dictionary<string, object>();
            pack.Add("a", this.itemNo);
            pack.Add("b", this.packOverFlow);
            if (grindProbability != null)
            {
                pack.Add("c", grindProbability.ToObject());
            }
            if (grindProbability != null)
            {
                pack.Add("c0", grindProbability.GetType().Name);
            }
            return pack;
        }
    }

    /// <summary>
    /// A master-data number paired with one integer effect value. It is the element type of the
    /// grind option lists above.
    /// </summary>
    public class GrindOptionItem
    {
        public long masterNo; // a マスターデータ上のNO
        public int effectValue; // b テーブル変更部分の数値

        public GrindOptionItem()
        {
            this.masterNo = 0;
            this.effectValue = 0;
        }

        public GrindOptionItem(long masterNo, int effectValue)
        {
            this.masterNo = masterNo;
            this.effectValue = effectValue;
        }

        /// <summary>
        /// Missing or null keys leave masterNo and effectValue at 0. A null map yields the 0/0
        /// item.
        /// </summary>
        public static GrindOptionItem FromObject(IDictionary<string, object> pack)
        {
            GrindOptionItem obj = new GrindOptionItem();
            if (pack == null)
            {
                return obj;
            }
            {
                var name = "a";
                if (pack.ContainsKey(name) && pack[name] != null)
                {
                    obj.masterNo = pack[name].toLong();
                }
            }
            {
                var name = "b";
                if (pack.ContainsKey(name) && pack[name] != null)
                {
                    obj.effectValue = pack[name].toInt();
                }
            }
            return obj;
        }

        /// <summary>
        /// Both fields are always written, so the output always has exactly the keys "a" and "b".
        /// </summary>
        public virtual IDictionary<string, object> ToObject()
        {
            IDictionary<string, object> pack = new Dictionary<string, object>();
            pack.Add("a", this.masterNo);
            pack.Add("b", this.effectValue);
            return pack;
        }
    }

    /// <summary>
    /// Response carrying the help entries, each with a kind and a URL string.
    /// </summary>
    public class GetHelpInfoResponse : Response
    {
        public List<HelpInfoParam> helpInfoList; // a ヘルプ一覧

        public static new GetHelpInfoResponse FromObject(IDictionary<string, object> pack)
        {
            GetHelpInfoResponse obj = new GetHelpInfoResponse();
            if (pack == null)
            {
                return obj;
            }
            {
                var name = "head";
                if (pack.ContainsKey(name) && pack[name] != null)
                {
                    obj.Header = ResponseHeader.FromObject(pack[name] as IDictionary<string, object>);
                }
            }
            {
                var name = "a";
                if (pack.ContainsKey(name) && pack[name] != null)
                {
                    // The key holds a list of maps. Its length sets the number of HelpInfoParam
                    // entries, one per element.
                    var list = (pack[name] as IList<object>);
                    obj.helpInfoList  = new List<HelpInfoParam>();
                    for (int i = 0; i < list.Count; i++)
                    {
                        obj.helpInfoList.Add(HelpInfoParam.FromObject(list[i] as IDictionary<string, object>));
                    }
                }
            }
            return obj;
        }

        /// <summary>
        /// Header must be non-null here. A null helpInfoList is written as an empty list under "a".
        /// </summary>
        public override IDictionary<string, object> ToObject()
        {
            IDictionary<string, object> pack = new Dictionary<string, object>();
            pack.Add("head", this.Header.ToObject());
            List<IDictionary<string, object>> helpInfoList  = new List<IDictionary<string, object>>();
            if (this.helpInfoList  != null)
            {
                foreach (var e in this.helpInfoList)
                {
                    helpInfoList .Add(e.ToObject());
                }
            }
            pack.Add("a", helpInfoList);
            return pack;
        }
    }

    /// <summary>
    /// One help entry. Both values are plain strings and are neither parsed nor checked.
    /// </summary>
    public class HelpInfoParam
    {
        public string kind; // a ヘルプの種類
        public string url; // b URL

        public static HelpInfoParam FromObject(IDictionary<string, object> pack)
        {
            HelpInfoParam obj = new HelpInfoParam();
            if (pack == null)
            {
                return obj;
            }
            {
                var name = "a";
                if (pack.ContainsKey(name) && pack[name] != null)
                {
                    // A direct cast: a present, non-null value must already be a string, or the
                    // cast throws InvalidCastException.
                    obj.kind = (string)pack[name];
                }
            }
            {
                var name = "b";
                if (pack.ContainsKey(name) && pack[name] != null)
                {
                    obj.url = (string)pack[name];
                }
            }
            return obj;
        }

        /// <summary>
        /// Null strings are written as null values under "a" and "b" rather than being left out,
        /// unlike the object fields elsewhere in this file.
        /// </summary>
        public virtual IDictionary<string, object> ToObject()
        {
            IDictionary<string, object> pack = new Dictionary<string, object>();
            pack.Add("a", this.kind);
            pack.Add("b", this.url);
            return pack;
        }
    }

    /// <summary>
    /// Invite information: the invite code, the rewards for both sides, the code input status and
    /// the tablet question number.
    /// </summary>
    public class GetInvInfoResponse : Response
    {
        public string invCode; // a 招待コード
        public Item.InvRewardItem tabReward; // b 招待者報酬
        public Item.InvRewardItem codeReward; // c 被招待者報酬
        public byte codeStatus; // d 入力状態(0:未入力 1:入力済み 2:不正なコード)
        public int num; // e タブレットの設問番号(1:はじめまして 2:誕生日登録 3以降 通常設問 0 全設問回答済み)

        public static new GetInvInfoResponse FromObject(IDictionary<string, object> pack)
        {
            GetInvInfoResponse obj = new GetInvInfoResponse();
            if (pack == null)
            {
                return obj;
            }
            {
                var name = "head";
                if (pack.ContainsKey(name) && pack[name] != null)
                {
                    obj.Header = ResponseHeader.FromObject(pack[name] as IDictionary<string, object>);
                }
            }
            {
                var name = "a";
                if (pack.ContainsKey(name) && pack[name] != null)
                {
                    obj.invCode = (string)pack[name];
                }
            }
            {
                var name = "b";
                if (pack.ContainsKey(name) && pack[name] != null)
                {
                    // The two rewards use the same type and factory and differ only in their key,
                    // "b" for the inviter and "c" for the invitee.
                    obj.tabReward = Item.InvRewardItem.FromObject(pack[name] as IDictionary<string, object>);
                }
            }
            {
                var name = "c";
                if (pack.ContainsKey(name) && pack[name] != null)
                {
                    obj.codeReward = Item.InvRewardItem.FromObject(pack[name] as IDictionary<string, object>);
                }
            }
            {
                var name = "d";
                if (pack.ContainsKey(name) && pack[name] != null)
                {
                    // The status is stored as read. The existing comment lists 0, 1 and 2, and
                    // nothing here rejects other values.
                    obj.codeStatus = pack[name].toByte();
                }
            }
            {
                var name = "e";
                if (pack.ContainsKey(name) && pack[name] != null)
                {
                    obj.num = pack[name].toInt();
                }
            }
            return obj;
        }

        /// <summary>
        /// The reward objects are written only when set, each followed by its class-name tag ("b0",
        /// "c0"). The code, status and question number are always written, and a null invCode is
        /// written as null.
        /// </summary>
        public override IDictionary<string, object> ToObject()
        {
            IDictionary<string, object> pack = new Dictionary<string, object>();
            pack.Add("head", this.Header.ToObject());
            pack.Add("a", this.invCode);
            if (tabReward != null)
            {
                pack.Add("b", tabReward.ToObject());
            }
            if (tabReward != null)
            {
                pack.Add("b0", tabReward.GetType().Name);
            }
            if (codeReward != null)
            {
                pack.Add("c", codeReward.ToObject());
            }
            if (codeReward != null)
            {
                pack.Add("c0", codeReward.GetType().Name);
            }
            pack.Add("d", this.codeStatus);
            pack.Add("e", this.num);
            return pack;
        }
    }

    /// <summary>
    /// Result of taking invite rewards: the tab reward, the items obtained, point data and a
    /// partial-failure flag.
    /// </summary>
    public class GetInvRewardInfoResponse : Response
    {
        public Item.InvRewardItem tabReward; // a
        public List<Item.CharaItemCommon> getItems; // b
        public InputItemCodeResParamsModel pointCommon; // c
        public bool isAnyFailure; // d 一部失敗フラグ(true:有り false:無し)
        public int num; // e タブレットの設問番号(1:はじめまして 2:誕生日登録 3以降 通常設問 0 全設問回答済み)

        public static new GetInvRewardInfoResponse FromObject(IDictionary<string, object> pack)
        {
            GetInvRewardInfoResponse obj = new GetInvRewardInfoResponse();
            if (pack == null)
            {
                return obj;
            }
            {
                var name = "head";
                if (pack.ContainsKey(name) && pack[name] != null)
                {
                    obj.Header = ResponseHeader.FromObject(pack[name] as IDictionary<string, object>);
                }
            }
            {
                var name = "a";
                if (pack.ContainsKey(name) && pack[name] != null)
                {
                    obj.tabReward = Item.InvRewardItem.FromObject(pack[name] as IDictionary<string, object>);
                }
            }
            {
                var name = "b";
                if (pack.ContainsKey(name) && pack[name] != null)
                {
                    var list = (pack[name] as IList<object>);
                    // Items are decoded as CharaItemCommon directly, with no type tag, unlike
                    // SPGachaParam, which picks the subtype by name.
                    obj.getItems  = new List<Item.CharaItemCommon>();
                    for (int i = 0; i < list.Count; i++)
                    {
                        obj.getItems.Add(Item.CharaItemCommon.FromObject(list[i] as IDictionary<string, object>));
                    }
                }
            }
            {
                var name = "c";
                if (pack.ContainsKey(name) && pack[name] != null)
                {
                    obj.pointCommon = InputItemCodeResParamsModel.FromObject(pack[name] as IDictionary<string, object>);
                }
            }
            {
                var name = "d";
                if (pack.ContainsKey(name) && pack[name] != null)
                {
                    // An unboxing cast: the stored value must be a boxed bool. A number such as 0
                    // or 1 would throw InvalidCastException instead of converting.
                    obj.isAnyFailure = (bool)pack[name];
                }
            }
            {
                var name = "e";
                if (pack.ContainsKey(name) && pack[name] != null)
                {
                    obj.num = pack[name].toInt();
                }
            }
            return obj;
        }

        /// <summary>
        /// Like the other responses, Header must be set first. getItems always appears under "b",
        /// empty when the field is null.
        /// </summary>
        public override IDictionary<string, object> ToObject()
        {
            IDictionary<string, object> pack = new Dictionary<string, object>();
            pack.Add("head", this.Header.ToObject());
            if (tabReward != null)
            {
                pack.Add("a", tabReward.ToObject());
            }
            if (tabReward != null)
            {
                pack.Add("a0", tabReward.GetType().Name);
            }
            List<IDictionary<string, object>> getItems  = new List<IDictionary<string, object>>();
            if (this.getItems  != null)
            {
                foreach (var e in this.getItems)
                {
                    getItems .Add(e.ToObject());
                }
            }
            pack.Add("b", getItems);
            if (pointCommon != null)
            {
                pack.Add("c", pointCommon.ToObject());
            }
            if (pointCommon != null)
            {
                pack.Add("c0", pointCommon.GetType().Name);
            }
            pack.Add("d", this.isAnyFailure);
            pack.Add("e", this.num);
            return pack;
        }
    }

    /// <summary>
    /// Leisure data plus a URL array indexed by the UrlTypes enum.
    /// </summary>
    public class GetLeisureInfoResponse : Response
    {
        public Talreria.Common.O.Leisure.LeisureInfo leisureInfo; // a
        public string[] webUrl; // b 各レジャー遊びのURL

        /// <summary>
        /// Maps an enum value to a URL by using its numeric value as an array index. webUrl must
        /// already be filled, because it is read without a null check.
        /// </summary>
        public string GetWebUrl(Talreria.Common.O.Leisure.UrlTypes urlType)
        {
            int idx = (int)urlType;
            // Indexes past the end give an empty string rather than an exception. Example: with
            // three URLs, a urlType of value 1 returns webUrl[1], and one of value 3 returns "".
            return (idx < webUrl.Length) ? webUrl[idx] : string.Empty;
        }

        public static new GetLeisureInfoResponse FromObject(IDictionary<string, object> pack)
        {
            GetLeisureInfoResponse obj = new GetLeisureInfoResponse();
            if (pack == null)
            {
                return obj;
            }
            {
                var name = "head";
                if (pack.ContainsKey(name) && pack[name] != null)
                {
                    obj.Header = ResponseHeader.FromObject(pack[name] as IDictionary<string, object>);
                }
            }
            {
                var name = "a";
                if (pack.ContainsKey(name) && pack[name] != null)
                {
                    obj.leisureInfo = Talreria.Common.O.Leisure.LeisureInfo.FromObject(pack[name] as IDictionary<string, object>);
                }
            }
            {
                var name = "b";
                if (pack.ContainsKey(name) && pack[name] != null)
                {
                    var list = (pack[name] as IList<object>);
                    // The array is sized from the wire list, so its positions match the enum
                    // values used by GetWebUrl only if the server sends them in that order.
                    obj.webUrl = new string[list.Count];
                    for (int i = 0; i < list.Count; i++)
                    {
                        // Each element must be a string or null; any other type makes the cast
                        // throw InvalidCastException.
                        obj.webUrl[i] = (string)list[i];
                    }
                }
            }
            return obj;
        }

        public override IDictionary<string, object> ToObject()
        {
            IDictionary<string, object> pack = new Dictionary<string, object>();
            pack.Add("head", this.Header.ToObject());
            if (leisureInfo != null)
            {
                pack.Add("a", leisureInfo.ToObject());
            }
            if (leisureInfo != null)
            {
                pack.Add("a0", leisureInfo.GetType().Name);
            }
            // The array is put in the map as-is: a null stays null, and changes made to the array
            // later show through the returned dictionary.
            pack.Add("b", this.webUrl);
            return pack;
        }
    }

} // end namespace
