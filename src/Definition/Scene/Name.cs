/*
 * Scene identifiers, each pinned to an explicit integer so the numbering does not depend on member
 * order. The values run contiguously from 0 to 48, with None at -1 below that range. Blank lines
 * group the members, but the numbers identify each scene, so reordering lines changes nothing
 * while renumbering a member changes what any stored or compared value means.
 */
namespace Definition.Scene
{
    public enum Name
    {
        /// <summary>
        /// None sits at -1, outside the 0 to 48 run, so it can mark no scene without colliding with
        /// BootScene at 0.
        /// </summary>
        None                                        = -1,

        BootScene                                   = 0,

        TitleScene                                  = 1,
        CharacterCreateScene                        = 2,

        LobbyScene                                  = 3,
        LobbyQuestScene                             = 4,
        LobbyCommunityScene                         = 5,
        LobbyGachanScene                            = 6,
        LobbyMagScene                               = 7,
        LobbyGuardEquipmentScene                    = 8,
        LobbyMesetaShopScene                        = 9,
        LobbyClassScene                             = 10,

        /// <summary>
        /// Field, panel field, battle and result scenes take 11 to 14, between the lobby groups
        /// rather than after them.
        /// </summary>
        FieldScene                                  = 11,
        PanelFieldScene                             = 12,
        BattleScene                                 = 13,
        QuestResultScene                            = 14,

        LobbyItemLabScene                           = 15,
        LobbyACShopScene                            = 16,
        LobbyMyShopScene                            = 17,

        TutorialLobbyPaletteEquipmentScene          = 18,
        TutorialLobbyScratchScene                   = 19,

        LobbyReceiveCounterScene                    = 20,

        LobbyChipDictionary                         = 21,

        LobbyRaidScratchScene                       = 22,
        LobbyRaidEventScene                         = 23,
        LobbyPSO2LinkScene                          = 24,

        TutorialFieldScene                          = 25,
        TutorialBattleScene                         = 26,

        LobbyArksExpeditionScene                    = 27,
        LobbyLinkageDepotScene                      = 28,

        LobbySummonerScene                          = 29,
        LobbySideStoryScene                         = 30,
        PlayEventScene                              = 31,

        LobbyLookBackScene                          = 32,
        LobbyAcceptBoxScene                         = 33,

        DebugMenuScene                              = 34,
        LobbyCollectSearchScene                     = 35,
        PlayerEditSample                            = 36,
        QuestPreview                                = 37,

        LobbyChipDepotScene                         = 38,
        LobbyEquipmentScene                         = 39,

        LeisureScene                                = 40,
        PhotonDiceScene                             = 41,

        LobbyTowerQuestScene                        = 42,
        DebugCanvasscene                            = 43,

        LobbyDarkerBlastScene                       = 44,

        DebugSoundMenuScene                         = 45,
        LobbyChipLabScene                           = 46,

        LobbyDailyOrderScene                        = 47,

        /// <summary>
        /// LobbyRaidDPSScene holds the highest value, 48. A new scene needs an unused number such
        /// as 49, since a duplicate value would compile and make two names equal.
        /// </summary>
        LobbyRaidDPSScene                           = 48,
    }
}
