// Stand-in for the application server (stubs/AppServer): the till's requests of offline selling, returns, the daily
// close and receiving goods (GARTEDOR.PosUI): the offline bills uploaded (OffLineRetailDataUploadRequest: sales as the till's
// save, returns (io mode 1) as RR bills that put the goods back, as the till's online returns do (SaveReturnBill)), the
// shop's daily close (StoDailyCloseRequest: list, close, cancel, last closed day; a closed day takes no more bills), the
// bills and stock counts that keep a day open; the employee's skin (变换风格, EmployeeRequest.UpdateSkin).
using System;
using System.Collections.Generic;
using GARTEDOR.MOD;
using GARTEDOR.RPC;

namespace GARTEDOR.AppServer
{
    public partial class Proxy
    {
        /// <summary>
        /// 这一部分用到的 DO 名
        /// </summary>
        private static void PosOfflineTables(Dictionary<string, DoTable> tables)
        {
            tables["DailyCloseDO"] = new DoTable("daily_close", "d", "w", "pub_warehouse", "w.warehouse_id = d.warehouse_id");
            // 最后日结的日子（yyyyMMdd 的整数，没有时 0）
            Scripts["DailyCloseDO.maxDateByWarehouseIdAndStateFlag"] = (db, a) => Requests.LastClosedDay(db, (string)a[0]);
        }
    }

    public partial class Requests
    {
        private const string CLOSED = "已日结";
        private const string NOT_CLOSED = "未日结";

        /// <summary>
        /// 这一部分的请求；不是时返回 false，交给通用处理
        /// </summary>
        private bool HandlePosOffline(Request request, Session session, out object result)
        {
            result = null;
            OffLineRetailDataUploadRequest upload = request as OffLineRetailDataUploadRequest;
            if (upload != null)
            {
                foreach (StoIoVO vo in upload.StoIoVOList) SaveOffLineBill(vo, session);
                result = true;
                return true;
            }
            StoDailyCloseRequest close = request as StoDailyCloseRequest;
            if (close != null)
            {
                result = DailyClose(close, session);
                return true;
            }
            UnCompleteBillRequest unComplete = request as UnCompleteBillRequest;
            if (unComplete != null)
            {
                // 店铺（出入）在期间内尚未审核的单据
                result = store.List(typeof(StoIo), "(warehouse_id = @a0 or in_warehouse_id = @a0) and bill_state_flag = 'NA' and bill_date between @a1 and @a2",
                    "bill_date", 0, 0, unComplete.WarehoueseId, DateTime.Parse(unComplete.BeginDate), DateTime.Parse(unComplete.EndDate));
                return true;
            }
            EmployeeRequest skin = request as EmployeeRequest;
            if (skin != null && skin.Action == EmployeeRequest.ActionType.UpdateSkin)
            {
                // 变换风格：员工的界面皮肤，下次登录时带回
                db.Execute("update pub_employee set skin_name = @a1 where emp_id = @a0", skin.EmpId, skin.SkinName);
                result = true;
                return true;
            }
            StoCheckQueryRequest check = request as StoCheckQueryRequest;
            if (check != null && !string.IsNullOrEmpty(check.BillState))
            {
                result = store.List(typeof(StoCheck), "warehouse_id = @a0 and bill_state_flag = @a1 and bill_date between @a2 and @a3", "bill_date", 0, 0,
                    check.WarehouseId, check.BillState, DateTime.Parse(check.BeginDate), DateTime.Parse(check.EndDate));
                return true;
            }
            return false;
        }

        /// <summary>
        /// 一张离线单据：销售同收银台保存（扣库存、支付明细、VIP）；退货（入库）同在线退货。离线的新单只有日期（StoIoManager 的
        /// 当天零点），时间在开单时间里（在线保存时才把单据日期设为当时），没有改过日期的单据取开单时间
        /// </summary>
        private void SaveOffLineBill(StoIoVO vo, Session session)
        {
            if (!vo.isDateChanged && vo.BillDate == vo.CreatedTime.Date) vo.BillDate = vo.CreatedTime;
            if (IsClosedDay(vo.WarehouseId, vo.BillDate))
                throw new ApplicationException(string.Format("{0:yyyy-MM-dd} 已日结，不能再上传该日的零售单 {1}。", vo.BillDate, vo.BillNo));
            if (vo.IoMode == 1) SaveReturnBill(vo, vo.retailCashDetailList, session);
            else SaveRetailBill(vo, vo.retailCashDetailList, true, session);
        }

        /// <summary>
        /// 退货行对应的原单行：原单（@a0）的同一商品、颜色、尺码（离线单据上传时明细另编了号，退货行记的原单行号对不上）
        /// </summary>
        private const string SaleLine = " from retail_detail where bill_id = @a0 and goods_id = @a1"
            + " and coalesce(nullif(color, ''), '-') = coalesce(nullif(@a2, ''), '-') and coalesce(nullif(size_value, ''), '-') = coalesce(nullif(@a3, ''), '-')";

        /// <summary>
        /// 零售退货（在线保存或离线上传，io mode 1）：存为零售退货 RR、已审核，支付明细为退款，退回的商品加回店铺库存；
        /// 原单各行记下已退数量，超过原单可退数量的不收
        /// </summary>
        private ResultValue SaveReturnBill(StoIoVO vo, RetailCashDetailList cashList, Session session)
        {
            foreach (RetailDetail d in vo.retaildetaillist)
            {
                object left = db.Scalar("select sum(qty - coalesce(return_qty, 0))" + SaleLine, vo.RefBillId, d.GoodsId, d.Color, d.SizeValue);
                if (left != null && !(left is DBNull) && d.Qty > Convert.ToDouble(left))
                    throw new ApplicationException(string.Format("商品 [{0}] 的退货数量大于原单可退数量：{1}。", d.GoodsNoOfG, left));
            }
            ResultValue saved = SaveRetailBill(vo, cashList, false, session);
            StoIo bill = ((StoIoVO)saved.Obj).StoIo;
            store.SetState(typeof(StoIo), bill.BillId, "OP", session.EmpId);
            bill.Copy((StoIo)store.Load(typeof(StoIo), bill.BillId));
            foreach (RetailDetail d in vo.RetailDetail)
            {
                store.AddStock(session.ComId, vo.WarehouseId, d.GoodsId, d.Color, d.SizeValue, d.Qty, null);
                db.Execute("update retail_detail set return_qty = coalesce(return_qty, 0) + @a4 where detail_id = (select detail_id" + SaleLine + " limit 1)",
                    vo.RefBillId, d.GoodsId, d.Color, d.SizeValue, d.Qty);
            }
            return saved;
        }

        private bool IsClosedDay(string warehouseId, DateTime date)
        {
            return Convert.ToInt32(db.Scalar("select count(*) from daily_close where warehouse_id = @a0 and date = @a1 and state_flag_text = @a2",
                warehouseId, int.Parse(date.ToString("yyyyMMdd")), CLOSED)) > 0;
        }

        internal static int LastClosedDay(Db db, string warehouseId)
        {
            object max = db.Scalar("select max(date) from daily_close where warehouse_id = @a0 and state_flag_text = @a1", warehouseId, CLOSED);
            return max == null || max is DBNull ? 0 : Convert.ToInt32(max);
        }

        /// <summary>
        /// 日结：查询（QueryDate 起）、日结（已日结的日子答 ERROR_MSG）、取消日结、最后的日结日
        /// </summary>
        private object DailyClose(StoDailyCloseRequest req, Session session)
        {
            switch (req.ActionMode)
            {
                case StoDailyCloseRequest.ActionType.Query:
                    return proxy.Select("DailyCloseDO", "d.warehouse_id = @a0 and d.date >= @a1 order by d.date", req.WarehouseId, req.QueryDate);
                case StoDailyCloseRequest.ActionType.GetLastClosedDate:
                    return LastClosedDay(db, req.WarehouseId);
            }
            DataPack pack = new DataPack();
            DateTime date = DateTime.ParseExact(req.Date.ToString(), "yyyyMMdd", null);
            bool closing = req.ActionMode == StoDailyCloseRequest.ActionType.Close;
            if (IsClosedDay(req.WarehouseId, date) == closing)
            {
                pack["ERROR_MSG"] = string.Format(closing ? "{0:yyyy-MM-dd} 已经日结，不能重复日结。" : "{0:yyyy-MM-dd} 尚未日结，不能取消日结。", date);
                return pack;
            }
            DailyClose day = (DailyClose)proxy.First("DailyCloseDO", "d.warehouse_id = @a0 and d.date = @a1", req.WarehouseId, req.Date) ?? new DailyClose();
            day.WarehouseId = req.WarehouseId;
            day.Date = req.Date;
            day.StateFlagText = closing ? CLOSED : NOT_CLOSED;
            // 日结人记员工的名字（Store.Save 照存），如列表所显示
            string empName = store.EmpName(session.EmpId);
            if (string.IsNullOrEmpty(day.CloseId))
            {
                day.CreatedBy = empName;
                day.CreatedTimeText = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            }
            else
            {
                day.UpdatedBy = empName;
                day.UpdatedTimeText = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            }
            string id = store.Save(day, session.EmpId);
            pack["RETURN_VALUE"] = proxy.First("DailyCloseDO", "d.close_id = @a0", id);
            return pack;
        }
    }
}
