/*
 * Carries a pair of goods records, the previous one and the new one, as event data. Both
 * properties are plain read/write wrappers with no checks, so either may be null.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.SelectData
{
    public class GoodsChangedEventArgs : EventArgs
    {
        /// <summary>
        ///     旧商品信息
        /// </summary>
        private Goods oldGoods;

        /// <summary>
        ///     新商品信息
        /// </summary>
        private Goods newGoods;

        /// <summary>
        ///     旧商品信息
        /// </summary>
        public Goods OldGoods
        {
            // Returns the same instance that was set; nothing is copied or validated.
            get { return oldGoods; }
            set { oldGoods = value; }
        }

        /// <summary>
        ///     新商品信息
        /// </summary>
        public Goods NewGoods
        {
            get { return newGoods; }
            set { newGoods = value; }
        }
    }
}
