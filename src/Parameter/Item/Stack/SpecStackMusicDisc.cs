/*
 * Stack spec variant adding a single int flag field.
 */
using System;

namespace Parameter.Item.Stack
{
    [Serializable]
    public class SpecStackMusicDisc : Spec
    {
		public int JASRACTrust;                      //30100 JASRAC信託フラグ
    }
}
