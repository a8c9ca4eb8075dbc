/*
 * Edits the current sale's remark in a floating panel. Init copies ctx.VO.Remark into the memo
 * box. Pressing Enter in the box writes the text to VO.Remark of the PosContext singleton and then
 * closes. Esc or the close button closes without saving. Every close goes through Remove, which
 * detaches the control from the retail form, raises InputerClosed and then disposes the control.
 * Subscribers to InputerClosed are kept in a private delegate field that is updated with a
 * compare-and-swap loop.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GARTEDOR.CommonData;
using GARTEDOR.UtilityTools;
using GARTEDOR.MOD;

namespace GARTEDOR.PosUI.Pos.INPUT.INPUTCTL
{
    public partial class RemarkInputCtl : XtraUserControl, IPosInfoInputer, IPosFloatingControl
    {
        /// <summary>
        /// 关闭事件
        /// </summary>
        private event InputerClosedHandler closedHandler;
        /// <summary>
        /// 是否固定位置
        /// </summary>
        public bool FixedPostion
        {
            // Always true, whatever the state of the instance.
            get {
                return true;
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        private string Remark
        {
            // Read live from the memo box each time; no copy is kept.
            get { return this.txtRemark.Text; }
        }

        /// <summary>
        /// 始化值
        /// </summary>
        public bool Init(PosContext ctx)
        {
            // Returns true unconditionally, so Init never reports a failure to its caller.
            this.txtRemark.Text = ctx.VO.Remark;
            return true;
        }

        /// <summary>
        /// 移除本控件
        /// </summary>
        public void Remove()
        {
            // The order matters: detach from the form first, then notify listeners, then dispose.
            // Listeners therefore still see an undisposed control.
            FloatingControlHelper.Instance.Remove(GARTEDOR.UtilityTools.Singleton<GARTEDOR.PosUI.Pos.PosContext>.Instance.RetailPosForm);

            // With no subscribers the field is null and the notification is skipped.
            if (closedHandler != null)
                closedHandler(this);

            // After this the control must not be used again.
            base.Dispose();
        }

        /// <summary>
        /// 事件监听
        /// </summary>
        public event InputerClosedHandler InputerClosed
        {
            add
            {
                InputerClosedHandler oldHandler;
                InputerClosedHandler newHandler;
                do
                {
                    // Take a snapshot of the field, build the combined delegate, and store it only
                    // if the field still equals the snapshot. Otherwise retry, so that a
                    // concurrent add or remove is never lost.
                    oldHandler = this.closedHandler;
                    newHandler = (InputerClosedHandler)Delegate.Combine(oldHandler, value);
                } while (System.Threading.Interlocked.CompareExchange<InputerClosedHandler>(ref this.closedHandler, newHandler, oldHandler) != oldHandler);
            }
            remove
            {
                InputerClosedHandler oldHandler;
                InputerClosedHandler newHandler;
                do
                {
                    oldHandler = this.closedHandler;
                    // Removing the last handler leaves null, which Remove's null check then skips.
                    newHandler = (InputerClosedHandler)Delegate.Remove(oldHandler, value);
                } while (System.Threading.Interlocked.CompareExchange<InputerClosedHandler>(ref this.closedHandler, newHandler, oldHandler) != oldHandler);
            }
        }

        #region
        public RemarkInputCtl()
        {
            InitializeComponent();
        }

        private void txtRemark_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes modifier keys, so Shift+Enter or Ctrl+Enter matches neither case
            // and does not save.
            switch (e.KeyData)
            {
                /// Esc键关闭
                case Keys.Return:
                    // Saves into the singleton context, not into the ctx passed to Init, and only
                    // then closes.
                    GARTEDOR.UtilityTools.Singleton<PosContext>.Instance.VO.Remark = this.Remark;
                    this.Remove();
                    break;
                case Keys.Escape:
                    this.Remove();
                    break;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Remove();
        }

        /// <summary>
        /// Esc is caught here as well, while focus is elsewhere in the panel.
        /// </summary>
        private void panel1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            switch (e.KeyData)
            {
                /// Esc键关闭
                case Keys.Escape:
                    this.Remove();
                    break;
            }
        }

        private void RemarkInputCtl_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                /// Esc键关闭
                case Keys.Escape:
                    this.Remove();
                    break;
            }
        }
        #endregion
    }
}
