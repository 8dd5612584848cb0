using System;

namespace Parameter.Item.Stack
{
    /// <summary>
    /// Size, compression and level data for the material.
    /// </summary>
    [Serializable]
    public class SpecStackCandy : Spec     //アイテム種別：30200
    {
        /// <summary>
        /// 縦
        /// </summary>
        public int Height;

        /// <summary>
        /// 横
        /// </summary>
        public int Width;

        /// <summary>
        /// ストック時点での圧縮Lv
        /// </summary>
        public int CompressLv;

        /// <summary>
        /// 固定元素属性（装飾品付与効果による付加ステータス正規化）
        /// </summary>
        public int FixedElement;

        /// <summary>
        /// モデルID
        /// </summary>
        public int ModelID;

        /// <summary>
        /// このマテリアルによる圧縮先
        /// </summary>
        public int CompressDest;

        /// <summary>
        /// 標準のLv
        /// </summary>
        public int StandardLv;
    }
}
