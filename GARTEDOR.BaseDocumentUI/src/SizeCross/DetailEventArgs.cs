/*
 * Common base for size-cross detail events. It carries the ISizeCross manager that raised the
 * event and the cross view row involved. Both are set through the constructor or the protected
 * setters, so only subclasses can change them after construction.
 */
using System;
namespace GARTEDOR.BaseDocumentUI.SizeCross
{
    [Serializable]
    public abstract class DetailEventArgs
    {
        private ISizeCross _CrossSize;
        /// <summary>
        /// 事件引发申明者对象（实现了ICrossSize接口的对象）
        /// </summary>
        public ISizeCross CrossSize
        {
            get { return _CrossSize; }
            protected set { _CrossSize = value; }
        }

        private GARTEDOR.MOD.ICrossView _View;
        /// <summary>
        /// 横纵(尺码,高总)视图中触发事件的当前的实体
        /// </summary>
        public GARTEDOR.MOD.ICrossView ViewInstance
        {
            get { return _View; }
            protected set { _View = value; }
        }

        /// <summary>
        /// Leaves both CrossSize and ViewInstance null until a subclass assigns them through the
        /// protected setters.
        /// </summary>
        public DetailEventArgs() { }

        public DetailEventArgs(ISizeCross crossSize, GARTEDOR.MOD.ICrossView view)
        {
            _CrossSize = crossSize;           
            _View = view;
        }
    }
}
