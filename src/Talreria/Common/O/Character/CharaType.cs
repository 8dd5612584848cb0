namespace Talreria.Common.O.Character
{
    // キャラクタの基本種別
    public enum CharaType : byte
    {
        // PCのメインキャラクタ
        IsMain = 0x00,
        // 準キャラクタ(戦闘時に使われる仲間キャラクタ)
        IsMobile = 0x01,
    };
}
