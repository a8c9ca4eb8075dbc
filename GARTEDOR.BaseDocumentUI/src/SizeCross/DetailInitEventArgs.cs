/*
 * Event arguments for initializing a detail row, extending DetailEventArgs with a settable flag
 * that marks the event as handled.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.BaseDocumentUI.SizeCross
{
    /// <summary>
    /// 明细初始化事件
    /// </summary>
    [Serializable()]
    public sealed class DetailInitEventArgs : DetailEventArgs
    {

        /// <summary>
        /// Defaults to false, so the event counts as unhandled until a handler sets IsHandled.
        /// </summary>
        private bool _IsHandled;

        /// <summary>
        /// 取/设 根底扳是否已处理此事件
        /// </summary>
        public bool IsHandled
        {
            get { return _IsHandled; }
            set { _IsHandled = value; }
        }

        public DetailInitEventArgs()
            : base()
        { }

        /// <summary>
        /// Passes both the size cross and view straight to the base constructor.
        /// </summary>
        public DetailInitEventArgs(ISizeCross crossSize, ICrossView view)
            : base(crossSize, view)
        { }
    }

}
