/*
 * Wraps one ReportContent for editing in the UI. Only copies cross the boundary:
 * CopyFromReportContent attaches the result of src.Copy(), and ToReportContent hands back
 * content.Copy(). The wrapper re-raises the wrapped object's Changed notifications as its own
 * Changed event.
 */
using System.ComponentModel;
using GARTEDOR.MOD;

namespace GARTEDOR.BaseUI
{
    /// <summary>
    /// 报表模块明细在界面中的副本：包装一个 ReportContent，编辑与修改的通知转为本类的 Changed。
    /// </summary>
    public class InternalReportContent : IEditableObject
    {
        public enum EventFlag
        {
            BeginEdit,
            CancelEdit,
            EndEdit,
            Modified
        }

        public delegate void ChangedHandler(InternalReportContent src, EventFlag flag);

        public event ChangedHandler Changed;

        private ReportContent content;

        public InternalReportContent()
        {
            Attach(new ReportContent());
        }

        /// <summary>
        /// Detaches the handler from the previous object before swapping it out. Without this, an
        /// object that is no longer held would still raise this wrapper's Changed, and repeated
        /// copies would stack handlers.
        /// </summary>
        private void Attach(ReportContent reportContent)
        {
            if (content != null)
            {
                content.Changed -= Content_Changed;
            }
            content = reportContent;
            content.Changed += Content_Changed;
        }

        private void Content_Changed(ReportContent src, ReportContent.EventFlag flag)
        {
            EventFlag eventFlag;
            // The three edit flags map one to one. Any other flag becomes Modified.
            switch (flag)
            {
                case ReportContent.EventFlag.BeginEdit: eventFlag = EventFlag.BeginEdit; break;
                case ReportContent.EventFlag.CancelEdit: eventFlag = EventFlag.CancelEdit; break;
                case ReportContent.EventFlag.EndEdit: eventFlag = EventFlag.EndEdit; break;
                default: eventFlag = EventFlag.Modified; break;
            }
            if (Changed != null)
            {
                Changed(this, eventFlag);
            }
        }

        public bool Verify(out string err)
        {
            return content.Verify(out err);
        }

        /// <summary>
        /// 从报表内容复制
        /// </summary>
        public void CopyFromReportContent(ReportContent src)
        {
            // The wrapper never holds src itself; it holds what src.Copy() returns. Later edits
            // therefore go to the attached object, and src stays untouched.
            Attach(src.Copy());
        }

        /// <summary>
        /// 复制为报表内容
        /// </summary>
        public ReportContent ToReportContent()
        {
            return content.Copy();
        }

        /// <summary>
        /// The edit calls are forwarded to the wrapped object. Listeners hear about them only
        /// through Changed, if that object raises it.
        /// </summary>
        void IEditableObject.BeginEdit()
        {
            ((IEditableObject)content).BeginEdit();
        }

        void IEditableObject.CancelEdit()
        {
            ((IEditableObject)content).CancelEdit();
        }

        void IEditableObject.EndEdit()
        {
            ((IEditableObject)content).EndEdit();
        }
    }
}
