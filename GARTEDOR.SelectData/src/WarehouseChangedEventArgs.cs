/*
 * Defines the data passed with warehouse selection events: the warehouse before and after the
 * change, plus a Cancel flag for the changing case. Both classes only store values through plain
 * get/set and act on none of them.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.SelectData
{
    /// <summary>
    /// 仓库选中事件参数
    /// </summary>
    public class WarehouseChangedEventArgs : EventArgs
    {
        /// <summary>
        /// 选中前的那个仓库
        /// </summary>
        public Warehouse OldWarehouse
        {
            get { return oldWarehouse; }
            set { oldWarehouse = value; }
        }
        /// <summary>
        /// OldWarehouse and NewWarehouse are plain fields; either may be null and nothing here
        /// checks them.
        /// </summary>
        private Warehouse oldWarehouse;

        /// <summary>
        /// 新选中的仓库
        /// </summary>
        public Warehouse NewWarehouse
        {
            get { return newWarehouse; }
            set { newWarehouse = value; }
        }
        private Warehouse newWarehouse;
    }

    /// <summary>
    /// 仓库变化事件参数
    /// </summary>
    public class WarehouseChangingEventArgs : EventArgs
    {
        /// <summary>
        /// 选中前的那个仓库
        /// </summary>
        public Warehouse OldWarehouse
        {
            get { return oldWarehouse; }
            set { oldWarehouse = value; }
        }
        private Warehouse oldWarehouse;

        /// <summary>
        /// 新选中的仓库
        /// </summary>
        public Warehouse NewWarehouse
        {
            get { return newWarehouse; }
            set { newWarehouse = value; }
        }
        private Warehouse newWarehouse;

        /// <summary>
        /// 是否取消改变仓库
        /// </summary>
        public bool Cancel
        {
            get { return cancel; }
            set { cancel = value; }
        }
        /// <summary>
        /// Starts false; a handler sets it to true to ask for the warehouse change to be cancelled,
        /// and it is up to the code raising the event to read it.
        /// </summary>
        private bool cancel = false;
    }
}
