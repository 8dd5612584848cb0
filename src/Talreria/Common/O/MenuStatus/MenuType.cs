/*
 * Menu identifiers explicitly numbered 1 through 17. No member has value 0, so a
 * default-initialized MenuType matches no named menu.
 */
namespace Talreria.Common.O.MenuStatus
{
    public enum MenuType
    {
        ItemCode = 1,
        Invite = 2,
        CharacterInfo = 3,
        Friend = 4,
        ArksCard = 5,
        LookBack = 6,
        DataDownload = 7,
        SNSSync = 8,
        PhoneChange = 9,
        OfficialSite = 10,
        Option = 11,
        Help = 12,
        NoahOffer = 13,
        Leisure = 14,
        PhotonDice = 15,
        Mail = 16,
        DailyOrder = 17,
    }
}
