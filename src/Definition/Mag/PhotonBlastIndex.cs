namespace Definition.Mag
{
public enum PhotonBlastIndex
{
    /// <summary>
    /// Ploy is 0 and Max is 3.
    /// </summary>
    Ploy = 0,   //プロイ
    Imera,      //イメラ
    Nifuta,     //ニフタ

    Max,
}
}
