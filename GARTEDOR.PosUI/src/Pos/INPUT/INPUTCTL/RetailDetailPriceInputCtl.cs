/*
 * Floating price editor for the selected retail detail line. Init copies that line into a private
 * RetailDetail bound to txtPrice, so typing changes only the copy. On Enter, a non-negative price
 * is rounded and written to the form's current detail; a negative price queues a message and keeps
 * the editor open. Enter with a valid price, Escape and the close button all end in Remove, which
 * takes the control off the form, raises InputerClosed, then disposes it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.PosUI.Pos.INPUT.INPUTCTL
{
    public partial class RetailDetailPriceInputCtl : DevExpress.XtraEditors.XtraUserControl, IPosInfoInputer,IPosFloatingControl
    {
        /// <summary>
        /// Working copy shown through bsDetail. The real detail line changes only in the Enter
        /// branch of the key handler.
        /// </summary>
        RetailDetail detail = new RetailDetail();
        public RetailDetailPriceInputCtl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns false when no detail line is selected; in that case nothing is copied and
        /// bsDetail keeps its designer data source.
        /// </summary>
        public bool Init(PosContext ctx)
        {
            if (ctx.RetailPosForm.RetailDetailView.CurrentDetail == null)
            {
                return false;
            }
            else
            {
                detail.Copy(ctx.RetailPosForm.RetailDetailView.CurrentDetail);
                this.bsDetail.DataSource = detail;
                return true;
            }
        }

        #region IPosFloatingControl 成员

        public bool FixedPostion
        {
            get { return true; }
        }

        #endregion

        #region IPosInfoInputer 成员

        /// <summary>
        /// Backing delegate for InputerClosed; Remove reads and invokes it.
        /// </summary>
        private InputerClosedHandler closedHandler;
        /// <summary>
        /// Handlers are added and removed without a lock. CompareExchange is retried until no other
        /// thread has replaced closedHandler between the read and the write.
        /// </summary>
        public event InputerClosedHandler InputerClosed
        {
            add
            {
                InputerClosedHandler old = closedHandler;
                InputerClosedHandler assumed;
                do
                {
                    assumed = old;
                    InputerClosedHandler newCallback = (InputerClosedHandler)Delegate.Combine(assumed, value);
                    // CompareExchange returns the value it found. If another thread changed the
                    // field, that newer value becomes the next assumed value and the combine is
                    // redone.
                    old = System.Threading.Interlocked.CompareExchange<InputerClosedHandler>(ref closedHandler, newCallback, assumed);
                } while (old != assumed);
            }
            remove
            {
                InputerClosedHandler old = closedHandler;
                InputerClosedHandler assumed;
                do
                {
                    assumed = old;
                    InputerClosedHandler newCallback = (InputerClosedHandler)Delegate.Remove(assumed, value);
                    old = System.Threading.Interlocked.CompareExchange<InputerClosedHandler>(ref closedHandler, newCallback, assumed);
                } while (old != assumed);
            }
        }

        public void Remove()
        {
            // The control is taken off the form first, then handlers run while it is still
            // undisposed, and it is disposed last.
            FloatingControlHelper.Instance.Remove(Singleton<PosContext>.Instance.RetailPosForm);
            if (closedHandler != null) closedHandler(this);
            this.Dispose();
        }
        #endregion


        private void txtEmp_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.Enter:
                    {
                        // Moving focus off txtPrice validates it, so the binding writes the typed
                        // text into detail.SalePrice before the check reads it.
                        lblGoodsNo.Focus();
                        // Zero is accepted; only negative prices are refused.
                        if (this.detail.SalePrice<0)
                        {
                             Singleton<PosContext>.Instance.MsgVO.CountlimiteEnqueue = "零售价不能小于0";
                             this.txtPrice.Focus();
                             this.txtPrice.SelectAll();
                             return;
                        }
                        else
                        { 
                            // The rounded price goes to the live current detail, not the copy.
                            Singleton<PosContext>.Instance.RetailPosForm.RetailDetailView.CurrentDetail.SalePrice = BizMathUtil.Round(this.detail.SalePrice);
                        }
                        this.Remove();
                    }
                    break;
                // Escape closes without writing back, so the copy's edits are dropped.
                case Keys.Escape:
                    {
                        this.Remove();
                    }
                    break;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Remove();
        }

    }
}
