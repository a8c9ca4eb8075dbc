/*
 * Carries a customer record before and after a change as plain event data. Both references are
 * stored and returned as given, with no copying or null checks, so a handler sees the same objects
 * the raiser assigned.
 */
using System;

namespace GARTEDOR.SelectData
{
    /// <summary>
    /// 表示：客户修改后的数据
    /// </summary>
    public class CustomerChangedEventArgs : EventArgs
    {
        #region 字段
        #region 客户对象(oldCustomer)
        /// <summary>
        /// Stays null until the raiser assigns it.
        /// </summary>
        private GARTEDOR.MOD.Customer oldCustomer;
        #endregion 客户对象(oldCustomer)

        #region 客户对象(newCustomer)
        private GARTEDOR.MOD.Customer newCustomer;
        #endregion 客户对象(newCustomer)

        #endregion 字段

        #region 属性
        /// <summary>
        /// 修改前的客户对象
        /// </summary>
        public GARTEDOR.MOD.Customer OldCustomer
        {
            set { this.oldCustomer = value; }
            get { return this.oldCustomer; }
        }
        /// <summary>
        /// 修改后的客户对象
        /// </summary>
        public GARTEDOR.MOD.Customer NewCustomer
        {
            set { this.newCustomer = value; }
            get { return this.newCustomer; }
        }
        #endregion 属性
    }
}
