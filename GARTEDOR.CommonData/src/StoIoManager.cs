/*
 * Builds new stock in/out bills and their lines with fresh GUID ids and defaults from the current
 * user and time. It also builds the goods key that merges lines for the same item and variant. A
 * line is linked to its bill only through the BillId the caller passes in.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.CommonData
{
    /// <summary>
    /// 新建进出仓单据及明细
    /// </summary>
    public static class StoIoManager
    {
        /// <summary>
        /// 新的进出仓单主表：指定业务类型（如 PI 入库、PR 退货、MO 调出）和出入方向（1 入、-1 出），
        /// 单据日期为当前日期，状态为未审核（NA）、未退货（N），制单人为当前用户。
        /// </summary>
        public static StoIo NewStoIoMaster(string ioTypeFlag, int ioMode)
        {
            StoIo stoIo = new StoIo();
            stoIo.BillId = Guid.NewGuid().ToString();
            stoIo.IoTypeFlag = ioTypeFlag;
            stoIo.IoMode = ioMode;
            // The bill date is the date part only, while CreatedTime keeps the full current time.
            stoIo.BillDate = Global.Now.Date;
            stoIo.BillStateFlag = "NA";
            stoIo.ReturnStateFlag = "N";
            stoIo.CompanyId = Global.User.ComId;
            stoIo.CreatedBy = Global.User.EmpId;
            stoIo.CreatedTime = Global.Now;
            return stoIo;
        }

        /// <summary>
        /// 新的单据明细
        /// </summary>
        public static StoIoDetail NewStoIoDetail(string billId)
        {
            StoIoDetail detail = new StoIoDetail();
            detail.DetailId = Guid.NewGuid().ToString();
            // The caller must pass the master's BillId. Nothing here checks that such a bill
            // exists.
            detail.BillId = billId;
            return detail;
        }

        /// <summary>
        /// 明细的商品键（商品、颜色、尺码、属性1~3），用于合并相同商品的明细
        /// </summary>
        public static string GetGoodsKey(StoIoDetail detail)
        {
            return GetGoodsKey(detail.GoodsId, detail.Color, detail.SizeValue, detail.Property1, detail.Property2, detail.Property3);
        }

        public static string GetGoodsKey(string goodsId, string color, string sizeValue, string property1, string property2, string property3)
        {
            // The key is built from goods, color, size and three properties, so two lines merge
            // only when all six match in GoodsInfoUtil's key.
            return GoodsInfoUtil.GetGoodsKey(goodsId, color, sizeValue, property1, property2, property3);
        }
    }
}
