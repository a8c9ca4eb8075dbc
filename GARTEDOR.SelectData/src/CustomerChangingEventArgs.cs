/*
 * Carries the before and after customer of a pending change, plus a flag a handler can set to ask
 * that the change not go ahead. The customers and the flag are plain stored values with no checks,
 * and acting on Cancel is left to whoever raised the event.
 */
using System;

namespace GARTEDOR.SelectData
{
    /// <summary>
    /// 表示：客户修改前的数据,可取消修改
    /// </summary>
    public class CustomerChangingEventArgs : EventArgs
    {
        #region 字段
        #region 客户对象(oldCustomer)
        private GARTEDOR.MOD.Customer oldCustomer;
        #endregion 客户对象(oldCustomer)

        #region 客户对象(newCustomer)
        private GARTEDOR.MOD.Customer newCustomer;
        #endregion 客户对象(newCustomer)

        #region 是否取消(cancel)
        /// <summary>
        /// Starts false, so the change goes ahead unless a handler sets it to true; handlers share
        /// one args object, so a later handler can set it back to false.
        /// </summary>
        private bool cancel = false;
        #endregion 是否取消(cancel)

        #endregion 字段

        #region 属性
        /// <summary>
        /// 是否取消修改
        /// </summary>
        public bool Cancel
        {
            set { this.cancel = value; }
            get { return this.cancel; }
        }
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
