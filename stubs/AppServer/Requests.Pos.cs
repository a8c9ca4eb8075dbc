// Stand-in for the application server (stubs/AppServer): the till's requests (GARTEDOR.PosUI): the till's settings of the
// signed-in employee (PosConfigRequest.Get), whether the employee may work in a shop (SpecialAuditRequest.HasPrivilege),
// a supervisor's sign-in at the till and his till rights (SpecialAuditRequest.PosQuery);
// selling (RetailRequest): goods by number or barcode, the retail price pack, the shop's stock, saving a retail bill
// (the bill with its lines and pay lines, the shop's stock lowered, the VIP's integral) and reading it back; the till's
// stock query (StockQueryRequest.Query); the VIP cards to choose from (VipCardListRequest); the cashier's own shortcut
// keys (CustomShortcutsRequest); the shift's balance bill (ShiftRecordRequest); the rest of a bill on account paid later
// (RetailCashRequest.Save).
using System;
using System.Collections;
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
        private static void PosTables(Dictionary<string, DoTable> tables)
        {
        }
    }

    public partial class Requests
    {
        /// <summary>
        /// 这一部分的请求；不是时返回 false，交给通用处理
        /// </summary>
        private bool HandlePos(Request request, Session session, out object result)
        {
            result = null;
            PosConfigRequest posConfig = request as PosConfigRequest;
            if (posConfig != null && posConfig.ActionMode == PosConfigRequest.ActionType.Get)
            {
                result = proxy.First("PosConfigDO", "p.emp_id = @a0", posConfig.EmpId);
                return true;
            }
            SpecialAuditRequest audit = request as SpecialAuditRequest;
            if (audit != null && audit.ActionMode == SpecialAuditRequest.QueryAction.HasPrivilege)
            {
                // 可管理所有店铺的员工，或在数据权限里有该店铺（WH）的员工
                Dictionary<string, object> emp = db.Row("select all_shop_purview from pub_employee where emp_id = @a0", audit.EmpId);
                result = emp != null && (Convert.ToInt32(emp["all_shop_purview"] ?? 0) == 1
                    || Convert.ToInt32(db.Scalar("select count(*) from sys_user_datas where user_id = @a0 and data_type = 'WH' and data_id = @a1",
                        audit.EmpId, audit.ShopId)) > 0);
                return true;
            }
            if (audit != null && audit.ActionMode == SpecialAuditRequest.QueryAction.PosQuery)
            {
                // 收银的授权登录：账号和口令（MD5）对上时回答该员工的前台权限，否则无
                object empId = db.Scalar("select emp_id from pub_employee where emp_no = @a0 and password = @a1", audit.EmpNo, audit.Password);
                result = empId == null ? null : proxy.Select("UserPosActionsQuery", "p.user_id = @a0", empId);
                return true;
            }
            RetailRequest retail = request as RetailRequest;
            if (retail != null) return HandleRetailPos(retail, session, out result);
            VipCardListRequest vipList = request as VipCardListRequest;
            if (vipList != null && vipList.ActionMode == VipCardListRequest.ActionType.显示所有vip不包括初始化卡)
            {
                // 收银选择 VIP：已发卡（不是初始化卡）的 VIP，按卡号、姓名、手机
                result = proxy.Select("VipDO", "v.is_used = 1 and (@a0 is null or @a0 = '' or v.vip_no like '%' || @a0 || '%')"
                    + " and (@a1 is null or @a1 = '' or v.vip_name like '%' || @a1 || '%') and (@a2 is null or @a2 = '' or v.mobile like '%' || @a2 || '%')"
                    + " order by v.vip_no limit @a3", vipList.VipNo, vipList.VipName, vipList.Mobile, vipList.MaxRowcount > 0 ? vipList.MaxRowcount : 100);
                return true;
            }
            CustomShortcutsRequest shortcuts = request as CustomShortcutsRequest;
            if (shortcuts != null)
            {
                // 收银员的自定义快捷键：保存时整体替换，恢复默认即删除
                if (shortcuts.ActionMode != CustomShortcutsRequest.ActionType.Query)
                    db.Execute("delete from " + store.Table(typeof(CustomShortcuts)) + " where emp_id = @a0", shortcuts.EmpId);
                if (shortcuts.ActionMode == CustomShortcutsRequest.ActionType.Save)
                    foreach (CustomShortcuts cs in shortcuts.CustomShortcutsList)
                    {
                        cs.PkId = null;
                        cs.EmpId = shortcuts.EmpId;
                        store.Save(cs, session.EmpId);
                    }
                result = store.List(typeof(CustomShortcuts), "emp_id = @a0", "action", 0, 0, shortcuts.EmpId);
                return true;
            }
            ShiftRecordRequest shift = request as ShiftRecordRequest;
            if (shift != null)
            {
                result = shift.Action == ShiftRecordRequest.ActionEnu.Get ? OpenShift(shift.ShopId, shift.MachineNo.ToString(), session.EmpId)
                    : store.Load(typeof(RtlShiftRecord), store.Save(shift.Record, session.EmpId));
                return true;
            }
            RetailCashRequest cash = request as RetailCashRequest;
            if (cash != null && cash.ActionMode == RetailCashRequest.ActionType.Save)
            {
                // 挂账结算：收的余款记入原单的收银明细
                SaveCashLines(cash.StoIoVO.BillId, null, cash.RetailCashDetailList, session.EmpId);
                result = store.Load(typeof(StoIoVO), cash.StoIoVO.BillId);
                return true;
            }
            StockQueryRequest stockQuery = request as StockQueryRequest;
            if (stockQuery != null && stockQuery.ActionMode == StockQueryRequest.ActionType.Query)
            {
                result = ShopStockQuery(stockQuery);
                return true;
            }
            return false;
        }

        /// <summary>
        /// 收银的库存查询：各店铺（可按店铺编号）各商品、颜色、尺码的库存，可按商品编号、条形码
        /// </summary>
        private StockQList ShopStockQuery(StockQueryRequest q)
        {
            string sql = "select s.warehouse_id, w.warehouse_no, w.warehouse_name, s.goods_id, g.goods_no, g.goods_name, g.barcode, g.unit, g.series, g.years,"
                + " g.hang_price, s.color, s.size_value, s.qty, s.en_route_qty, s.out_route_qty, s.qty * g.hang_price as hang_price_amount"
                + " from stock s join pub_goods g on g.goods_id = s.goods_id join pub_warehouse w on w.warehouse_id = s.warehouse_id"
                + " where (@a0 is null or @a0 = '' or w.warehouse_no = @a0 or w.warehouse_id = @a0) and (@a1 is null or @a1 = '' or g.goods_no like '%' || @a1 || '%')"
                + " and (@a2 is null or @a2 = '' or g.barcode = @a2 or s.goods_id in (select goods_id from pub_barcode where barcode_no = @a2))"
                + " order by w.warehouse_no, g.goods_no, s.color, s.size_value";
            return (StockQList)db.Fill(new StockQList(), typeof(StockQ), sql, q.ShopNo ?? q.ShopId, q.GoodsNo, q.Barcode);
        }

        private bool HandleRetailPos(RetailRequest request, Session session, out object result)
        {
            result = null;
            switch (request.Action)
            {
                case RetailRequest.ActionType.GetGoods:
                case RetailRequest.ActionType.GetGoodsByBarcode:
                    result = PosGoods(request.GoodsNo, request.CodeType, session.ComId);
                    return true;
                case RetailRequest.ActionType.GetStockByGoodsNoList:
                    result = ShopStock(request.ShopId, request.GoodsIdList);
                    return true;
                case RetailRequest.ActionType.CheckStock:
                    RetailGsDetail d = request.RetailGsDetail;
                    ResultValue check = new ResultValue();
                    check.StockList = (StockList)store.List(typeof(Stock), "warehouse_id = @a0 and goods_id = @a1 and color = @a2 and size_value = @a3", null, 0, 0,
                        request.ShopId, d.GoodsId, string.IsNullOrEmpty(d.Color) ? "-" : d.Color, string.IsNullOrEmpty(d.SizeValue) ? "-" : d.SizeValue);
                    foreach (Stock s in check.StockList) check.StockQty += s.Qty;
                    check.IsSuccess = check.StockQty >= d.Qty;
                    if (!check.IsSuccess) check.Message = string.Format("商品：[{0}] 库存不足，现有库存：{1}。", d.GoodsNoOfG, check.StockQty);
                    result = check;
                    return true;
                case RetailRequest.ActionType.Save:
                    // 已日结的日子不能再销售（Requests.PosOffline.cs 日结）
                    if (IsClosedDay(request.StoIoVO.WarehouseId, request.StoIoVO.BillDate))
                        throw new ApplicationException(string.Format("{0:yyyy-MM-dd} 已日结，不能再销售。", request.StoIoVO.BillDate));
                    result = request.StoIoVO.IoMode == 1 ? SaveReturnBill(request.StoIoVO, request.retailCashDetailList, session)
                        : SaveRetailBill(request.StoIoVO, request.retailCashDetailList, request.IsStock, session);
                    return true;
                case RetailRequest.ActionType.GetByBillId:
                    result = RetailBillOf(request.BillId);
                    return true;
            }
            return false;
        }

        /// <summary>
        /// 按编码类型找商品：条码（pub_barcode）、商品编号，拼音码（goods_code），商品名称；找不到时 Obj 为空
        /// </summary>
        private PosPack PosGoods(string code, string codeType, string comId)
        {
            object goodsId = null;
            if (codeType == "barcode" || codeType == "all")
                goodsId = db.Scalar("select goods_id from pub_barcode where barcode_no = @a0", code)
                    ?? db.Scalar("select goods_id from pub_goods where goods_no = @a0 and company_id = @a1", code, comId);
            if (goodsId == null && (codeType == "pinyinma" || codeType == "all"))
                goodsId = db.Scalar("select goods_id from pub_goods where goods_code = @a0 and company_id = @a1", code, comId);
            if (goodsId == null && codeType == "goodsname")
                goodsId = db.Scalar("select goods_id from pub_goods where goods_name = @a0 and company_id = @a1", code, comId);
            PosPack pack = new PosPack();
            if (goodsId == null) return pack;
            Goods goods = (Goods)store.Load(typeof(Goods), goodsId.ToString());
            pack.Obj = new GoodsForPosVO();
            pack.Obj.GoodsId = goods.GoodsId;
            // 捆绑商品（pub_goods_gs_type 1）不参加零售促销；0 为简单类型
            pack.Obj.IsGsGoods = goods.GsTypeFlag == "1";
            return pack;
        }

        /// <summary>
        /// 店铺里各商品的库存；也以空属性、没有颜色尺码的行（"-"）也以空颜色尺码给出，对得上没有这些的明细（按商品编号录入、定金单的明细）
        /// </summary>
        private StockList ShopStock(string shopId, List<string> goodsIdList)
        {
            StockList list = new StockList();
            foreach (string goodsId in goodsIdList ?? new List<string>())
            {
                foreach (Stock s in store.List(typeof(Stock), "warehouse_id = @a0 and goods_id = @a1", null, 0, 0, shopId, goodsId))
                {
                    list.Add(s);
                    // 没有属性的明细（属性为空），和又没有颜色尺码的明细
                    Stock noProperty = s.Copy();
                    noProperty.Property1 = noProperty.Property2 = noProperty.Property3 = null;
                    list.Add(noProperty);
                    if (s.Color != "-" && s.SizeValue != "-") continue;
                    Stock none = noProperty.Copy();
                    none.Color = none.Color == "-" ? null : none.Color;
                    none.SizeValue = none.SizeValue == "-" ? null : none.SizeValue;
                    list.Add(none);
                }
            }
            return list;
        }

        /// <summary>
        /// 保存零售单：明细（客户端的 retaildetaillist）作零售明细存，支付明细按单据 id（ref_bill_id）存，定金付款计入定金单已使用；
        /// 扣库存时店铺库存减去各明细数量；VIP 累计消费和积分（按 VIP 类型的积分换算和在用的多倍积分，减去本单用掉的积分；退货减去）
        /// </summary>
        private ResultValue SaveRetailBill(StoIoVO vo, RetailCashDetailList cashList, bool isStock, Session session)
        {
            vo.RetailDetail = vo.retaildetaillist;
            vo.retaildetaillist = null;
            vo.CompanyId = session.ComId;
            // 退货（io mode 1）为零售退货 RR，按 RR 编号
            vo.IoTypeFlag = vo.IoMode == 1 ? "RR" : "RO";
            // 没有录入营业员时记收银员；建单人是收银员（录入营业员时界面写的是营业员的名字；结单按收银员的 id 数单据）
            if (string.IsNullOrEmpty(vo.EmpId)) vo.EmpId = session.EmpId;
            vo.CreatedBy = session.EmpId;
            if (string.IsNullOrEmpty(vo.VipId) && vo.vip != null) vo.VipId = vo.vip.VipId;
            if (string.IsNullOrEmpty(vo.BillId)) vo.BillId = Guid.NewGuid().ToString("N");
            foreach (RetailDetail d in vo.RetailDetail) d.BillId = vo.BillId;
            double qty = 0, amount = 0, integralAmount = 0;
            foreach (RetailDetail d in vo.RetailDetail)
            {
                qty += d.Qty;
                amount += d.Amount;
                if (d.IsIntegral == 1) integralAmount += d.Amount;
            }
            vo.Qty = qty;
            // 收银时抹掉的零头不收
            vo.Amount = amount - vo.ScrapeAmount;
            vo.BillStateFlag = isStock ? "OP" : "NA";
            if (isStock)
            {
                vo.AuditedBy = session.EmpId;
                vo.AuditedTime = DateTime.Now;
            }
            string id = store.Save(vo, session.EmpId);
            SaveCashLines(id, vo, cashList, session.EmpId);
            if (isStock)
                foreach (RetailDetail d in vo.RetailDetail)
                    store.AddStock(session.ComId, vo.WarehouseId, d.GoodsId, d.Color, d.SizeValue, -d.Qty, null);
            if (!string.IsNullOrEmpty(vo.VipId))
            {
                double used = 0;
                // 积分转现金用掉的积分（离线单据的积分明细里的扣减行即是这些，增加行是本单积分，都不再另计）
                foreach (RetailCashDetail c in cashList ?? new RetailCashDetailList()) used += c.UseIntegral;
                object rate = db.Scalar("select t.conversion_integral from vip v join vip_type t on t.vip_type_id = v.vip_type_id where v.vip_id = @a0", vo.VipId);
                double integral = Math.Floor(integralAmount * (rate == null ? 0 : Convert.ToDouble(rate)) * IntegralMultiple(vo.WarehouseId, vo.BillDate, vo.VipId));
                int sign = vo.IoMode == 1 ? -1 : 1;
                db.Execute("update vip set cumulative_amount = coalesce(cumulative_amount, 0) + @a1, cumulative_integral = coalesce(cumulative_integral, 0) + @a2,"
                    + " vip_integral = coalesce(vip_integral, 0) + @a2 - @a3, version = @a4 where vip_id = @a0", vo.VipId, sign * amount, sign * integral, used, DateTime.Now);
                // 本单积分记入单据的积分明细（增加行，退货为扣减行；离线单据自带积分明细）
                if (vo.vipintegralDetailList == null || vo.vipintegralDetailList.Count == 0)
                {
                    RetailVipintegralDetail earned = new RetailVipintegralDetail();
                    earned.BillId = id;
                    earned.VipId = vo.VipId;
                    earned.IoFlag = sign;
                    earned.ConversionRate = rate == null ? 0 : Convert.ToInt32(rate);
                    earned.Amount = integralAmount;
                    earned.Integral = integral;
                    store.Save(earned, session.EmpId);
                }
            }

            ResultValue result = new ResultValue();
            result.IsSuccess = true;
            StoIoVO saved = (StoIoVO)store.Load(typeof(StoIoVO), id);
            saved.vip = string.IsNullOrEmpty(vo.VipId) ? new Vip() : (Vip)proxy.First("VipDO", "v.vip_id = @a0", vo.VipId);
            saved.retailDeposit = vo.retailDeposit;
            saved.RecommenderVIP = vo.RecommenderVIP;
            result.Obj = saved;
            result.cashDetailList = (RetailCashDetailList)store.List(typeof(RetailCashDetail), "ref_bill_id = @a0", null, 0, 0, id);
            if (!string.IsNullOrEmpty(vo.ShiftrecordId)) result.RtlShiftRecord = (RtlShiftRecord)store.Load(typeof(RtlShiftRecord), vo.ShiftrecordId);
            return result;
        }

        /// <summary>
        /// 多倍积分：VIP参数启用多倍积分策略时，店铺（或全部店铺）在单据日期在用（已审核、未停用）的倍数积分规则中，
        /// 当天适用的明细（具体日期、每周几 1-7、每月几号、VIP生日）的最大倍数；没有时为 1
        /// </summary>
        private int IntegralMultiple(string shopId, DateTime date, string vipId)
        {
            if (Convert.ToInt32(db.Scalar("select coalesce(max(use_double_integral), 0) from pub_vip_param_config")) != 1) return 1;
            string weekDay = (date.DayOfWeek == DayOfWeek.Sunday ? 7 : (int)date.DayOfWeek).ToString(), monthDay = date.Day.ToString();
            object birthday = db.Scalar("select birthday from vip where vip_id = @a0", vipId);
            int multiple = 1;
            foreach (RetailMulIntegralDet d in store.List(typeof(RetailMulIntegralDet), "coalesce(is_stop, 0) = 0 and pk_id in (select pk_id from retail_multiples_integral"
                + " where status_flag = 'OP' and coalesce(is_stop, 0) = 0 and date(begin_date) <= date(@a0) and date(end_date) >= date(@a0)"
                + " and (is_all_shop = 1 or pk_id in (select pk_id from retail_mul_integral_shop_det where warehouse_id = @a1)))", null, 0, 0, date.ToString("yyyy-MM-dd"), shopId))
            {
                bool today = d.TypeId == "DATE" ? d.SpecificDate.Date == date.Date
                    : d.TypeId == "WEEK" ? Array.IndexOf((d.Datesofweek ?? "").Split(','), weekDay) >= 0
                    : d.TypeId == "MONTH" ? Array.IndexOf((d.Datesofmonth ?? "").Split(','), monthDay) >= 0
                    : d.TypeId == "BIRTHDAY" && birthday != null && Convert.ToDateTime(birthday).ToString("MMdd") == date.ToString("MMdd");
                if (today && d.Multiples > multiple) multiple = d.Multiples;
            }
            return multiple;
        }

        /// <summary>
        /// 零售单的收银明细；用定金付的部分记为定金单已使用；单据的已收金额为各收银明细的实收之和，
        /// 收银状态：收齐 A，收了一部分 P，未收 N（挂账的单据留待挂账结算）
        /// </summary>
        private void SaveCashLines(string billId, StoIoVO vo, RetailCashDetailList cashList, string empId)
        {
            foreach (RetailCashDetail c in cashList ?? new RetailCashDetailList())
            {
                c.RefBillId = billId;
                c.DetailId = null;
                if (vo != null) c.VipId = vo.VipId;
                store.Save(c, empId);
                if (c.PayTypeId == "定金" && vo != null && vo.retailDeposit != null && !string.IsNullOrEmpty(vo.retailDeposit.BillId))
                    db.Execute("update retail_deposit set matched_amount = coalesce(matched_amount, 0) + @a1, version = @a2 where bill_id = @a0",
                        vo.retailDeposit.BillId, c.FactAmount, DateTime.Now);
            }
            db.Execute("update sto_io set payment_amount = (select coalesce(sum(fact_amount), 0) from retail_cash_detail where ref_bill_id = @a0) where bill_id = @a0", billId);
            db.Execute("update sto_io set retail_cash_state_flag = case when payment_amount >= amount - 0.005 then 'A'"
                + " when payment_amount > 0 then 'P' else 'N' end where bill_id = @a0", billId);
        }

        /// <summary>
        /// 结单：本机收银员上次结单以后在本店开的零售单的起止单号、张数，销售金额和按支付方式的收款（现金、刷卡、其他）连退货单，退货（RR）记负数，如日结
        /// </summary>
        private RtlShiftRecord OpenShift(string shopId, string machineNo, string empId)
        {
            RtlShiftRecord r = new RtlShiftRecord();
            r.ShopId = shopId;
            r.MachineNo = machineNo;
            r.EmpId = empId;
            r.BillDate = DateTime.Today;
            r.EndTime = DateTime.Now;
            r.IsOffDuty = 1;
            object since = db.Scalar("select max(end_time) from " + store.Table(typeof(RtlShiftRecord)) + " where shop_id = @a0 and machine_no = @a1 and emp_id = @a2",
                shopId, machineNo, empId);
            const string bills = " from sto_io where io_type_flag in ('RO', 'RR') and warehouse_id = @a0 and created_by = @a1 and (@a2 is null or created_time > @a2)";
            Dictionary<string, object> row = db.Row("select min(bill_no) as begin_no, max(bill_no) as end_no, count(*) as n,"
                + " min(created_time) as begin_time" + bills + " and io_type_flag = 'RO'", shopId, empId, since);
            r.BeginNo = row["begin_no"] as string;
            r.EndNo = row["end_no"] as string;
            r.BillCount = Convert.ToInt32(row["n"]);
            r.SaleAmt = Convert.ToDouble(db.Scalar("select coalesce(sum(amount * " + Sign + "), 0)" + bills, shopId, empId, since));
            r.BeginTime = since != null ? Convert.ToDateTime(since) : row["begin_time"] != null ? Convert.ToDateTime(row["begin_time"]) : r.EndTime;
            foreach (RetailCashDetail c in db.Fill(new RetailCashDetailList(), typeof(RetailCashDetail), "select c.pay_type_id, c.fact_amount * " + Sign
                + " as fact_amount from retail_cash_detail c join sto_io on sto_io.bill_id = c.ref_bill_id where sto_io.bill_id in (select bill_id" + bills + ")", shopId, empId, since))
            {
                if (c.PayTypeId == "现金") r.CashAmt += c.FactAmount;
                else if (c.PayTypeId == "刷卡") r.CardAmt += c.FactAmount;
                else r.OtherAmt += c.FactAmount;
            }
            return r;
        }

        /// <summary>
        /// 一张零售单：主单、零售明细、支付明细、积分明细、VIP
        /// </summary>
        private RetailPosResponse RetailBillOf(string billId)
        {
            StoIoVO vo = (StoIoVO)store.Load(typeof(StoIoVO), billId);
            if (vo == null) return null;
            RetailPosResponse r = new RetailPosResponse();
            r.Master = vo.StoIo;
            r.DetailList = vo.DetailList;
            r.retailDetailList = vo.RetailDetail;
            r.cashDetailList = (RetailCashDetailList)store.List(typeof(RetailCashDetail), "ref_bill_id = @a0", null, 0, 0, billId);
            r.vipintegralDetailList = vo.vipintegralDetailList;
            r.vip = string.IsNullOrEmpty(vo.VipId) ? new Vip() : (Vip)proxy.First("VipDO", "v.vip_id = @a0", vo.VipId);
            r.retailMultiSalesmanList = vo.retailMultiSalesmanList;
            return r;
        }
    }
}
