/*
 * Unpacks a weapon's per-instance state from packed integer words into a
 * Parameter.Item.Weapon.Dynamic object, or builds an empty default one. The two SetupParameter
 * overloads work the same way, one for CharaItemCommon and one for FriendItemCommon. Each call
 * reads fields in order from common.param0 through param4, using a single shared bit cursor that
 * is reset to zero at the start of each word. The raw fields then become flags, an attribute enum,
 * byte-sized values, a list of resolved element objects built by Element.Analyze, an optional
 * potential object from Element.Potential, and integer model fields.
 */
using System.Collections.Generic;
using Talreria.Common.O.Item;
using Contents.Regulation;
using ItemSerializer.Element;

namespace ItemSerializer.Weapon
{
    /// <summary>
    /// 武器の動的パラメータ設定クラス
    /// </summary>
    public static class Dynamic
    {
        /// <summary>
        /// Builds a Dynamic object with no packed input: unlocked, no attribute, zero attribute
        /// value and grind, and an empty element list. IsOwnerShip, Magnification, Potential and
        /// the gamma and model fields are not assigned here, so they keep whatever a freshly
        /// constructed Dynamic holds.
        /// </summary>
        public static Parameter.Item.Weapon.Dynamic InitializeParameter()
        {
            Parameter.Item.Weapon.Dynamic _retValue = new Parameter.Item.Weapon.Dynamic();

            _retValue.IsLock          = false;
            _retValue.Attribute       = Definition.MagicAttribute.None;
            _retValue.AttributeValue  = 0;
            _retValue.Grind           = 0;
            // A real empty list rather than null, so callers can enumerate or append to it in the
            // same way as the lists that SetupParameter fills.
            _retValue.ElementList     = new List<object>();
            // This flag is numeric, not bool, because SetupParameter copies it directly from
            // common.pso2Equipment.
            _retValue.IsPSO2Equip     = 0;

            return _retValue;
        }

        /// <summary>
        /// Decodes a character-owned weapon from common.param0 to param4. Within each word, the
        /// order of the GetBitSumMask calls is the field layout, so reordering them changes which
        /// bits land in which field.
        /// </summary>
        public static Parameter.Item.Weapon.Dynamic SetupParameter(
            Talreria.Common.O.Item.CharaItemCommon common,
            Talreria.Common.O.Item.WeaponExParams param )
        {
            Parameter.Item.Weapon.Dynamic _retValue   = new Parameter.Item.Weapon.Dynamic();
            ulong _lockFlag                           = 0;
            ulong _attribute                          = 0;
            ulong _attributeValue                     = 0;
            ulong _grindValue                         = 0;
            ulong _magnification                      = 0;
            ulong _element1                           = 0;
            ulong _element2                           = 0;
            ulong _element3                           = 0;
            ulong _ownerShip                          = 0;
            ulong _element4                           = 0;
            ulong _element5                           = 0;
            ulong _element6                           = 0;
            ulong _element7                           = 0;
            ulong _element8                           = 0;
            ulong _potential                          = 0;
            ulong _gamma                              = 0;
            ulong _traceFlag                          = 0;
            ulong _modelChangeFlag                    = 0;
            ulong _modelKind                          = 0;
            ulong _modelType                          = 0;
            ulong _modelIndex                         = 0;
            // A bit cursor passed by ref to every GetBitSumMask call so that each call continues
            // where the previous one stopped. It is set back to 0 before each new word.
            int _offset                               = 0;
            // The param0 layout is lock 1, attribute 4, attribute value 7, grind 7, magnification
            // 8, three element slots of 12 each, and ownership 1. That adds up to 1+4+7+7+8+36+1 =
            // 64 bits, which fills the whole word.
            _lockFlag                                 = Calc.GetBitSumMask( ( ulong )common.param0, 1, ref _offset );
            _attribute                                = Calc.GetBitSumMask( ( ulong )common.param0, 4, ref _offset );
            _attributeValue                           = Calc.GetBitSumMask( ( ulong )common.param0, 7, ref _offset );
            _grindValue                               = Calc.GetBitSumMask( ( ulong )common.param0, 7, ref _offset );
            _magnification                            = Calc.GetBitSumMask( ( ulong )common.param0, 8, ref _offset );
            _element1                                 = Calc.GetBitSumMask( ( ulong )common.param0, 12, ref _offset );
            _element2                                 = Calc.GetBitSumMask( ( ulong )common.param0, 12, ref _offset );
            _element3                                 = Calc.GetBitSumMask( ( ulong )common.param0, 12, ref _offset );
            _ownerShip                                = Calc.GetBitSumMask( ( ulong )common.param0, 1, ref _offset );
            // Without this reset, the reads from param1 would start at bit 64 instead of at the
            // beginning of that word.
            _offset                                   = 0;
            // param1 holds element slots four to eight, 5 × 12 = 60 bits, read from bit 0 upward.
            _element4                                 = Calc.GetBitSumMask( ( ulong )common.param1, 12, ref _offset );
            _element5                                 = Calc.GetBitSumMask( ( ulong )common.param1, 12, ref _offset );
            _element6                                 = Calc.GetBitSumMask( ( ulong )common.param1, 12, ref _offset );
            _element7                                 = Calc.GetBitSumMask( ( ulong )common.param1, 12, ref _offset );
            _element8                                 = Calc.GetBitSumMask( ( ulong )common.param1, 12, ref _offset );
            _offset                                   = 0;
            // The whole low 32 bits of param2 form the potential field.
            _potential                                = Calc.GetBitSumMask( ( ulong )common.param2, 32, ref _offset );
            _offset                                   = 0;
            // These three 8-bit reads throw away their results, but each still moves _offset
            // forward. Together they skip 24 bits, so gamma is read from bits 24 to 39. Removing
            // them would make gamma read from bit 0.
            Calc.GetBitSumMask( ( ulong )common.param3, 8, ref _offset );
            Calc.GetBitSumMask( ( ulong )common.param3, 8, ref _offset );
            Calc.GetBitSumMask( ( ulong )common.param3, 8, ref _offset );
            _gamma                                    = Calc.GetBitSumMask( ( ulong )common.param3, 16, ref _offset );
            _offset                                   = 0;
            // The param4 layout is trace 1, model change 1, model kind 8, model type 8 and model
            // index 16, for 34 bits in total.
            _traceFlag                                = Calc.GetBitSumMask( ( ulong )common.param4, 1, ref _offset );
            _modelChangeFlag                          = Calc.GetBitSumMask( ( ulong )common.param4, 1, ref _offset );
            _modelKind                                = Calc.GetBitSumMask( ( ulong )common.param4, 8, ref _offset );
            _modelType                                = Calc.GetBitSumMask( ( ulong )common.param4, 8, ref _offset );
            _modelIndex                               = Calc.GetBitSumMask( ( ulong )common.param4, 16, ref _offset );
            // Any nonzero field value counts as true. A 1-bit field can only be 0 or 1.
            _retValue.IsLock                          = ( _lockFlag == 0 )? false: true;
            // This value is copied from a separate member of common, not from the packed words.
            _retValue.IsPSO2Equip                     = common.pso2Equipment;
            _retValue.IsOwnerShip                     = ( _ownerShip == 0 )? false: true;
            // The default is set before the range check, so raw attribute values 0 and 7 to 15
            // (the field is 4 bits wide) are left as None.
            _retValue.Attribute                       = Definition.MagicAttribute.None;
            if ( 1 <= _attribute && _attribute <= 6 )
            {
                // The stored value is one-based, so subtracting 1 moves 1 to 6 onto cases 0 to 5.
                // For example, a raw 3 gives case 2, which is Thunder. The default branch cannot
                // be reached because of the range check above.
                switch ( _attribute - 1 )
                {
                    case 0:
                        _retValue.Attribute = Definition.MagicAttribute.Min;
                        break;
                    case 1:
                        _retValue.Attribute = Definition.MagicAttribute.Ice;
                        break;
                    case 2:
                        _retValue.Attribute = Definition.MagicAttribute.Thunder;
                        break;
                    case 3:
                        _retValue.Attribute = Definition.MagicAttribute.Wind;
                        break;
                    case 4:
                        _retValue.Attribute = Definition.MagicAttribute.Light;
                        break;
                    case 5:
                        _retValue.Attribute = Definition.MagicAttribute.Dark;
                        break;
                    default:
                        break;
                }
            }
            // These narrowing casts cannot lose data, because a 7-bit field is at most 127 and the
            // 8-bit magnification field is at most 255.
            _retValue.AttributeValue                  = ( byte )_attributeValue;
            _retValue.Grind                           = ( byte )_grindValue;
            _retValue.Magnification                   = ( byte )_magnification;
            // The list is rebuilt on every call. It holds between zero and eight entries, in slot
            // order.
            _retValue.ElementList                     = new List<object>();
            object _element1Object                    = null;
            // Each 12-bit slot is resolved through Element.Analyze, and only non-null results are
            // added, so empty slots close up. If slots 1 and 3 resolve and slot 2 does not, the
            // list has two entries and slot 3's element sits at index 1.
            _element1Object                           = Element.Analyze.GetElementParameter( _element1 );
            if ( _element1Object != null )
            {
                _retValue.ElementList.Add( _element1Object );
            }

            _element1Object                           = Element.Analyze.GetElementParameter( _element2 );
            if ( _element1Object != null )
            {
                _retValue.ElementList.Add( _element1Object );
            }

            _element1Object                           = Element.Analyze.GetElementParameter( _element3 );
            if ( _element1Object != null )
            {
                _retValue.ElementList.Add( _element1Object );
            }

            _element1Object                           = Element.Analyze.GetElementParameter( _element4 );
            if ( _element1Object != null )
            {
                _retValue.ElementList.Add( _element1Object );
            }

            _element1Object                           = Element.Analyze.GetElementParameter( _element5 );
            if ( _element1Object != null )
            {
                _retValue.ElementList.Add( _element1Object );
            }

            _element1Object                           = Element.Analyze.GetElementParameter( _element6 );
            if ( _element1Object != null )
            {
                _retValue.ElementList.Add( _element1Object );
            }

            _element1Object                           = Element.Analyze.GetElementParameter( _element7 );
            if ( _element1Object != null )
            {
                _retValue.ElementList.Add( _element1Object );
            }

            _element1Object                           = Element.Analyze.GetElementParameter( _element8 );
            if ( _element1Object != null )
            {
                _retValue.ElementList.Add( _element1Object );
            }
            // A zero potential field skips the lookup altogether. A null result also leaves
            // Potential at its freshly constructed value.
            if ( _potential != 0 )
            {
                object _potentialData                 = Element.Potential.SetupParameter( _potential );
                if ( _potentialData != null )
                {
                    _retValue.Potential               = _potentialData;
                }
            }
            // The field is 16 bits, so the value (at most 65535) always fits in an int.
            _retValue.GammaFullExp                    = ( int )_gamma;
            _retValue.TraceFlag                       = ( _traceFlag == 0 )? false: true;
            _retValue.ModelChangeFlag                 = ( _modelChangeFlag == 0 )? false: true;
            // The kind and type fields are 8 bits and the index is 16 bits, so all three fit in an
            // int without sign problems.
            _retValue.ModelKind                       = ( int )_modelKind;
            _retValue.ModelType                       = ( int )_modelType;
            _retValue.ModelIndex                      = ( int )_modelIndex;

            return _retValue;
        }

        /// <summary>
        /// Decodes a friend's weapon with the same layout as the character overload, except that
        /// param0 has no ownership bit at the end. IsPSO2Equip and IsOwnerShip are never assigned,
        /// so they keep their constructed values.
        /// </summary>
        public static Parameter.Item.Weapon.Dynamic SetupParameter(
            Talreria.Common.O.Item.FriendItemCommon common,
            Talreria.Common.O.Item.FriendWeaponExParams param )
        {
            Parameter.Item.Weapon.Dynamic _retValue   = new Parameter.Item.Weapon.Dynamic();
            ulong _lockFlag                           = 0;
            ulong _attribute                          = 0;
            ulong _attributeValue                     = 0;
            ulong _grindValue                         = 0;
            ulong _magnification                      = 0;
            ulong _element1                           = 0;
            ulong _element2                           = 0;
            ulong _element3                           = 0;
            ulong _element4                           = 0;
            ulong _element5                           = 0;
            ulong _element6                           = 0;
            ulong _element7                           = 0;
            ulong _element8                           = 0;
            ulong _potential                          = 0;
            ulong _gamma                              = 0;
            ulong _traceFlag                          = 0;
            ulong _modelChangeFlag                    = 0;
            ulong _modelKind                          = 0;
            ulong _modelType                          = 0;
            ulong _modelIndex                         = 0;
            int _offset                               = 0;
            // Here param0 adds up to 1+4+7+7+8+36 = 63 bits. The top bit is never read.
            _lockFlag                                 = Calc.GetBitSumMask( ( ulong )common.param0, 1, ref _offset );
            _attribute                                = Calc.GetBitSumMask( ( ulong )common.param0, 4, ref _offset );
            _attributeValue                           = Calc.GetBitSumMask( ( ulong )common.param0, 7, ref _offset );
            _grindValue                               = Calc.GetBitSumMask( ( ulong )common.param0, 7, ref _offset );
            _magnification                            = Calc.GetBitSumMask( ( ulong )common.param0, 8, ref _offset );
            _element1                                 = Calc.GetBitSumMask( ( ulong )common.param0, 12, ref _offset );
            _element2                                 = Calc.GetBitSumMask( ( ulong )common.param0, 12, ref _offset );
            _element3                                 = Calc.GetBitSumMask( ( ulong )common.param0, 12, ref _offset );
            _offset                                   = 0;
            _element4                                 = Calc.GetBitSumMask( ( ulong )common.param1, 12, ref _offset );
            _element5                                 = Calc.GetBitSumMask( ( ulong )common.param1, 12, ref _offset );
            _element6                                 = Calc.GetBitSumMask( ( ulong )common.param1, 12, ref _offset );
            _element7                                 = Calc.GetBitSumMask( ( ulong )common.param1, 12, ref _offset );
            _element8                                 = Calc.GetBitSumMask( ( ulong )common.param1, 12, ref _offset );
            _offset                                   = 0;
            // As in the character overload, the 32-bit potential field takes up the low half of
            // param2.
            _potential                                = Calc.GetBitSumMask( ( ulong )common.param2, 32, ref _offset );
            _offset                                   = 0;
            // These discarded reads skip the first 24 bits of param3, just as in the character
            // overload, so gamma comes from bits 24 to 39.
            Calc.GetBitSumMask( ( ulong )common.param3, 8, ref _offset );
            Calc.GetBitSumMask( ( ulong )common.param3, 8, ref _offset );
            Calc.GetBitSumMask( ( ulong )common.param3, 8, ref _offset );
            _gamma                                    = Calc.GetBitSumMask( ( ulong )common.param3, 16, ref _offset );
            _offset                                   = 0;
            _traceFlag                                = Calc.GetBitSumMask( ( ulong )common.param4, 1, ref _offset );
            _modelChangeFlag                          = Calc.GetBitSumMask( ( ulong )common.param4, 1, ref _offset );
            _modelKind                                = Calc.GetBitSumMask( ( ulong )common.param4, 8, ref _offset );
            _modelType                                = Calc.GetBitSumMask( ( ulong )common.param4, 8, ref _offset );
            _modelIndex                               = Calc.GetBitSumMask( ( ulong )common.param4, 16, ref _offset );
            _retValue.IsLock                          = ( _lockFlag == 0 )? false: true;
            // The attribute decode is the same as in the character overload: raw 1 to 6 map onto
            // the six attributes, and 0 or 7 to 15 stay None.
            _retValue.Attribute                       = Definition.MagicAttribute.None;
            if ( 1 <= _attribute && _attribute <= 6 )
            {
                switch ( _attribute - 1 )
                {
                    case 0:
                        _retValue.Attribute = Definition.MagicAttribute.Min;
                        break;
                    case 1:
                        _retValue.Attribute = Definition.MagicAttribute.Ice;
                        break;
                    case 2:
                        _retValue.Attribute = Definition.MagicAttribute.Thunder;
                        break;
                    case 3:
                        _retValue.Attribute = Definition.MagicAttribute.Wind;
                        break;
                    case 4:
                        _retValue.Attribute = Definition.MagicAttribute.Light;
                        break;
                    case 5:
                        _retValue.Attribute = Definition.MagicAttribute.Dark;
                        break;
                    default:
                        break;
                }
            }
            // The same lossless byte casts apply: 7-bit fields reach at most 127 and the 8-bit
            // field at most 255.
            _retValue.AttributeValue                  = ( byte )_attributeValue;
            _retValue.Grind                           = ( byte )_grindValue;
            _retValue.Magnification                   = ( byte )_magnification;
            _retValue.ElementList = new List<object>();
            object _element1Object                    = null;
            // Element slots are resolved and null results are dropped in the same way, so the list
            // order follows slots one to eight with any gaps closed up.
            _element1Object                           = Element.Analyze.GetElementParameter( _element1 );
            if ( _element1Object != null )
            {
                _retValue.ElementList.Add( _element1Object );
            }

            _element1Object                           = Element.Analyze.GetElementParameter( _element2 );
            if ( _element1Object != null )
            {
                _retValue.ElementList.Add( _element1Object );
            }

            _element1Object                           = Element.Analyze.GetElementParameter( _element3 );
            if ( _element1Object != null )
            {
                _retValue.ElementList.Add( _element1Object );
            }

            _element1Object                           = Element.Analyze.GetElementParameter( _element4 );
            if ( _element1Object != null )
            {
                _retValue.ElementList.Add( _element1Object );
            }

            _element1Object                           = Element.Analyze.GetElementParameter( _element5 );
            if ( _element1Object != null )
            {
                _retValue.ElementList.Add( _element1Object );
            }

            _element1Object                           = Element.Analyze.GetElementParameter( _element6 );
            if ( _element1Object != null )
            {
                _retValue.ElementList.Add( _element1Object );
            }

            _element1Object                           = Element.Analyze.GetElementParameter( _element7 );
            if ( _element1Object != null )
            {
                _retValue.ElementList.Add( _element1Object );
            }

            _element1Object                           = Element.Analyze.GetElementParameter( _element8 );
            if ( _element1Object != null )
            {
                _retValue.ElementList.Add( _element1Object );
            }
            // The potential object is only looked up for a nonzero field, and a null result leaves
            // Potential untouched.
            if ( _potential != 0 )
            {
                object _potentialData                 = Element.Potential.SetupParameter( _potential );
                if ( _potentialData != null )
                {
                    _retValue.Potential               = _potentialData;
                }
            }
            // Gamma and the model fields are converted exactly as in the character overload.
            _retValue.GammaFullExp                    = ( int )_gamma;
            _retValue.TraceFlag                       = ( _traceFlag == 0 )? false: true;
            _retValue.ModelChangeFlag                 = ( _modelChangeFlag == 0 )? false: true;
            _retValue.ModelKind                       = ( int )_modelKind;
            _retValue.ModelType                       = ( int )_modelType;
            _retValue.ModelIndex                      = ( int )_modelIndex;

            return _retValue;
        }
    }
}
