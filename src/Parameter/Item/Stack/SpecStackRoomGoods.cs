/*
 * Stack spec giving the X and Y grid size used to place the item in a room.
 */
using System;

namespace Parameter.Item.Stack
{
    [Serializable]
    public class SpecStackRoomGoods : Spec
    {
		public int gridsizeX;                        //30600 ルーム配置用グリッドサイズX
		public int gridsizeY;                        //30601 ルーム配置用グリッドサイズY
    }
}
