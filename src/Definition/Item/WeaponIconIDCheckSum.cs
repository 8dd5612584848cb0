/*
 * Weapon icon values stored as ulong, each built as 100 plus the matching TypeID weapon number.
 * WeaponSword is 101 and WeaponTact is 118, so the values run from 101 to 118 without gaps.
 */
namespace Definition.Item
{
public enum WeaponIconIDCheckSum : ulong
{
    /// <summary>
    /// Each value is computed from TypeID at compile time, so changing a TypeID weapon number
    /// changes the value here too.
    /// </summary>
    WeaponSword = 100UL + (ulong)TypeID.WeaponSword,
    WeaponWiredLance = 100UL + (ulong)TypeID.WeaponWiredLance,
    WeaponPartizan = 100UL + (ulong)TypeID.WeaponPartizan,
    WeaponTwinDagger = 100UL + (ulong)TypeID.WeaponTwinDagger,
    WeaponDoubleSaber = 100UL + (ulong)TypeID.WeaponDoubleSaber,
    WeaponKnuckle = 100UL + (ulong)TypeID.WeaponKnuckle,
    WeaponGunSlash = 100UL + (ulong)TypeID.WeaponGunSlash,
    WeaponAssaultRifle = 100UL + (ulong)TypeID.WeaponAssaultRifle,
    WeaponLauncher = 100UL + (ulong)TypeID.WeaponLauncher,
    WeaponTwinMachineGun = 100UL + (ulong)TypeID.WeaponTwinMachineGun,
    WeaponRod = 100UL + (ulong)TypeID.WeaponRod,
    WeaponTalis = 100UL + (ulong)TypeID.WeaponTalis,
    WeaponWand = 100UL + (ulong)TypeID.WeaponWand,
    WeaponKatana = 100UL + (ulong)TypeID.WeaponKatana,
    WeaponBulletBow = 100UL + (ulong)TypeID.WeaponBulletBow,
    WeaponJetBoots = 100UL + (ulong)TypeID.WeaponJetBoots,
    WeaponDualBlade = 100UL + (ulong)TypeID.WeaponDualBlade,
    WeaponTact = 100UL + (ulong)TypeID.WeaponTact,
}
}
