namespace Definition
{
public enum TutorialProgress
{
    /// <summary>
    /// 未クリア
    /// </summary>
    tutorial_no_clear,
    /// <summary>
    /// チュートリアル1クリア
    /// </summary>
    tutorial_1_clear,
    /// <summary>
    /// チュートリアル2クリア
    /// </summary>
    tutorial_2_clear,
    /// <summary>
    /// チュートリアル3クリア
    /// </summary>
    tutorial_3_clear,
    /// <summary>
    /// チュートリアル4クリア
    /// </summary>
    tutorial_4_clear,
    /// <summary>
    /// 全てのチュートリアルをクリア
    /// </summary>
    tutorial_all_clear
}
}
