/*
 * Adds the quantity of each scanned barcode to the detail lines of a stock in/out bill. The base
 * helper raises ScanedNewBarcode. The handler either adds the scanned quantity to a line with the
 * same goods, colour, size and three properties, or builds a new line from the barcode and checks
 * again before appending it. Each new line is hooked to the Changed handler passed to the
 * constructor.
 */
using System;
using System.Windows.Forms;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC.PROXY;

namespace GARTEDOR.SelectData
{
    public class BarcodeInputForStoIoHelper : BarcodeInputHelper
    {
        /// <summary>
        /// The bill whose DetailList is both searched and appended to. It is held by reference, so
        /// lines added here appear in the caller's bill.
        /// </summary>
        private StoIoVO vo = null;
        /// <summary>
        /// Attached to the Changed event of each line this helper creates. Lines already on the
        /// bill are not hooked here.
        /// </summary>
        public StoIoDetail.ChangedHandler StoIoDetailChanged = null;

        public BarcodeInputForStoIoHelper(IWin32Window owner, StoIoVO vo, StoIoDetail.ChangedHandler detailChangedHandler)
            : base(owner)
        {
            this.vo = vo;
            this.ScanedNewBarcode += new ScanedNewBarcodeHandler(BarcodeInputForStoIoHelper_ScanedNewBarcode);

            // A null handler throws, so every line created later has a listener.
            if (detailChangedHandler == null)
            {
                throw new Exception("程序错误，没有绑定数据变化处理函数，请与系统管理员联系！");
            }
            this.StoIoDetailChanged = detailChangedHandler;
        }

        private void BarcodeInputForStoIoHelper_ScanedNewBarcode(Barcode barcode, ScanBarcodeType type)
        {
            StoIoDetail sdtl;
            if (Find(barcode.GoodsId, barcode.Color, barcode.SizeValue, barcode.Property1, barcode.Property2, barcode.Property3, out sdtl))
            {
                sdtl.Qty += barcode.ScanQty;
            }
            else
            {
                // For a goods-number or main-barcode scan only the goods number is set, so the
                // line's fields need not match the barcode's.
                sdtl = CommonData.StoIoManager.NewStoIoDetail(vo.BillId);
                sdtl.Changed += this.StoIoDetailChanged;
                switch (type)
                {
                    case ScanBarcodeType.ByGoodsNo:
                    case ScanBarcodeType.ByMainBarcodeNo:
                        sdtl.GoodsNoOfGoods = barcode.GoodsNoOfG;
                        break;
                    case ScanBarcodeType.ByAssBarcode:
                        sdtl.GoodsId = barcode.GoodsId;
                        sdtl.GoodsNameOfGoods = barcode.GoodsNameOfG;
                        //避免重复触发事件
                        sdtl.Changed -= this.StoIoDetailChanged;
                        sdtl.GoodsNoOfGoods = barcode.GoodsNoOfG;
                        sdtl.Changed += this.StoIoDetailChanged;

                        sdtl.Color = barcode.Color;
                        sdtl.SizeValue = barcode.SizeValue;
                        sdtl.Property1 = barcode.Property1;
                        sdtl.Property2 = barcode.Property2;
                        sdtl.Property3 = barcode.Property3;
                        sdtl.HangPriceOfGoods = barcode.HangPriceOfG;
                        break;
                }

                // Searched again with the line's own fields, because after the switch they can
                // differ from the barcode's. If a match exists, the quantity goes onto that line
                // and the new one is never added to the bill.
                StoIoDetail existSdtl;
                if (Find(sdtl.GoodsId, sdtl.Color, sdtl.SizeValue, sdtl.Property1, sdtl.Property2, sdtl.Property3, out existSdtl))
                {
                    existSdtl.Qty += barcode.ScanQty;
                }
                else
                {
                    // Added before its quantity is set, so the form's totals (worked out on the quantity's change) count it
                    vo.DetailList.Add(sdtl);
                    sdtl.Qty = barcode.ScanQty;
                }
            }
        }

        private bool Find(string goodsId, string color, string size, string p1, string p2, string p3, out StoIoDetail detail)
        {
            // A linear scan that returns the first match. The static string.Equals treats two
            // nulls as equal but null and "" as different, so a line with a null Color does not
            // match an empty colour.
            foreach (StoIoDetail sdtl in vo.DetailList)
            {
                if (string.Equals(sdtl.GoodsId, goodsId)
                    && string.Equals(sdtl.Color, color)
                    && string.Equals(sdtl.SizeValue, size)
                    && string.Equals(sdtl.Property1, p1)
                    && string.Equals(sdtl.Property2, p2)
                    && string.Equals(sdtl.Property3, p3))
                {
                    detail = sdtl;
                    return true;
                }
            }
            detail = null;
            return false;
        }
    }
}
