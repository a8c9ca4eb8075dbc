/*
 * Event data for a change to a detail in the size cross view. It adds three things to the
 * cross-size manager and the view row that the base class carries: the detail entity that
 * corresponds to the change, a flag for whether a new instance was produced, and the new numeric
 * value.
 */
using System;

namespace GARTEDOR.BaseDocumentUI.SizeCross
{
    [Serializable]
    public sealed class DetailChangingEventArgs : DetailEventArgs
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="correspondDetail"></param>       
        /// <param name="crossSize"></param>
        /// <param name="view"></param>
        public DetailChangingEventArgs(GARTEDOR.MOD.ICrossEntity correspondDetail, ISizeCross crossSize,GARTEDOR.MOD.ICrossView view)
            : base(crossSize,view)
        {
            // The setter is private, so this constructor is the only place the corresponding
            // detail is assigned.
            _CorrespondDetail = correspondDetail;
        }

        private GARTEDOR.MOD.ICrossEntity _CorrespondDetail;
        /// <summary>
        /// 相应尺码/高总额的明细行
        /// </summary>
        public GARTEDOR.MOD.ICrossEntity CorrespondDetail
        {
            get { return _CorrespondDetail; }
            private set { _CorrespondDetail = value; }
        }

        /// <summary>
        /// Defaults to false and stays public so that event handlers can set it.
        /// </summary>
        private bool _IsNewInstance;
        /// <summary>
        /// 是否产生新实例
        /// </summary>
        public bool IsNewInstance
        {
            get { return _IsNewInstance; }
            set { _IsNewInstance = value; }
        }       

        /// <summary>
        /// Starts at 0 until a publisher or handler assigns it.
        /// </summary>
        private double newValue;
        public double NewValue
        {
            get { return newValue; }
            set { newValue = value; }
        }        
    }
}
