/*
 * Puts a barcode entry control at the bottom centre of a Form owner and relays each scanned
 * barcode through its own ScanedNewBarcode event. When a sale type filter is set, barcodes whose
 * goods sale type differs are dropped with a warning instead of relayed. A non-Form owner gets no
 * control, so the event never fires.
 */
using System.Drawing;
using System.Windows.Forms;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.SelectData
{
    /// <summary>
    /// 扫描条码录入：在窗体下方放一个条码输入框（BarcodeInputCtl，Esc 关闭），扫到的条码经 ScanedNewBarcode 交给窗体。
    /// 给了经销方式时，经销方式不同的商品不录入。
    /// </summary>
    public class BarcodeInputHelper
    {
        /// <summary>
        /// Null accepts any sale type; only the constructors set it.
        /// </summary>
        private readonly int? saleType;

        /// <summary>
        /// 扫描到一个条码
        /// </summary>
        public event ScanedNewBarcodeHandler ScanedNewBarcode;

        public BarcodeInputHelper(IWin32Window owner)
            : this(owner, null)
        {
        }

        /// <summary>
        /// allowOtherSaleType 为 false 时只录入经销方式为 saleType 的商品
        /// </summary>
        public BarcodeInputHelper(IWin32Window owner, int saleType, bool allowOtherSaleType)
            : this(owner, allowOtherSaleType ? (int?)null : saleType)
        {
        }

        private BarcodeInputHelper(IWin32Window owner, int? saleType)
        {
            this.saleType = saleType;
            Form form = owner as Form;
            if (form == null) return;
            BarcodeInputCtl ctl = new BarcodeInputCtl();
            // Example: client width 500 and control width 300 give x = 100, with the control 10
            // pixels above the bottom edge.
            ctl.Location = new Point(Center(form.ClientSize.Width, ctl.Width), form.ClientSize.Height - ctl.Height - 10);
            ctl.Anchor = AnchorStyles.Bottom;
            ctl.ScanedNewBarcode += new ScanedNewBarcodeHandler(OnScaned);
            form.Controls.Add(ctl);
            ctl.BringToFront();
            ctl.Focus();
        }

        private static int Center(int outer, int inner)
        {
            // A control wider than the form is pinned to x = 0 rather than a negative offset.
            return outer > inner ? (outer - inner) / 2 : 0;
        }

        private void OnScaned(Barcode barcode, ScanBarcodeType type)
        {
            if (saleType != null && barcode.SaleTypeOfG != saleType)
            {
                CommonTools.ShowWarning("商品：[{0}]的经销方式[{1}]与单据的经销方式[{2}]不符。",
                    barcode.GoodsNoOfG, SaleType.GetSaleTypeName(barcode.SaleTypeOfG), SaleType.GetSaleTypeName(saleType.Value));
                return;
            }
            if (ScanedNewBarcode != null) ScanedNewBarcode(barcode, type);
        }
    }
}
