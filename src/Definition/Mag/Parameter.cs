namespace Definition.Mag
{
/// <summary>
/// あのまぐ特徴用種別.
/// </summary>
public enum Parameter
{
    /// <summary>
    /// The seven parameters follow the same order as StatusType, 0 to 6, so Max is 7.
    /// </summary>
    Strike = 0,     //はくりょく
    FireArm,        //きょうしゅう
    Technic,        //ぎじゅつ
    Skill,          //げきか
    Defense,        //たいきゃく
    Reflexes,       //すばしこさ
    Mental,         //しんらん

    Max
}
}
