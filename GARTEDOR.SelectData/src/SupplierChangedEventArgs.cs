/*
 * Carries the old and the new Supplier for a supplier-changed event. Both are plain read-write
 * properties with no checks, so either may be null.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.SelectData
{
    /// <summary>
    /// 供应商改变事件参数
    /// </summary>
    public class SupplierChangedEventArgs:EventArgs
    {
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
