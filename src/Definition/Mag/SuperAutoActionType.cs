namespace Definition.Mag
{
/// <summary>
/// パートナーMag専用戦闘AA.
/// </summary>
public enum SuperAutoActionType : byte
{
    None = 0,           //なし

    Basher,             //バッシャー.
    VulcanCannon,       //バルカンキャノン.
    TechCharger,        //テクチャージャー.
    Reflector,          //リフレクター.
}
}
