/*
 * Turns goods, single barcode queries or barcode lists into a BarcodeQueryList and previews it as
 * a barcode report. The single-goods, goods-list and single-query overloads build or copy entries
 * and pass them to Print(BarcodeQueryList). That overload rejects an empty list, loads the report
 * design and opens the preview. The BarcodeList overload does those same steps itself. Each
 * overload catches its own exceptions and shows them as an error instead of passing them up.
 */
using System;
using GARTEDOR.MOD;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.BaseDocumentUI.Report
{
    public class BarcodePrintHelper
    {
        /// <summary>
        /// 打印单一条码
        /// </summary>
        /// <param name="goods"></param>
        public static void Print(Goods goods)
        {
            try
            {
                Goods Tgoods = goods.Copy();
                GoodsList list = new GoodsList();
                list.Add(Tgoods);
                Print(list);
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
            }
        }
        /// <summary>
        /// 打印商品数组
        /// </summary>
        /// <param name="goodsList"></param>
        public static void Print(GoodsList goodsList)
        {
            try
            {
                BarcodeQueryList list = new BarcodeQueryList();
                // Only goods number, name and barcode are set on each query. Brand name and retail
                // price are not set here, unlike in the BarcodeList overload.
                foreach (Goods goods in goodsList)
                {
                    BarcodeQuery Barcode = new BarcodeQuery();
                    Barcode.GoodsNoOfG = goods.GoodsNo;
                    Barcode.GoodsNameOfG = goods.GoodsName;
                    Barcode.BarcodeNo = goods.Barcode;
                    list.Add(Barcode);
                }
                // The inner overload catches and shows its own errors, so this catch only covers
                // building the list.
                Print(list);
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
            }
        }
        /// <summary>
        /// 打印单一条码
        /// </summary>
        /// <param name="barcode"></param>
        public static void Print(BarcodeQuery barcode)
        {
            try
            {
                BarcodeQuery Barcode = barcode.Copy();
                BarcodeQueryList list = new BarcodeQueryList();
                list.Add(Barcode);
                Print(list);
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
            }
        }
        /// <summary>
        /// 打印条码数组
        /// </summary>
        /// <param name="list"></param>
        public static void Print(BarcodeQueryList list)
        {
            try
            {
                // A null or empty list shows a message and returns before any design lookup or
                // preview.
                if (list == null || list.Count == 0)
                {
                    CommonTools.ShowMsg("没有条码，不能打印。");
                    return;
                }
                // The design is fetched through the proxy on every call, since nothing is cached
                // in this class, and is passed with the list to the report.
                BarcodeReportDesign design = BarcodeReportDesignProxy.GetByIsDefault(1);
                BarcodeReport barCodeReport = new BarcodeReport(list,design);
                barCodeReport.ShowPreview();
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
            }
        }
        /// <summary>
        /// 打印条码数组
        /// </summary>
        /// <param name="list"></param>
        public static void Print(BarcodeList list)
        {
            try
            {
                // This is the same empty check as in the query-list overload, and it runs before
                // any conversion.
                if (list == null || list.Count == 0)
                {
                    CommonTools.ShowMsg("没有条码，不能打印。");
                    return;
                }
                // Each Barcode is mapped to a BarcodeQuery, carrying brand name and retail price
                // (RetailPrice into RetailPriceOfGp) as well as number and name. The design lookup
                // and preview are then repeated inline rather than by calling
                // Print(BarcodeQueryList).
                BarcodeQueryList blist = new BarcodeQueryList();
                foreach (Barcode barcode in list)
                {
                    BarcodeQuery Barcode = new BarcodeQuery();
                    Barcode.BarcodeNo = barcode.BarcodeNo;
                    Barcode.BrandNameOfBr = barcode.BrandNameOfBr;
                    Barcode.GoodsNoOfG = barcode.GoodsNoOfG;
                    Barcode.GoodsNameOfG = barcode.GoodsNameOfG;
                    Barcode.RetailPriceOfGp = barcode.RetailPrice;
                    blist.Add(Barcode);
                }

                BarcodeReportDesign design = BarcodeReportDesignProxy.GetByIsDefault(1);
                BarcodeReport barCodeReport = new BarcodeReport(blist, design);
                barCodeReport.ShowPreview();
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
            }
        }
    }
}
