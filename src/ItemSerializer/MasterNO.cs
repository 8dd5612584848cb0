/*
 * Converts item master numbers between a packed 64-bit form and the four 16-bit fields Kind, Type,
 * Sub and Index. It also maps avatar assign numbers for body, arm and leg to master numbers. In
 * the packed form Kind occupies the lowest 16 bits, followed by Type and Sub, with Index in the
 * highest 16. The assign mappings choose Kind and Type from the ten-thousands band of the value,
 * always use SubID.None and Index 9999, and return null for any band they do not handle.
 */
using System;
using UnityEngine;
using Talreria.Common.O.Item;

namespace ItemSerializer
{
    public static class MasterNO
    {
        public static Parameter.Item.MasterNO LongToMasterNO(long _masterNO)
        {
            Parameter.Item.MasterNO masterNO = new Parameter.Item.MasterNO();
            // GetBytes follows the machine's byte order. Offsets 0, 2, 4 and 6 therefore read Kind
            // through Index from low to high bits only on a little-endian machine, which matches
            // the shift layout of MasterNOToLong. For example, 0x0004000300020001 yields Kind 1,
            // Type 2, Sub 3 and Index 4.
            byte[]              byteData = BitConverter.GetBytes(_masterNO);
            masterNO.Kind = (Definition.Item.KindID)BitConverter.ToUInt16(byteData,0);
            masterNO.Type = (Definition.Item.TypeID)BitConverter.ToUInt16(byteData,2);
            masterNO.Sub = (Definition.Item.SubID)BitConverter.ToUInt16(byteData,4);
            masterNO.Index = BitConverter.ToUInt16(byteData,6);

            return masterNO;
        }
        public static long MasterNOToLong(Parameter.Item.MasterNO _masterNO)
        {
            // The shifts place each field in its own 16-bit lane, so adding works the same as
            // OR-ing: Kind 1, Type 2, Sub 3 and Index 4 pack to 0x0004000300020001. An Index of
            // 0x8000 or more lands in the sign bit, which makes the packed value negative.
            long byteData = ((long)(int)_masterNO.Kind <<  0)+
                            ((long)(int)_masterNO.Type << 16)+
                            ((long)(int)_masterNO.Sub  << 32)+
                            ((long)(int)_masterNO.Index<< 48);
            
            return byteData;
        }
        public static Parameter.Item.MasterNO BodyAssignToMasterNO(int _assign, bool _isCast)
        {
            Parameter.Item.MasterNO masterNO = new Parameter.Item.MasterNO();
            // Integer division selects the band: 42000 gives 4 and 9999 gives 0. C# division
            // truncates toward zero, so -9999 to -1 also fall in band 0. Values of 60000 or more,
            // or -10000 or less, return null.
            switch (_assign / 10000)
            {
                case 0:
                    masterNO.Kind = Definition.Item.KindID.Costume;
                    masterNO.Type = Definition.Item.TypeID.WeaponSword;
                    break;
                case 1:
                    masterNO.Kind = Definition.Item.KindID.Costume;
                    masterNO.Type = Definition.Item.TypeID.WeaponWiredLance;
                    break;
                case 2:
                    masterNO.Kind = Definition.Item.KindID.Costume;
                    masterNO.Type = Definition.Item.TypeID.WeaponPartizan;
                    break;
                case 3:
                    masterNO.Kind = Definition.Item.KindID.Costume;
                    masterNO.Type = Definition.Item.TypeID.WeaponTwinDagger;
                    break;
                // In bands 4 and 5, _isCast picks Parts for a Cast body and Costume otherwise,
                // with the same Type either way. Bands 0 to 3 are Costume whatever _isCast is.
                case 4:
                    if (_isCast)
                    {
                        masterNO.Kind = Definition.Item.KindID.Parts;
                        masterNO.Type = Definition.Item.TypeID.WeaponSword;
                    }
                    else
                    {
                        masterNO.Kind = Definition.Item.KindID.Costume;
                        masterNO.Type = Definition.Item.TypeID.WeaponSword;
                    }
                    break;
                case 5:
                    if (_isCast)
                    {
                        masterNO.Kind = Definition.Item.KindID.Parts;
                        masterNO.Type = Definition.Item.TypeID.WeaponWiredLance;
                    }
                    else
                    {
                        masterNO.Kind = Definition.Item.KindID.Costume;
                        masterNO.Type = Definition.Item.TypeID.WeaponWiredLance;
                    }
                    break;
                default:
                    return null;
            }
            // Sub and Index are the same for every handled band, so the result records only the
            // band and the cast choice, not the exact assign value.
            masterNO.Sub = Definition.Item.SubID.None;
            masterNO.Index = 9999;
            return masterNO;
        }
        public static Parameter.Item.MasterNO ArmAssignToMasterNO(int _assign)
        {
            Parameter.Item.MasterNO masterNO = new Parameter.Item.MasterNO();
            // Only bands 4 and 5, that is 40000 to 59999, map to a master number; any other assign
            // value returns null. Kind is always Parts.
            switch (_assign / 10000)
            {
                case 4:
                    masterNO.Kind = Definition.Item.KindID.Parts;
                    masterNO.Type = Definition.Item.TypeID.WeaponPartizan;
                    break;
                case 5:
                    masterNO.Kind = Definition.Item.KindID.Parts;
                    masterNO.Type = Definition.Item.TypeID.WeaponTwinDagger;
                    break;
                default:
                    return null;
            }
            masterNO.Sub = Definition.Item.SubID.None;
            masterNO.Index = 9999;
            return masterNO;
        }
        public static Parameter.Item.MasterNO LegAssignToMasterNO(int _assign)
        {
            Parameter.Item.MasterNO masterNO = new Parameter.Item.MasterNO();
            // Like the arm mapping, only 40000 to 59999 map, as Parts with their own Type values;
            // everything else returns null.
            switch (_assign / 10000)
            {
                case 4:
                    masterNO.Kind = Definition.Item.KindID.Parts;
                    masterNO.Type = Definition.Item.TypeID.WeaponDoubleSaber;
                    break;
                case 5:
                    masterNO.Kind = Definition.Item.KindID.Parts;
                    masterNO.Type = Definition.Item.TypeID.WeaponKnuckle;
                    break;
                default:
                    return null;
            }
            masterNO.Sub = Definition.Item.SubID.None;
            masterNO.Index = 9999;
            return masterNO;
        }
    }
}
