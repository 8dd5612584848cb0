using Talreria.Common.O.QuickMenu;
using System;

namespace Parameter.QuickMenu
{
    /// <summary>
    /// クイックメニュー表示に使用するパラメータ.
    /// </summary>
    public sealed class UIParameter : ICloneable
    {
        #region ctor

        /// <summary>
        /// Parameter.QuickMenu.UIParameter のインスタンスを作成します.
        /// </summary>
        /// <param name="quickMenuInfo">
        /// Talreria.Common.O.QuickMenu.QuickMenuInfo.
        /// </param>
        public UIParameter(QuickMenuInfo quickMenuInfo)
        {
            this.isLeisure = quickMenuInfo.isAttentionLeisure;
            this.isAcceptBox = quickMenuInfo.isAttentionAcceptBox;
            this.isDailyOrder = quickMenuInfo.isAttentionDailyOrder;
            this.isSide = quickMenuInfo.isAttentionWeponoidQuest;
            this.emergencyReliefNum = quickMenuInfo.urgentQuestReliefNum;
            this.isEtarnal = quickMenuInfo.isAttentionTowerQuestNow;
            this.isEmergency = quickMenuInfo.isAttentionUrgentQuest;
            this.isEmergencyPopup = quickMenuInfo.isAttentionUrgentQuest;
            this.isGachaTicket = quickMenuInfo.isAttentionGachaTicket;
            this.isChipLaboratory = quickMenuInfo.isAttentionChipLabo;
            this.friendCount = quickMenuInfo.newFriendNum;
            this.mailCount = quickMenuInfo.newMailNum;
        }

        #endregion

        #region property
        /// <summary>
        /// ロビー画面に関する要素があるかどうかを取得します.
        /// </summary>
        public bool isLobby
        {
            // Non-short-circuit OR; all three flags are read, which is harmless since they are
            // plain properties.
            get { return this.isAcceptBox | this.isLeisure | this.isDailyOrder; }
        }

        /// <summary>
        /// 上限に達した報酬があるかどうかを取得または設定します.
        /// </summary>
        /// <value>true if this object is accept box; otherwise, false.</value>
        public bool isAcceptBox { get; set; }

        /// <summary>
        /// コミュニティ未読がいるかどうかを取得または設定します.
        /// </summary>
        /// <value>true if this object is leisure; otherwise, false.</value>
        public bool isLeisure { get; set; }

        /// <summary>
        /// デイリーオーダー未クリアがいるかどうかを取得または設定します.
        /// </summary>
        /// <value>true if this object is daily order; otherwise, false.</value>
        public bool isDailyOrder { get; set; }

        /// <summary>
        /// クエスト画面に関する要素があるかどうかを取得します.
        /// </summary>
        public bool isQuest
        {
            // Quest is flagged by any attention flag or by at least one relief request; a negative
            // emergencyReliefNum counts as none.
            get { return this.isSide | this.isEmergency | this.isEmergencyPopup | this.isEtarnal | 0 < this.emergencyReliefNum; }
        }

        /// <summary>
        /// サイドクエストを受注しているかどうかを取得または設定します.
        /// </summary>
        /// <value>true if this object is side; otherwise, false.</value>
        public bool isSide { get; set; }

        /// <summary>
        /// エターナルクエストを受注しているかどうかを取得または設定します.
        /// </summary>
        /// <value>true if this object is eternal; otherwise, false.</value>
        public bool isEtarnal { get; set; }

        /// <summary>
        /// 緊急クエストを受注しているかどうかを取得または設定します.
        /// </summary>
        /// <value>true if this object is emergency; otherwise, false.</value>
        public bool isEmergency { get; set; }

        /// <summary>
        /// 緊急クエストにポップアップがかまるかどうかを取得または設定します.
        /// </summary>
        /// <value>true if this object is emergency popup; otherwise, false.</value>
        public bool isEmergencyPopup { get; set; }

        /// <summary>
        /// 緊急クエストの救援要請数を取得または設定します.
        /// </summary>
        /// <value>緊急クエストの救援要請数.</value>
        public int emergencyReliefNum { get; set; }

        /// <summary>
        /// ガチャ画面に関する要素があるかどうかを取得します.
        /// </summary>
        public bool isGacha { get { return this.isGachaTicket; } }

        /// <summary>
        /// 無料チケットたまり状態かどうかを取得または設定します.
        /// </summary>
        /// <value>true if this object is gacha ticket; otherwise, false.</value>
        public bool isGachaTicket { get; set; }

        /// <summary>
        /// その他画面に関する要素があるかどうかを取得します.
        /// </summary>
        public bool isOther { get { return this.mailCount != 0 || this.friendCount != 0 || this.isChipLaboratory; } }

        /// <summary>
        /// コミュニティ画面に関する要素があるするかどうかを取得します.
        /// </summary>
        public bool isCommunity { get { return this.mailCount != 0 || this.friendCount != 0; } }

        /// <summary>
        /// チップ研究所で稼動しているスロットがあるかを取得または設定します.
        /// </summary>
        /// <value>true if this object is chip laboratory; otherwise, false.</value>
        public bool isChipLaboratory { get; set; }

        /// <summary>
        /// 未読メール数を取得または設定します.
        /// </summary>
        /// <value>未読メール数.</value>
        public int mailCount { get; set; }

        /// <summary>
        /// フレンド要求数を取得または設定します.
        /// </summary>
        /// <value>フレンド要求数.</value>
        public int friendCount { get; set; }
        #endregion

        #region オーバーライド

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <remarks>
        /// プロパティ isLobby isQuest isGacha isOther isCommunity 以外を比較します.
        /// </remarks>
        /// <param name="other">Parameter.QuickMenu.UIParameter.</param>
        /// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
        public bool Equals(UIParameter other)
        {
            return this.isLeisure == other.isLeisure
                && this.isAcceptBox == other.isAcceptBox
                && this.isDailyOrder == other.isDailyOrder
                && this.isSide == other.isSide
                && this.emergencyReliefNum == other.emergencyReliefNum
                && this.isEtarnal == other.isEtarnal
                && this.isEmergency == other.isEmergency
                && this.isEmergencyPopup == other.isEmergencyPopup
                && this.isGachaTicket == other.isGachaTicket
                && this.isChipLaboratory == other.isChipLaboratory
                && this.friendCount == other.friendCount
                && this.mailCount == other.mailCount;
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>A hash code for the current object.</returns>
        public override int GetHashCode()
        {
            // isGachaTicket is compared in Equals but not hashed here; equal objects still hash
            // equally, only spread is lost. XOR of two bools that are both true cancels, e.g.
            // isLeisure and isAcceptBox both true hashes like both false.
            return
                this.isLeisure.GetHashCode() ^
                this.isAcceptBox.GetHashCode() ^
                this.isDailyOrder.GetHashCode() ^
                this.isSide.GetHashCode() ^
                this.emergencyReliefNum.GetHashCode() ^
                this.isEtarnal.GetHashCode() ^
                this.isEmergency.GetHashCode() ^
                this.isEmergencyPopup.GetHashCode() ^
                this.isChipLaboratory.GetHashCode() ^
                this.friendCount.GetHashCode() ^
                this.mailCount.GetHashCode();
        }

        /// <summary>
        /// 現在の値のコピーを作成します.
        /// </summary>
        /// <returns>新しいオブジェクトを格納しているオブジェクト。 </returns>
        public object Clone()
        {
            // A shallow copy is enough because every field is a bool or int.
            return (UIParameter)this.MemberwiseClone();
        }
        #endregion
    }
}
