/*
 * Zero-based weapon kinds, from Sword 0 to DualBlade 16, with Max 17. Each value is one below the
 * TypeID weapon number; for example, Katana is 13 here and 14 there.
 */
namespace Definition
{
public enum WeaponType
{
    Min = 0,

    Sword = Min,
    WiredLance,
    Partizan,
    TwinDagger,
    DoubleSaber,
    Knuckle,
    GunSlash,
    AssaultRifle,
    Launcher,
    TwinMachineGun,
    Rod,
    Talis,
    Wand,
    Katana,
    BulletBow,
    JetBoots,
    DualBlade,

    Max,
    None = -1,
}
}
