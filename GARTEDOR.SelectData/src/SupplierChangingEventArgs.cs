/*
 * Event arguments for a pending supplier change, holding the old and new Supplier plus a Cancel
 * flag that a handler can set to ask that the change not go ahead.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.SelectData
{
    /// <summary>
    /// 供应商改变之前事件参数
    /// </summary>
    public class SupplierChangingEventArgs:EventArgs
    {
        /// <summary>
        /// Starts as false, so the change counts as not cancelled unless a handler sets it to true.
        /// </summary>
        private bool cancel = false;

        /// <summary>
        /// 是否取消改变
        /// </summary>
        public bool Cancel
        {
            get { return cancel; }
            set { cancel = value; }
        }
        private Supplier oldSupplier;

        /// <summary>
        /// 老供应商
        /// </summary>
        public Supplier OldSupplier
        {
            get { return oldSupplier; }
            set { oldSupplier = value; }
        }
        private Supplier newSupplier;

        /// <summary>
        /// 新供应商
        /// </summary>
        public Supplier NewSupplier
        {
            get { return newSupplier; }
            set { newSupplier = value; }
        }
    }
}
