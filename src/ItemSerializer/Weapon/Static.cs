/*
 * Maps an item TypeID onto a WeaponType enum value and wraps the result in
 * Parameter.Item.Weapon.Static. The two SetupParameter overloads report unknown types through
 * SystemError with their own error codes and may return null, depending on what IsCheck returns.
 * InitializeParameter goes through TypeToWeaponType instead, which reports nothing and falls back
 * differently, so the same unknown type gives different results depending on the path taken.
 */
using Talreria.Common.O.Item;

namespace ItemSerializer.Weapon
{
    /// <summary>
    /// 武器の静的パラメータ設定クラス
    /// </summary>
    public static class Static
    {
        /// <summary>
        /// Uses TypeToWeaponType, so an unrecognised type ID quietly becomes Min instead of None
        /// and nothing is reported.
        /// </summary>
        public static Parameter.Item.Weapon.Static InitializeParameter( Definition.Item.TypeID _typeID )
        {
            Parameter.Item.Weapon.Static _retValue = new Parameter.Item.Weapon.Static();

            _retValue.WeaponType = TypeToWeaponType( _typeID );

            return _retValue;
        }

        /// <summary>
        /// Builds the static part of a character weapon. Callers must handle a null return, which
        /// happens only on the unknown-type path when IsCheck returns true.
        /// </summary>
        public static Parameter.Item.Weapon.Static SetupParameter(
            Talreria.Common.O.Item.CharaItemCommon common,
            Definition.Item.TypeID _typeID )
        {
            Parameter.Item.Weapon.Static _retValue = new Parameter.Item.Weapon.Static();
            switch ( _typeID )
            {
                // Sword maps to the enum member named Min, which is also the fallback value in
                // TypeToWeaponType.
                case Definition.Item.TypeID.WeaponSword:
                    _retValue.WeaponType = Definition.WeaponType.Min;
                    break;
                case Definition.Item.TypeID.WeaponWiredLance:
                    _retValue.WeaponType = Definition.WeaponType.WiredLance;
                    break;
                case Definition.Item.TypeID.WeaponPartizan:
                    _retValue.WeaponType = Definition.WeaponType.Partizan;
                    break;
                case Definition.Item.TypeID.WeaponTwinDagger:
                    _retValue.WeaponType = Definition.WeaponType.TwinDagger;
                    break;
                case Definition.Item.TypeID.WeaponDoubleSaber:
                    _retValue.WeaponType = Definition.WeaponType.DoubleSaber;
                    break;
                case Definition.Item.TypeID.WeaponKnuckle:
                    _retValue.WeaponType = Definition.WeaponType.Knuckle;
                    break;
                case Definition.Item.TypeID.WeaponGunSlash:
                    _retValue.WeaponType = Definition.WeaponType.GunSlash;
                    break;
                case Definition.Item.TypeID.WeaponAssaultRifle:
                    _retValue.WeaponType = Definition.WeaponType.AssaultRifle;
                    break;
                case Definition.Item.TypeID.WeaponLauncher:
                    _retValue.WeaponType = Definition.WeaponType.Launcher;
                    break;
                case Definition.Item.TypeID.WeaponTwinMachineGun:
                    _retValue.WeaponType = Definition.WeaponType.TwinMachineGun;
                    break;
                case Definition.Item.TypeID.WeaponRod:
                    _retValue.WeaponType = Definition.WeaponType.Rod;
                    break;
                case Definition.Item.TypeID.WeaponTalis:
                    _retValue.WeaponType = Definition.WeaponType.Talis;
                    break;
                case Definition.Item.TypeID.WeaponWand:
                    _retValue.WeaponType = Definition.WeaponType.Wand;
                    break;
                case Definition.Item.TypeID.WeaponKatana:
                    _retValue.WeaponType = Definition.WeaponType.Katana;
                    break;
                case Definition.Item.TypeID.WeaponBulletBow:
                    _retValue.WeaponType = Definition.WeaponType.BulletBow;
                    break;
                case Definition.Item.TypeID.WeaponJetBoots:
                    _retValue.WeaponType = Definition.WeaponType.JetBoots;
                    break;
                case Definition.Item.TypeID.WeaponDualBlade:
                    _retValue.WeaponType = Definition.WeaponType.DualBlade;
                    break;
                // Tact is a known type ID, but it maps to None without raising an error.
                case Definition.Item.TypeID.WeaponTact:
                    _retValue.WeaponType = Definition.WeaponType.None;
                    break;
                // Unknown IDs get None first, so if IsCheck returns false, the method still
                // returns an object with WeaponType None.
                default:
                    _retValue.WeaponType = Definition.WeaponType.None;
                    // The message includes common.itemno so the failing item can be identified.
                    // The call's boolean return value decides whether setup stops here.
                    if ( SystemError.IsCheck(
                        false,
                        SystemErrorCode.UID.CODE_0448,
                        ("ItemNO[" + common.itemno + "]:Illegal weaponType."),
                        true ) == true )
                    {
                        // This is the only path that returns null from this method.
                        return null;
                    }
                    break;
            }
            return _retValue;
        }

        /// <summary>
        /// Same mapping as the character overload. It differs only in reporting unknown types under
        /// CODE_0449 with the friend item's number.
        /// </summary>
        public static Parameter.Item.Weapon.Static SetupParameter(
            Talreria.Common.O.Item.FriendItemCommon common,
            Definition.Item.TypeID _typeID )
        {
            Parameter.Item.Weapon.Static _retValue = new Parameter.Item.Weapon.Static();
            switch ( _typeID )
            {
                case Definition.Item.TypeID.WeaponSword:
                    _retValue.WeaponType = Definition.WeaponType.Min;
                    break;
                case Definition.Item.TypeID.WeaponWiredLance:
                    _retValue.WeaponType = Definition.WeaponType.WiredLance;
                    break;
                case Definition.Item.TypeID.WeaponPartizan:
                    _retValue.WeaponType = Definition.WeaponType.Partizan;
                    break;
                case Definition.Item.TypeID.WeaponTwinDagger:
                    _retValue.WeaponType = Definition.WeaponType.TwinDagger;
                    break;
                case Definition.Item.TypeID.WeaponDoubleSaber:
                    _retValue.WeaponType = Definition.WeaponType.DoubleSaber;
                    break;
                case Definition.Item.TypeID.WeaponKnuckle:
                    _retValue.WeaponType = Definition.WeaponType.Knuckle;
                    break;
                case Definition.Item.TypeID.WeaponGunSlash:
                    _retValue.WeaponType = Definition.WeaponType.GunSlash;
                    break;
                case Definition.Item.TypeID.WeaponAssaultRifle:
                    _retValue.WeaponType = Definition.WeaponType.AssaultRifle;
                    break;
                case Definition.Item.TypeID.WeaponLauncher:
                    _retValue.WeaponType = Definition.WeaponType.Launcher;
                    break;
                case Definition.Item.TypeID.WeaponTwinMachineGun:
                    _retValue.WeaponType = Definition.WeaponType.TwinMachineGun;
                    break;
                case Definition.Item.TypeID.WeaponRod:
                    _retValue.WeaponType = Definition.WeaponType.Rod;
                    break;
                case Definition.Item.TypeID.WeaponTalis:
                    _retValue.WeaponType = Definition.WeaponType.Talis;
                    break;
                case Definition.Item.TypeID.WeaponWand:
                    _retValue.WeaponType = Definition.WeaponType.Wand;
                    break;
                case Definition.Item.TypeID.WeaponKatana:
                    _retValue.WeaponType = Definition.WeaponType.Katana;
                    break;
                case Definition.Item.TypeID.WeaponBulletBow:
                    _retValue.WeaponType = Definition.WeaponType.BulletBow;
                    break;
                case Definition.Item.TypeID.WeaponJetBoots:
                    _retValue.WeaponType = Definition.WeaponType.JetBoots;
                    break;
                case Definition.Item.TypeID.WeaponDualBlade:
                    _retValue.WeaponType = Definition.WeaponType.DualBlade;
                    break;
                // Tact maps to None without an error here as well.
                case Definition.Item.TypeID.WeaponTact:
                    _retValue.WeaponType = Definition.WeaponType.None;
                    break;
                // Unknown friend weapon types get None and a report under CODE_0449. A true result
                // from IsCheck then returns null.
                default:
                    _retValue.WeaponType = Definition.WeaponType.None;
                    if ( SystemError.IsCheck(
                        false,
                        SystemErrorCode.UID.CODE_0449,
                        ("ItemNO[" + common.itemno + "]:Illegal weaponType."),
                        true ) == true )
                    {
                        return null;
                    }
                    break;
            }
            return _retValue;
        }

        /// <summary>
        /// A mapping that never reports errors and never returns null. TypeIDs with no case keep
        /// the initial Min, which is the same value returned for Sword.
        /// </summary>
        public static Definition.WeaponType TypeToWeaponType( Definition.Item.TypeID _typeID )
        {
            // Starting at Min is what makes unrecognised IDs fall back to Min. SetupParameter, by
            // contrast, uses None for them.
            Definition.WeaponType _retValue = Definition.WeaponType.Min;
            switch ( _typeID )
            {
                case Definition.Item.TypeID.WeaponSword:
                    _retValue = Definition.WeaponType.Min;
                    break;
                case Definition.Item.TypeID.WeaponWiredLance:
                    _retValue = Definition.WeaponType.WiredLance;
                    break;
                case Definition.Item.TypeID.WeaponPartizan:
                    _retValue = Definition.WeaponType.Partizan;
                    break;
                case Definition.Item.TypeID.WeaponTwinDagger:
                    _retValue = Definition.WeaponType.TwinDagger;
                    break;
                case Definition.Item.TypeID.WeaponDoubleSaber:
                    _retValue = Definition.WeaponType.DoubleSaber;
                    break;
                case Definition.Item.TypeID.WeaponKnuckle:
                    _retValue = Definition.WeaponType.Knuckle;
                    break;
                case Definition.Item.TypeID.WeaponGunSlash:
                    _retValue = Definition.WeaponType.GunSlash;
                    break;
                case Definition.Item.TypeID.WeaponAssaultRifle:
                    _retValue = Definition.WeaponType.AssaultRifle;
                    break;
                case Definition.Item.TypeID.WeaponLauncher:
                    _retValue = Definition.WeaponType.Launcher;
                    break;
                case Definition.Item.TypeID.WeaponTwinMachineGun:
                    _retValue = Definition.WeaponType.TwinMachineGun;
                    break;
                case Definition.Item.TypeID.WeaponRod:
                    _retValue = Definition.WeaponType.Rod;
                    break;
                case Definition.Item.TypeID.WeaponTalis:
                    _retValue = Definition.WeaponType.Talis;
                    break;
                case Definition.Item.TypeID.WeaponWand:
                    _retValue = Definition.WeaponType.Wand;
                    break;
                case Definition.Item.TypeID.WeaponKatana:
                    _retValue = Definition.WeaponType.Katana;
                    break;
                case Definition.Item.TypeID.WeaponBulletBow:
                    _retValue = Definition.WeaponType.BulletBow;
                    break;
                case Definition.Item.TypeID.WeaponJetBoots:
                    _retValue = Definition.WeaponType.JetBoots;
                    break;
                case Definition.Item.TypeID.WeaponDualBlade:
                    _retValue = Definition.WeaponType.DualBlade;
                    break;
                // Tact is the one listed type ID that gives None from this method.
                case Definition.Item.TypeID.WeaponTact:
                    _retValue = Definition.WeaponType.None;
                    break;
                // The default branch leaves the initial Min in place, so an unrecognised ID cannot
                // be told apart from Sword in the result.
                default:
                    break;
            }
            return _retValue;
        }
    }
}
