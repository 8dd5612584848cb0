/*
 * Free command numbers with related int enums. The related enums sit under nested namespaces that
 * share the names of the Command members CountSelectChip, ResetQuestClearReward, SelectChip and
 * AddLeisureItem, so each group of enums is reached through the namespace of its command.
 */
namespace Talreria.Common.O.Response.FreeCommand
{
    public enum Command : int
    {
        SelectChip           = 0,  //チップを選択しアイテム化  或いはアイテム2をアイテム1に変換
        CountSelectChip      = 1,  //チップを選択しその数を確認する(指定可能な個数は）
        ResetQuestClearReward = 2,  //指定したクエストのクリア報酬を取得可能にする
        AddLeisureItem       = 3,  //レジャーチケットやレジャーポイントを入手する
    }

    namespace CountSelectChip
    {
        public enum Values : int
        {
            Count = 0
        }
    }

    namespace ResetQuestClearReward
    {
        public enum ArgsType : int
        {
            ResetTarget = 0
        }

        public enum ResetTargetArgs : int
        {
            QuestNo = 0
        }
    }

    namespace SelectChip
    {
        /// <summary>
        /// SelectChip splits its arguments into a common group at 0 and a category group at 1,
        /// matching the two enums below.
        /// </summary>
        public enum ArgsType : int
        {
            CommonParamArgs   = 0,
            CategoryParamArgs = 1,
        }

        public enum CommonParamArgs : int
        {
            Attributes     = 0,
            Rarities       = 1,
            IsUnreleased   = 2,
            IsReleased     = 3,
            AbilityTypes   = 4,
            Level          = 5,
            AbilityLevel   = 6,
            Count          = 7,
        }

        /// <summary>
        /// Category arguments pair maximum and minimum bounds, listing max before min for both
        /// index and weaponoid id.
        /// </summary>
        public enum CategoryParamArgs : int
        {
            Types          = 0,
            MaxIndex       = 1,
            MinIndex       = 2,
            MaxWeaponoidId = 3,
            MinWeaponoidId = 4,
        }
    }

    namespace AddLeisureItem
    {
        public enum ArgsType : int
        {
            GrantArgs = 0,
        }

        public enum GrantArgs : int
        {
            //付与するLP
            LPAddCount      = 0,
            //付与するLC
            LCAddCount      = 1,
            //付与するSPチケット
            SPTicketAddCount = 2,
        }

        /// <summary>
        /// Values mirrors GrantArgs position by position: LP at 0, LC at 1 and SP tickets at 2.
        /// </summary>
        public enum Values : int
        {
            //現在のLP
            LPCount        = 0,
            //現在のLC
            LCCount        = 1,
            //現在のSPチケット
            SPTicketCount  = 2,
        }
    }
}
