/*
 * Fields shared by every item kind: identifier parts, display data, prices and prohibition flags.
 * The Addon, Costume, Stack and Weapon BaseData classes extend it.
 */
using System;
using Definition.Item;

namespace Parameter.Item
{
    [Serializable]
    public class CommonData
    {
        /// <summary>
        /// ItemID, Kind, Type, Sub and Index are kept as separate values; MasterNO holds the same
        /// last four.
        /// </summary>
        public ItemID ItemID;
        public KindID Kind;
        public TypeID Type;
        public SubID Sub;
        public UInt16 Index;
        
        public Int64 ItemNO; //アイテムID
        public string Name; //アイテム名
        public int Rarity;  //レアリティ
        public int SortOrder; //ソート順
        public UInt64 IconID; //アイコンID
        public UInt64 Price; //初期単価
        public bool IsProhibitStock; //在庫禁止フラグ
        public bool IsProhibitBusiness; //取引禁止フラグ
        public bool IsProhibitSale; //売却禁止フラグ
        public bool IsProhibitDiscard; //廃棄禁止フラグ
        public bool IsProhibitRareTransfer; //レア転換禁止
        public bool IsQuestItem;//クエスト専用フラグ
        public bool IsProhibitDistribution; //配布フォルダ直接受取とバトル報酬配布に関する禁止フラグ
        public bool IsProhibitTrade; //マイショップトレード禁止
        public bool IsProhibitDisplay; //マイショップ出品禁止
        public bool IsPackOverFlow; //所持限界オーバーフラグ
        public Int64 SalePrice; //売却EXP
        public bool IsPCOnly;
        public bool IsPaidScratch;

        /// <summary>
        /// Shallow copy. Each BaseData subclass hides this with new, so which Clone runs depends on
        /// the static type of the reference, and calling through CommonData shares the sub-objects.
        /// </summary>
        public CommonData Clone()
        {
            return (CommonData)this.MemberwiseClone();
        }
    }
}
