/*
 * Floating editor for a rate applied to the whole bill. Init shows the context's stored fraction
 * as a percentage in the spin editor. On Enter the entry is checked and turned into a fraction; in
 * ordinary discount mode it is also limited by the user's maximum discount. The rate is then
 * written to the bill and to every detail line, and the control closes. Escape and the close
 * button also end in Remove, which takes the control off the retail form, raises InputerClosed and
 * disposes it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GARTEDOR.MOD;
using GARTEDOR.CommonData;
using GARTEDOR.UtilityTools;



namespace GARTEDOR.PosUI.Pos.INPUT.INPUTCTL
{
    public partial class CuteRateInputCtl : DevExpress.XtraEditors.XtraUserControl, IPosInfoInputer, IPosFloatingControl
    {
        public CuteRateInputCtl()
        {
            InitializeComponent();
            // On small monitors the designer layout is replaced with smaller fonts and positions,
            // and the control shrinks from 472x82 to 370x65.
            if (Global.MonitorSize == Global.MonitorSizeType.小屏)
            {
                labelEx6.Size = new Size(78, 30);
                labelEx6.Font = new Font("Tahoma", 9);
                labelEx6.Location = new Point(14, 3);

                txtCuteRate.Font = new Font("Tahoma", 9);
                txtCuteRate.Location = new Point(110, 3);


                btnClose.Size = new Size(80, 30);
                btnClose.Font = new Font("Tahoma", 9);
                btnClose.Location = new Point(275, 3);

                labelEx1.Size = new Size(245, 30);
                labelEx1.Font = new Font("Tahoma", 9,FontStyle.Bold);
                labelEx1.Location = new Point(14, 33); 

                panel1.Size = new Size(370, 65);
                this.Size = new System.Drawing.Size(370, 65);
            }

        }

        /// <summary>
        /// Converts between the decimal spin value and the double used in the rate arithmetic;
        /// setting it also changes what the editor shows.
        /// </summary>
        private double CuteRate
        {
            get
            {
                return (double)txtCuteRate.Value;
            }
            set 
            {
                txtCuteRate.Value =(decimal)value;
            }
        }
        #region IPosInfoInputer 成员 + IPosFloatingControl 成员

        public bool Init(PosContext ctx)
        {
            // The stored rate is a fraction, so 0.9 appears as 90 in the editor.
            txtCuteRate.Value =(decimal) ctx.VO.CuteRate * 100;
            return true;
        }

        public void Remove()
        {
            FloatingControlHelper.Instance.Remove(Singleton<PosContext>.Instance.RetailPosForm);
            // Listeners to InputerClosed run while the control is still alive; Dispose comes last.
            if (InputerClosed != null)
            {
                InputerClosed(this);
            }
            Dispose();
        }
        public event InputerClosedHandler InputerClosed;

        public bool FixedPostion
        {
            get
            {
                return true;
            }
        }

        #endregion

        private void txtCuteRate_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.Return:
                    // A zero entry is ignored and the editor stays open.
                    if (CuteRate == 0)
                        return;

                    // Out-of-range values leave the switch without saving or closing.
                    if (CuteRate > 100 || CuteRate<0)
                    {
                        break;
                    }

                    // Values above 1 are read as percentages, so 85 becomes 0.85; entries such as
                    // 0.85 or 1 are kept as fractions.
                    if (CuteRate > 1)
                    {
                        CuteRate /= 100;
                    }

                    // The privilege ceiling applies only in ordinary discount mode; when special
                    // discount is set, the check is skipped.
                    if (Singleton<PosContext>.Instance.IsDiscount && !Singleton<PosContext>.Instance.IsSpeDiscount)
                    {
                        double MaxRate = Privilege.Instance.PosMaxDiscount();
                        // On failure the editor is cleared and selected for retyping, and the
                        // control stays open.
                        if (CuteRate >MaxRate)
                        {
                            Singleton<PosContext>.Instance.MsgVO.CountlimiteEnqueue = string.Format("折扣率不能大于您权限的最大权限：{0}；", MaxRate);
                            CuteRate = 0;
                            txtCuteRate.SelectAll();
                            break;
                        }
                    }

                    Singleton<PosContext>.Instance.VO.CuteRate = CuteRate;
                    // Every detail line gets the same rate, replacing its own discount, and one
                    // message is queued per line.
                    foreach (RetailDetail detail in Singleton<PosContext>.Instance.VO.retaildetaillist)
                    {
                        detail.Discount = CuteRate;
                        Singleton<PosContext>.Instance.MsgVO.CountlimiteEnqueue = "更新商品折扣：[" + detail.GoodsNoOfG + "]" ;
                    }
                    Remove();
                    break;
                case Keys.Escape:
                    Remove();
                    break;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Remove();
        }

        /// <summary>
        /// Escape is handled here, on the control and in the spin editor, so it closes the input
        /// wherever the focus sits.
        /// </summary>
        private void panel1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.Escape:
                    Remove();
                    break;
            }

        }

        private void CuteRateInputCtl_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.Escape:
                    Remove();
                    break;
            }
        }
    }
}
