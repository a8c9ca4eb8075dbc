/*
 * Base class for the segments placed on the rule design panel. Callers fire the Removing and
 * Dragged events through RaiseRemoving and RaiseDragged. Value holds the segment's rule value, and
 * ValidateInput lets subclasses that take input reject it before saving.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace GARTEDOR.BaseDocumentUI.GoodsCodeSequenceRule
{
    /// <summary>
    /// 规则控件基类：设计面板上的一段规则，由CtlDragHelper拖动和移除
    /// </summary>
    [ToolboxItem(false)]
    public class RuleCtl : UserControl
    {
        /// <summary>
        /// 移除本控件时触发
        /// </summary>
        public event RemovingHandler Removing;

        /// <summary>
        /// 拖动结束时触发
        /// </summary>
        public event DraggedHandler Dragged;

        public void RaiseRemoving()
        {
            // With no handler attached, raising does nothing; a handler receives this control as
            // its only argument.
            if (Removing != null)
                Removing(this);
        }

        public void RaiseDragged()
        {
            if (Dragged != null)
                Dragged(this);
        }

        /// <summary>
        /// 验证输入，没有可输入内容的控件总是通过
        /// </summary>
        public virtual bool ValidateInput(out string err)
        {
            err = null;
            return true;
        }

        /// <summary>
        /// 规则值，保存为规则的RuleValue
        /// </summary>
        public virtual string Value
        {
            get;
            set;
        }
    }
}
