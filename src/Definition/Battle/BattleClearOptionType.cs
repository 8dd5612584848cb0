/*
 * Battle clear option codes; AllEnemyRespawn sits apart at 99 rather than following on at 3.
 */
namespace Definition.Battle
{
public enum BattleClearOptionType
{
    None = 0,
    TargetEnemyAllKill = 1,
    EnemyRespawn = 2,

    AllEnemyRespawn = 99,
}
}
