/*
 * Stack spec variant holding an auto-attack category and index.
 */
using System;

namespace Parameter.Item.Stack
{
    [Serializable]
    public class SpecStackMagAA : Spec
    {
		public int autoattackcategory;                //400 オートアタックアビリティ発動カテゴリ
		public int autoattackindex;                  //401 オートアタックアビリティ番号
    }
}
