using System;

namespace Definition
{
    // シップ番号
    [Serializable]
    public enum Ship : int
    {
        // シップ１
        Ship01_Feoh = 0,
        // シップ２
        Ship02_Ur  = 1,
        // シップ３
        Ship03_Thorn  = 2,
        // シップ４
        Ship04_Ansur  = 3,
        // シップ５
        Ship05_Raido  = 4,
        // シップ６
        Ship06_Cen  = 5,
        // シップ７
        Ship07_Gyfu  = 6,
        // シップ８
        Ship08_Wynn  = 7,
        // シップ９
        Ship09_Haegl  = 8,
        // シップ10
        Ship10_Naudiz  = 9,

        /// <summary>
        /// Max is 10, the ship count, and serves as the exclusive bound.
        /// </summary>
        Max
    }
}
