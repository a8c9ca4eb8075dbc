/*
 * Carries the previous and the proposed goods records as event data, plus a Cancel flag that a
 * handler can set. The flag starts false. All three properties are unchecked read/write wrappers
 * over private fields, so each handler sees and can change what earlier handlers left.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.SelectData
{
    public class GoodsChangingEventArgs : EventArgs
    {
        /// <summary>
        ///     取消选择商品
        /// </summary>
        private bool cancel = false;

        /// <summary>
        ///     旧商品信息
        /// </summary>
        private Goods oldGoods;

        /// <summary>
        ///     新商品信息
        /// </summary>
        private Goods newGoods;

        /// <summary>
        ///     取消选择商品
        /// </summary>
        public bool Cancel
        {
            // Nothing in this class acts on the flag; it is only stored here, and reading it
            // afterwards is left to the code holding this object.
            get { return cancel; }
            set { cancel = value; }
        }

        /// <summary>
        ///     旧商品信息
        /// </summary>
        public Goods OldGoods
        {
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
