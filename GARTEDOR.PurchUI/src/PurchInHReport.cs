/*
 * Prints a goods-in acceptance bill with sizes laid out across. SizeCaptions builds the size
 * column captions from each item's size group.
 */
using System.Collections.Generic;
using GARTEDOR.MOD;
using GARTEDOR.Report.Stock;

namespace GARTEDOR.PurchUI
{
    /// <summary>
    /// 入库验收单打印：尺码横排。sizeRelationDic 为各货号的尺码组，列标题由它画出
    /// </summary>
    public class PurchInHReport : BillReport
    {
        public PurchInHReport(StoIoViewVO vo, IDictionary<string, string[]> sizeRelationDic, IDictionary<string, string[]> sizeDic)
        {
            Build("入库验收单", vo, true, SizeCaptions(sizeRelationDic));
        }
    }
}
