/*
 * Runs a subclass's one-time setup through Init: the first call runs RealInitHandle, and later
 * calls return at once until IsInitialzed is set back to false.
 */
using System.Windows.Forms;
using GARTEDOR.MOD;
using GARTEDOR.MOD.LinQ;
namespace GARTEDOR.BaseDocumentUI.SizeCross
{
    /// <summary>
    /// 带有初始化功能基类
    /// </summary>
    public abstract class InitableBase : IInitable
    {
        private bool _IsInitialzed;
        /// <summary>
        /// 执行具体的初始化操作方法
        /// </summary>
        protected abstract void RealInitHandle();
        #region IInitable 成员

        /// <summary>
        /// 是否已经初始化
        /// </summary>
        public bool IsInitialzed
        {
            get { return _IsInitialzed; }
            set { _IsInitialzed = value; }
        }

        public virtual void Init()
        {
            if (_IsInitialzed) return;
            try
            {
                RealInitHandle();
            }
            finally
            {
                // Set in finally, so a RealInitHandle that throws still counts as done and later
                // Init calls will not retry it.
                _IsInitialzed = true;
            }
            
        }

        #endregion
    }
}
