/*
 * Shows the header of the current retail bill (bill time, salesperson, VIP name and the points
 * flag) through a BindingSource that wraps a StoIo. Register subscribes to the context's state
 * event and binds the context's VO. When that event reports a form reset, the bound controls
 * re-read the current item. On small monitors the constructor shrinks the fonts and packs the
 * controls into a tighter row.
 */
using System.Drawing;
using System.Windows.Forms;
using GARTEDOR.MOD;
using GARTEDOR.CommonData;
namespace GARTEDOR.PosUI.Pos.VIEW
{
    public partial class RetailMasterViewCtl : UserControl, IRetailMasterView, IRetailView
    {
        public RetailMasterViewCtl()
        {
            // Must run before the small-screen adjustment, because the controls that adjustment
            // resizes are created here.
            InitializeComponent();
            //小尺寸处理
            if (Global.MonitorSize == Global.MonitorSizeType.Small)
            {
                ResetControlSize();
            }
        }
        //重置尺寸
        void ResetControlSize()
        {
            labelEx3.Font = NewSmallFont(labelEx3.Font);
            labelEx4.Font = NewSmallFont(labelEx4.Font);
            labelEx5.Font = NewSmallFont(labelEx5.Font);
            txtDate.Font = NewSmallFont(txtDate.Font);
            txtEmpName.Font = NewSmallFont(txtEmpName.Font);
            txtVIPName.Font = NewSmallFont(txtVIPName.Font);
            chkIsIntegral.Font = NewSmallFont(txtVIPName.Font);

            labelEx3.Size = new System.Drawing.Size(92, 21);
            labelEx4.Size = new System.Drawing.Size(92, 21);
            labelEx5.Size = new System.Drawing.Size(86, 21);
            txtDate.Size = new System.Drawing.Size(90, 21);
            txtEmpName.Size = new System.Drawing.Size(90, 21);
            txtVIPName.Size = new System.Drawing.Size(90, 21);

            labelEx5.Location = new System.Drawing.Point(-30, 3);
            txtDate.Location = new System.Drawing.Point(60, 5);
            labelEx3.Location = new System.Drawing.Point(120, 3);
            txtEmpName.Location = new System.Drawing.Point(210, 5);
            labelEx4.Location = new System.Drawing.Point(260, 3);
            txtVIPName.Location = new System.Drawing.Point(350, 5);
            chkIsIntegral.Location = new System.Drawing.Point(460, 5);
        }

        /// <summary>
        /// Keeps bold only when the style is exactly Bold; any other style, including Bold combined
        /// with Underline, comes back Regular at 7.5 points.
        /// </summary>
        Font NewSmallFont(Font oldFont)
        {
            return new Font("Tahoma", 7.5f,
            oldFont.Style == System.Drawing.FontStyle.Bold ? FontStyle.Bold : FontStyle.Regular);
        }

        #region Override
        public void Register(PosContext ctx)
        {
            // Removing the handler before adding it keeps a single handler attached, even if
            // Register is called more than once for the same context.
            ctx.BizStateChanged -= new PosContext.BizStateChangedHandler(ctx_BizStateChanged);
            ctx.BizStateChanged += new PosContext.BizStateChangedHandler(ctx_BizStateChanged);
            BindUI(ctx.VO);
        }

        void ctx_BizStateChanged(PosContext ctx, PosContext.PropertyFlags flag)
        {
            switch (flag)
            {
                case PosContext.PropertyFlags.ResetFormSate:
                    // Makes the bound controls read the current StoIo values again, so the form
                    // shows the object's present state.
                    masterSource.ResetCurrentItem();
                    break;
            }
        }
        #endregion
        public void BindUI(StoIoVO vo)
        {
            // Replaces the design-time type source with the live StoIo, after which the bindings
            // set up in InitializeComponent show its values.
            masterSource.DataSource = vo.StoIo;
        }
    }
}
