namespace Definition.ChangeCharacter
{
/// <summary>
///  キャラ変更時に使用するタイプ.
/// </summary>
public enum Type
{
    /// <summary>
    /// The members have no set numbers, so Default is 0. A zero value means Default.
    /// </summary>
    Default,            //デフォルト.
    Ship,               //船.
    Character,          //キャラクター.
}
}
