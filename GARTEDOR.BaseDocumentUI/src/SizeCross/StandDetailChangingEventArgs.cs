/*
 * Event arguments that carry the detail entity tied to a cross-size quantity change, alongside the
 * cross-size and view passed to the base, plus settable fields for whether to sync quantity, which
 * column changed and the new value.
 */
namespace GARTEDOR.BaseDocumentUI.SizeCross
{
    /// <summary>
    /// 标准的明细交叉尺码数量事件
    /// </summary>
    public class StandDetailChangingEventArgs : DetailEventArgs
    {
        private GARTEDOR.MOD.ICrossEntity _CorrespondDetail;
        /// <summary>
        /// 对应的明细
        /// </summary>
        public GARTEDOR.MOD.ICrossEntity CorrespondDetail
        {
            get { return _CorrespondDetail; }
            // The protected setter lets only this class or subclasses replace the detail, so
            // handlers can read but not swap it.
            protected set { _CorrespondDetail = value; }
        }
        private bool _IsSyncQty;
        /// <summary>
        /// 是否需要同步数量
        /// </summary>
        public bool IsSyncQty
        {
            get { return _IsSyncQty; }
            // Defaults to false until a caller sets it.
            set { _IsSyncQty = value; }
        }
        private string _TrigProperty;
        /// <summary>
        /// 标识哪一个栏位变化
        /// </summary>
        public string TrigProperty
        {
            get { return _TrigProperty; }
            set { _TrigProperty = value; }
        }

        private double newValue;
        /// <summary>
        /// 新值（已*同步因子）
        /// </summary>
        public double NewValue
        {
            get { return newValue; }
            // Stays 0 unless assigned, since the constructor never sets it.
            set { newValue = value; }
        }
        /// <summary>
        /// 实例化
        /// </summary>
        /// <param name="correspondDetail"></param>
        public StandDetailChangingEventArgs(GARTEDOR.MOD.ICrossEntity correspondDetail,ISizeCross crossSize,GARTEDOR.MOD.ICrossView view):base(crossSize,view)
        {
            // Only the detail is stored here; the cross-size and view go to the base constructor.
            this._CorrespondDetail = correspondDetail;
        }
    }
}
