namespace Definition
{
public enum WPCAbilityReleaseFunctionID
{
    /// <summary>
    /// Dummy is 0. The numbered comments count from 1, so each one matches the member's value.
    /// </summary>
    Min = 0,

    Dummy = Min,

    // 1.発生確率UP
    InvocationProbabilityUp,
    // 2.CP消費量DOWN
    ConsumeCPDown,
    // 3.サポートタイプのCT減少値UP
    CoolTimeSupportTypeUp,
    // 4.チップ装備CTのコスト減少値 or 減少値UP
    ChipEquipCostDown,
    // 5.ドライブ値比率回復
    DriveValueRateRecovery,

    // 6.ステータスパラメータ1触媒値 上書き
    FunctionParam1Overwrite,
    // 7.ステータスパラメータ1触媒値 拡張
    FunctionParam1Extend,
    // 8.属性値 加算
    AttributeValueAdding,
    // 9.MAXステータス値1 加算
    ParamUpValueAdding,
    // 10.MAXステータス値2 乗算
    ParamUpValueMultiply,

    // 11.ステータスパラメータ2触媒値 上書き
    FunctionParam2Overwrite,
    // 12.ステータスパラメータ2触媒値 拡張
    FunctionParam2Extend,
    // 13.ステータスパラメータ1触媒値とステータスパラメータ2触媒値 拡張
    FunctionParamBothExtend,

    // 14.使用効果の発動タイミングの変更
    ChangePutTiming,
}
}
