// Stand-in for the application server (stubs/AppServer): the requests of stock queries, moves and counts (GARTEDOR.StockUI).
// A move out (MO) takes its goods out of the sending warehouse when audited and leaves a move in (MI) for the receiving
// one, whose audit puts them in; a stock count's audit brings the stock to the counted figures. Stock changes only
// through store.AddStock.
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
        private static void StockTables(Dictionary<string, DoTable> tables)
        {
            // 出入库单为各部分共用：别人已登记时用别人的，再连上调入仓库（调出单的 WarehouseNameOfInW、WarehouseNoOfInW）、
            // 所出自的盘点单（盘盈盘亏单的 BillNoOfCh）和调出单审核生成的调入单（调出单的 BillNoOfInBill）
            List<string> io = new List<string> { "warehouse", "pub_warehouse", "warehouse.warehouse_id = i.warehouse_id" };
            if (tables.ContainsKey("StoIoDO")) io = new List<string>(tables["StoIoDO"].Joins);
            if (!io.Contains("inW")) io.AddRange(new[] { "inW", "pub_warehouse", "inW.warehouse_id = i.in_warehouse_id" });
            io.AddRange(new[] { "ch", "sto_check", "ch.bill_id = i.ref_bill_id", "inBill", "sto_io", "inBill.bill_id = i.in_bill_id" });
            tables["StoIoDO"] = new DoTable("sto_io", "i", io.ToArray());
            if (!tables.ContainsKey("StoIoDetailDO"))
                tables["StoIoDetailDO"] = new DoTable("sto_io_detail", "d",
                    "goods", "pub_goods", "goods.goods_id = d.goods_id");
            tables["SafetyStockDO"] = new DoTable("safety_stock", "s",
                "g", "pub_goods", "g.goods_id = s.goods_id",
                "w", "pub_warehouse", "w.warehouse_id = s.warehouse_id");
            tables["StoCheckInputDO"] = new DoTable("sto_check_input", "i",
                "stocheck", "sto_check", "stocheck.bill_id = i.sto_check_bill_id",
                "w", "pub_warehouse", "w.warehouse_id = stocheck.warehouse_id",
                "inputer", "pub_employee", "inputer.emp_name = i.created_by",
                "state", "sto_bill_state", "state.bill_state_flag = i.bill_state_flag");
            tables["StoCheckDO"] = new DoTable("sto_check", "m",
                "w", "pub_warehouse", "w.warehouse_id = m.warehouse_id",
                "checker", "pub_employee", "checker.emp_id = m.emp_id",
                "b", "sto_bill_state", "b.bill_state_flag = m.bill_state_flag");
            // 库存查询（stock_q、stock_qzb 为 seed.Stock.sql 建的视图）
            tables["StockQ"] = new DoTable("stock_q", "s",
                "w", "pub_warehouse", "w.warehouse_id = s.warehouse_id",
                "g", "pub_goods", "g.goods_id = s.goods_id",
                "pp", "pub_goods_biz_property", "pp.goods_id = s.goods_id",
                "t", "pub_goods_type", "t.goods_type_id = g.goods_type_id");
            tables["StockQZB"] = new DoTable("stock_qzb", "s",
                "w", "pub_warehouse", "w.warehouse_id = s.warehouse_id",
                "g", "pub_goods", "g.goods_id = s.goods_id",
                "pp", "pub_goods_biz_property", "pp.goods_id = s.goods_id",
                "t", "pub_goods_type", "t.goods_type_id = g.goods_type_id");
        }
    }

    public partial class Requests
    {
        /// <summary>
        /// 这一部分的请求；不是时返回 false，交给通用处理
        /// </summary>
        private bool HandleStock(Request request, Session session, out object result)
        {
            result = null;
            StoIoRequest io = request as StoIoRequest;
            if (io != null && IsMove(IoTypeOf(io))) return Move(io, session, out result);
            // 一个仓库里一个商品、颜色、尺码的库存（没有颜色、尺码的库存记作 "-"）
            StockQueryRequest sq = request as StockQueryRequest;
            if (sq != null && sq.ActionMode == StockQueryRequest.ActionType.QueryStockSingleWithLock)
            {
                IList list = store.List(typeof(Stock), "warehouse_id = @a0 and goods_id in (select goods_id from pub_goods where goods_no = @a1)"
                    + " and color = @a2 and size_value = @a3", null, 1, 1, sq.WarehouseId, sq.GoodsNo,
                    string.IsNullOrEmpty(sq.Color) ? "-" : sq.Color, string.IsNullOrEmpty(sq.Size) ? "-" : sq.Size);
                result = list.Count > 0 ? list[0] : null;
                // 可用数：库存减去已调出在途的
                if (result != null) ((Stock)result).SupplyQty = ((Stock)result).Qty - ((Stock)result).OutRouteQty;
                return true;
            }
            // 一个仓库里这些商品的库存（出库单换了仓库时按它取单价和可用数：库存减去在途调出）
            if (sq != null && sq.ActionMode == StockQueryRequest.ActionType.QueryStockList)
            {
                StockList list = new StockList();
                foreach (string goodsId in sq.GoodsIdList ?? new List<string>())
                    foreach (Stock s in store.List(typeof(Stock), "warehouse_id = @a0 and goods_id = @a1", null, 0, 0, sq.WarehouseId, goodsId))
                    {
                        s.SupplyQty = s.Qty - s.OutRouteQty;
                        list.Add(s);
                    }
                result = list;
                return true;
            }
            if (sq != null && sq.ActionMode == StockQueryRequest.ActionType.QueryByDay)
            {
                result = Summary(sq);
                return true;
            }
            // 调出单的发货人：一个部门的员工
            EmployeeSelectRequest emp = request as EmployeeSelectRequest;
            if (emp != null)
            {
                result = proxy.Select("EmployeeDO", "e.dept_id = @a0", emp.DeptID);
                return true;
            }
            SafetyStockRequest safety = request as SafetyStockRequest;
            if (safety != null && (safety.Action == Actions.Insert || safety.Action == Actions.Update || safety.Action == Actions.Delete))
            {
                // 安全库存按 safety_id 存（seed.Stock.sql 重建的表），每仓库每商品一行
                db.Forget("safety_stock");
                if (safety.Action == Actions.Delete)
                    result = db.Execute("delete from safety_stock where safety_id = @a0", safety.PkId) > 0;
                else
                {
                    safety.Safety.Version = DateTime.Now;
                    if (db.Scalar("select 1 from safety_stock where safety_id = @a0", safety.Safety.SafetyId) == null) db.Insert("safety_stock", safety.Safety, null);
                    else db.Update("safety_stock", safety.Safety, "safety_id");
                    result = true;
                }
                return true;
            }
            StockBizDetailRequest biz = request as StockBizDetailRequest;
            if (biz != null)
            {
                result = BizDetail(biz);
                return true;
            }
            StoCheckRequest check = request as StoCheckRequest;
            if (check != null) return Check(check, session, out result);
            StoCheckInputRequest input = request as StoCheckInputRequest;
            if (input != null)
            {
                result = CheckInput(input, session);
                return true;
            }
            StoCheckInputQueryRequest iq = request as StoCheckInputQueryRequest;
            if (iq != null)
            {
                if (iq.Action == StoCheckInputQueryRequest.ActionType.GetByBillId)
                {
                    result = store.Load(typeof(StoCheckInputVO), iq.BillId);
                    return true;
                }
                List<string> conds = new List<string>();
                List<object> args = new List<object>();
                Where(conds, args, "bill_no like '%' || @a || '%'", iq.BillNo);
                Where(conds, args, "bill_no_of_stocheck like '%' || @a || '%'", iq.StoCheckBillNo);
                Where(conds, args, "bill_state_flag = @a", iq.BillState);
                Where(conds, args, "emp_name_of_inputer like '%' || @a || '%'", iq.Inputer);
                Where(conds, args, "date(input_date) >= date(@a)", iq.BeginDate == DateTime.MinValue ? null : iq.BeginDate.ToString("yyyy-MM-dd"));
                Where(conds, args, "date(input_date) <= date(@a)", iq.EndDate == DateTime.MinValue ? null : iq.EndDate.ToString("yyyy-MM-dd"));
                result = store.List(typeof(StoCheckInput), string.Join(" and ", conds), "input_date, bill_no", iq.PageSize, iq.PageNo, args.ToArray());
                // 最后更新时间：录入单最后改动（保存、审核、弃审）之时，即其 version
                foreach (StoCheckInput s in (IList)result) s.UpdatedTime = s.Version;
                return true;
            }
            StoCheckQueryRequest cq = request as StoCheckQueryRequest;
            if (cq != null)
            {
                result = store.List(typeof(StoCheck), "bill_no like '%' || @a0 || '%' and (@a1 = '' or warehouse_id = @a1) and (@a2 = '' or bill_state_flag = @a2)",
                    "bill_date, bill_no", cq.PageSize, cq.PageNo, cq.BillNo ?? "", cq.WarehouseId ?? "", cq.BillState ?? "");
                return true;
            }
            StoIoQueryRequest q = request as StoIoQueryRequest;
            // 调出单、调入单和盘盈盘亏单（CP）的列表
            if (q != null && (IsMove(q.IoTypeFlag) || q.IoTypeFlag == "CP"))
            {
                result = store.List(typeof(StoIo), "io_type_flag = @a0 and bill_no like '%' || @a1 || '%' and date(bill_date) between date(@a2) and date(@a3)",
                    "bill_date, bill_no", q.PageSize, q.PageNo, q.IoTypeFlag, q.BillNo ?? "",
                    string.IsNullOrEmpty(q.BillDate1) ? "0001-01-01" : q.BillDate1, string.IsNullOrEmpty(q.BillDate2) ? "9999-12-31" : q.BillDate2);
                return true;
            }
            return false;
        }

        /// <summary>
        /// 盘点单：建单（全盘时带出仓库的全部库存）、保存、取单；审核时按实盘数生成盘盈盘亏单（CP，盘亏数量为负），库存改为实盘数
        /// </summary>
        private bool Check(StoCheckRequest r, Session session, out object result)
        {
            result = null;
            string id = string.IsNullOrEmpty(r.BillId) ? r.PkId : r.BillId;
            switch (r.ActionMode)
            {
                case StoCheckRequest.ActionType.Create:
                case StoCheckRequest.ActionType.Insert:
                case StoCheckRequest.ActionType.Update:
                    StoCheck m = r.VO.MasterBill;
                    id = store.Save(m, session.EmpId);
                    StoCheckDetailList details = r.VO.DetailList;
                    if (r.ActionMode == StoCheckRequest.ActionType.Create && m.IsPart != "Y")
                        details = (StoCheckDetailList)db.Fill(new StoCheckDetailList(), typeof(StoCheckDetail),
                            "select g.goods_no as goods_no_of_g, g.hang_price as hang_price_of_g, nullif(s.color, '-') as color,"
                            + " nullif(s.size_value, '-') as size_value, s.property1, s.property2, s.property3, s.qty as stock_qty, s.price, 1 as detail_mode"
                            + " from stock s join pub_goods g on g.goods_id = s.goods_id where s.warehouse_id = @a0 order by g.goods_no", m.WarehouseId);
                    if (details != null)
                    {
                        db.Execute("delete from sto_check_detail where bill_id = @a0", id);
                        foreach (StoCheckDetail d in details)
                        {
                            d.BillId = id;
                            d.DetailId = null;
                            d.StockQty = StockQty(m.WarehouseId, d);
                            store.Save(d, session.EmpId);
                        }
                    }
                    result = true;
                    return true;
                case StoCheckRequest.ActionType.Get:
                    StoCheckVO vo = new StoCheckVO();
                    vo.MasterBill = (StoCheck)store.Load(typeof(StoCheck), id);
                    vo.DetailList = (StoCheckDetailList)store.List(typeof(StoCheckDetail), "bill_id = @a0", "goods_no_of_g, color, size_value", 0, 0, id);
                    result = vo;
                    return true;
                case StoCheckRequest.ActionType.Audit:
                    result = AuditCheck(id, session);
                    return true;
            }
            return false;
        }

        /// <summary>
        /// 实盘数据录入单：保存时数量为各行实盘数之和；审核时各行实盘数计入未审核的盘点单（盘点单没有的商品加一行），弃审时扣回；
        /// 答读回的录入单，删除答 true
        /// </summary>
        private object CheckInput(StoCheckInputRequest r, Session session)
        {
            string id = string.IsNullOrEmpty(r.BillId) ? r.VO.MasterBill.BillId : r.BillId;
            if (r.Action == Actions.Delete)
            {
                db.Execute("delete from sto_check_detail where bill_id = @a0", id);
                return store.Delete(typeof(StoCheckInput), id);
            }
            if (r.Action == Actions.Insert || r.Action == Actions.Update)
            {
                r.VO.MasterBill.Qty = 0;
                foreach (StoCheckDetail d in r.VO.DetailList) r.VO.MasterBill.Qty += d.CheckQty;
                id = store.Save(r.VO, session.EmpId);
            }
            else
            {
                bool audit = r.Action == Actions.Audit;
                StoCheckInputVO vo = (StoCheckInputVO)store.Load(typeof(StoCheckInputVO), id);
                if (vo.MasterBill.BillStateFlag != (audit ? "NA" : "OP"))
                    throw new ApplicationException("录入单 " + vo.MasterBill.BillNo + " 的状态已改变，请刷新后再操作。");
                StoCheck check = (StoCheck)store.Load(typeof(StoCheck), vo.MasterBill.StoCheckBillId);
                if (check == null || check.BillStateFlag != "NA")
                    throw new ApplicationException("盘点单 " + vo.MasterBill.BillNoOfStocheck + " 不是未审核状态，录入单不能" + (audit ? "审核。" : "弃审。"));
                foreach (StoCheckDetail d in vo.DetailList)
                {
                    int n = db.Execute("update sto_check_detail set check_qty = coalesce(check_qty, 0) + @a4 where bill_id = @a0 and goods_no_of_g = @a1"
                        + " and coalesce(color, '') = @a2 and coalesce(size_value, '') = @a3", check.BillId, d.GoodsNoOfG, d.Color ?? "", d.SizeValue ?? "",
                        audit ? d.CheckQty : -d.CheckQty);
                    if (n > 0 || !audit) continue;
                    d.BillId = check.BillId;
                    d.DetailId = null;
                    d.StockQty = StockQty(check.WarehouseId, d);
                    store.Save(d, session.EmpId);
                }
                store.SetState(typeof(StoCheckInput), id, audit ? "OP" : "NA", session.EmpId);
            }
            StoCheckInputVO answer = (StoCheckInputVO)store.Load(typeof(StoCheckInputVO), id);
            answer.MasterBill.UpdatedTime = answer.MasterBill.Version; // 列表刷新的那一行，同上
            return answer;
        }

        /// <summary>
        /// 盘点行的库存数：仓库中该商品、颜色、尺码的库存
        /// </summary>
        private double StockQty(string warehouseId, StoCheckDetail d)
        {
            return Convert.ToDouble(db.Scalar("select coalesce(sum(s.qty), 0) from stock s join pub_goods g on g.goods_id = s.goods_id"
                + " where s.warehouse_id = @a0 and g.goods_no = @a1 and s.color = @a2 and s.size_value = @a3", warehouseId, d.GoodsNoOfG,
                string.IsNullOrEmpty(d.Color) ? "-" : d.Color, string.IsNullOrEmpty(d.SizeValue) ? "-" : d.SizeValue));
        }

        private ResultValue AuditCheck(string id, Session session)
        {
            StoCheck bill = (StoCheck)store.Load(typeof(StoCheck), id);
            ResultValue rv = new ResultValue();
            if (bill == null || bill.BillStateFlag != "NA")
            {
                rv.Message = "盘点单的状态已改变，请刷新后再审核。";
                return rv;
            }
            StoIoVO pl = new StoIoVO();
            pl.IoTypeFlag = "CP";
            pl.IoMode = 1;
            pl.BillDate = DateTime.Now;
            pl.WarehouseId = bill.WarehouseId;
            pl.EmpId = session.EmpId;
            pl.CompanyId = session.ComId;
            pl.RefBillId = bill.BillId;
            pl.RefBillNo = bill.BillNo;
            foreach (StoCheckDetail d in store.List(typeof(StoCheckDetail), "bill_id = @a0", null, 0, 0, id))
            {
                Dictionary<string, object> s = db.Row("select g.goods_id, g.hang_price, coalesce(s.qty, 0) as qty, coalesce(s.price, 0) as price from pub_goods g"
                    + " left join stock s on s.goods_id = g.goods_id and s.warehouse_id = @a1 and s.color = @a2 and s.size_value = @a3 where g.goods_no = @a0",
                    d.GoodsNoOfG, bill.WarehouseId, string.IsNullOrEmpty(d.Color) ? "-" : d.Color, string.IsNullOrEmpty(d.SizeValue) ? "-" : d.SizeValue);
                if (s == null) continue;
                double diff = d.CheckQty - Convert.ToDouble(s["qty"]);
                if (diff == 0) continue;
                StoIoDetail line = new StoIoDetail();
                line.GoodsId = (string)s["goods_id"];
                line.Color = d.Color;
                line.SizeValue = d.SizeValue;
                line.Qty = diff;
                line.Price = Convert.ToDouble(s["price"]);
                line.Amount = diff * line.Price;
                line.HangPriceAmt = diff * Convert.ToDouble(s["hang_price"]);
                line.SeqId = pl.DetailList.Count + 1;
                pl.DetailList.Add(line);
                store.AddStock(session.ComId, bill.WarehouseId, line.GoodsId, line.Color, line.SizeValue, diff, line.Price);
            }
            if (pl.DetailList.Count > 0)
            {
                string plId = store.Save(pl, session.EmpId);
                Total(plId);
                store.SetState(typeof(StoIo), plId, "OP", session.EmpId);
                rv.Obj = plId;
            }
            store.SetState(typeof(StoCheck), id, "OP", session.EmpId);
            rv.IsSuccess = true;
            rv.Message = pl.DetailList.Count > 0 ? "审核成功，已生成盘盈盘亏单 " + ((StoIo)store.Load(typeof(StoIo), (string)rv.Obj)).BillNo + "。" : "审核成功，实盘数与库存相同。";
            return rv;
        }

        /// <summary>
        /// 仓库业务明细：期间内已审核的出入库单明细（采购、销售业务只取其单据类别），io_mode 为负的出库，其余入库；
        /// 成本为数量乘明细的 price（成本价，销售单据的售价在 sale_price），吊牌额为数量乘吊牌价
        /// </summary>
        private IList BizDetail(StockBizDetailRequest r)
        {
            DateTime start, end;
            if (!DateTime.TryParse(r.StartDate, out start)) start = DateTime.MinValue;
            if (!DateTime.TryParse(r.EndDate, out end)) end = DateTime.MaxValue.Date;
            return db.Fill(new StockBizDetailList(), typeof(StockBizDetail),
                "select i.bill_date, i.bill_no, w.warehouse_name, t.type_name as io_type_name, g.goods_no, g.goods_name, g.series, g.years,"
                + " g.hang_price as tag_price, d.color, d.size_value, d.property1, d.property2, d.property3, d.price, e.emp_name, i.created_by, i.remark,"
                + " case when i.io_mode < 0 then 0 else d.qty end as in_qty, case when i.io_mode < 0 then d.qty else 0 end as out_qty,"
                + " case when i.io_mode < 0 then 0 else d.qty * d.price end as in_cost, case when i.io_mode < 0 then d.qty * d.price else 0 end as out_cost,"
                + " case when i.io_mode < 0 then 0 else d.qty * g.hang_price end as in_tag_amount, case when i.io_mode < 0 then d.qty * g.hang_price else 0 end as out_tag_amount"
                + " from sto_io i join sto_io_detail d on d.bill_id = i.bill_id join pub_goods g on g.goods_id = d.goods_id"
                + " join pub_warehouse w on w.warehouse_id = i.warehouse_id left join bill_type t on t.type_id = i.io_type_flag"
                + " left join pub_employee e on e.emp_id = i.emp_id"
                + " where i.bill_state_flag = 'OP' and date(i.bill_date) between date(@a0) and date(@a1)"
                + " and (@a2 = '' or i.warehouse_id = @a2 or w.warehouse_no = @a2) and (@a3 = '' or g.goods_no like @a3 || '%')"
                + " and (@a4 = '' or i.io_type_flag = @a4) and (@a5 = '' or instr(@a5, i.io_type_flag) > 0) order by i.bill_date, i.bill_no, d.seq_id",
                start.ToString("yyyy-MM-dd"), end.ToString("yyyy-MM-dd"), r.WareHouseId ?? r.WareHouseNo ?? "", r.GoodsNo ?? "", r.IoTypeFlag ?? "",
                r.ActionMode == StockBizDetailRequest.ActionType.QueryPurch ? "PI,PR" : r.ActionMode == StockBizDetailRequest.ActionType.QuerySale ? "SO,SR,RO" : "");
        }

        /// <summary>
        /// 仓库业务量汇总：按仓库（WarehouseDetail）、商品（GoodsDetail）汇总期间内已审核单据各业务类别的数量、金额；
        /// 期末为现存库存（成本额）减去期末之后的进出（按明细的成本价），期初为期末减去期间的进出；盘盈盘亏单的正行为盘盈、负行为盘亏
        /// </summary>
        private IList Summary(StockQueryRequest r)
        {
            DateTime start, next;
            if (!DateTime.TryParse(r.StartDate, out start)) start = DateTime.MinValue;
            if (!DateTime.TryParse(r.NextStartDate, out next)) next = DateTime.MaxValue.Date;
            string sums = "";
            foreach (string io in new string[] { "PI", "PR", "OO", "OI", "MO", "MI", "RO", "RR", "SO", "SR" })
                sums += string.Format(", sum(case when m.io = '{0}' and m.in_period = 1 then m.qty else 0 end) as {1}_qty,"
                    + " sum(case when m.io = '{0}' and m.in_period = 1 then m.money else 0 end) as {1}_money", io, io.ToLowerInvariant());
            string key = (r.WarehouseDetail == 1 ? "m.warehouse_id" : "''") + ", " + (r.GoodsDetail == 1 ? "m.goods_id" : "''");
            return db.Fill(new StockQueryList(), typeof(StockQuery),
                "select max(case when " + r.WarehouseDetail + " = 1 then w.warehouse_name end) as warehouse_name,"
                + " max(case when " + r.GoodsDetail + " = 1 then g.goods_no end) as goods_no, max(case when " + r.GoodsDetail + " = 1 then g.goods_name end) as goods_name,"
                + " max(case when " + r.GoodsDetail + " = 1 then g.hang_price end) as hang_price" + sums + ","
                + " sum(case when m.io = 'CP' and m.in_period = 1 and m.qty > 0 then m.qty else 0 end) as cp_qty,"
                + " sum(case when m.io = 'CP' and m.in_period = 1 and m.qty < 0 then -m.qty else 0 end) as cl_qty,"
                + " sum(case when m.io = 'CP' and m.in_period = 1 and m.qty > 0 then m.money else 0 end) as cp_money,"
                + " sum(case when m.io = 'CP' and m.in_period = 1 and m.qty < 0 then -m.money else 0 end) as cl_money,"
                + " sum(m.now_qty) - sum(case when m.in_period = 0 then m.signed else 0 end) as qm_qty,"
                + " sum(m.now_money) - sum(case when m.in_period = 0 then m.signed * m.price else 0 end) as qm_money,"
                + " sum(m.now_qty) - sum(m.signed) as qc_qty, sum(m.now_money) - sum(m.signed * m.price) as qc_money"
                + " from (select s.warehouse_id, s.goods_id, null as io, 0 as in_period, s.qty as now_qty, coalesce(s.cost_money, 0) as now_money, 0 as signed,"
                + "  0 as qty, 0 as price, 0 as money from stock s"
                + "  union all select i.warehouse_id, d.goods_id, i.io_type_flag, date(i.bill_date) < date(@a1), 0, 0,"
                + "  case when i.io_mode < 0 then -d.qty else d.qty end, d.qty, coalesce(d.price, 0), d.qty * d.price"
                + "  from sto_io i join sto_io_detail d on d.bill_id = i.bill_id where i.bill_state_flag = 'OP' and date(i.bill_date) >= date(@a0)) m"
                + " join pub_warehouse w on w.warehouse_id = m.warehouse_id join pub_goods g on g.goods_id = m.goods_id"
                + " where (@a2 = '' or m.warehouse_id = @a2) and (@a3 = '' or g.goods_no like @a3 || '%')"
                + " group by " + key + " order by " + key,
                start.ToString("yyyy-MM-dd"), next.ToString("yyyy-MM-dd"), r.WarehouseId ?? "", r.GoodsNo ?? "");
        }

        private static bool IsMove(string ioType)
        {
            return ioType == "MO" || ioType == "MI";
        }

        /// <summary>
        /// 请求所指单据的出入库类型：所带的单据，否则按 PkId 读出的单据
        /// </summary>
        private string IoTypeOf(StoIoRequest r)
        {
            StoIo bill = (StoIo)r.VO ?? r.StoIo;
            if (bill == null && !string.IsNullOrEmpty(r.PkId)) bill = (StoIo)store.Load(typeof(StoIo), r.PkId);
            return bill == null ? null : bill.IoTypeFlag;
        }

        /// <summary>
        /// 调出单、调入单：新增答 StoIoVO，修改答 StoIo；审核、弃审改库存；打开单据答单据连同库存（DataPack）
        /// </summary>
        private bool Move(StoIoRequest r, Session session, out object result)
        {
            result = null;
            switch (r.ActionMode)
            {
                case StoIoRequest.ActionType.Insert:
                case StoIoRequest.ActionType.Update:
                    if (string.IsNullOrEmpty(r.VO.CompanyId)) r.VO.CompanyId = session.ComId;
                    if (string.IsNullOrEmpty(r.VO.EmpId)) r.VO.EmpId = session.EmpId;
                    string id = store.Save(r.VO, session.EmpId);
                    Total(id);
                    result = store.Load(r.ActionMode == StoIoRequest.ActionType.Insert ? typeof(StoIoVO) : typeof(StoIo), id);
                    return true;
                case StoIoRequest.ActionType.Audit:
                case StoIoRequest.ActionType.UnAudit:
                    bool audit = r.ActionMode == StoIoRequest.ActionType.Audit;
                    StoIoVO vo = (StoIoVO)store.Load(typeof(StoIoVO), r.PkId);
                    if (vo.BillStateFlag != (audit ? "NA" : "OP")) throw new ApplicationException("单据 " + vo.BillNo + " 的状态已改变，请刷新后再操作。");
                    if (vo.IoTypeFlag == "MO" && !audit)
                    {
                        StoIo inBill = string.IsNullOrEmpty(vo.InBillId) ? null : (StoIo)store.Load(typeof(StoIo), vo.InBillId);
                        if (inBill != null && inBill.BillStateFlag == "OP") throw new ApplicationException("调入单 " + inBill.BillNo + " 已审核，调出单不能弃审。");
                        if (inBill != null) store.Delete(typeof(StoIoVO), inBill.BillId);
                        db.Execute("update sto_io set in_bill_id = null where bill_id = @a0", vo.BillId);
                    }
                    // 调出单审核出库，调入单审核入库；弃审反向
                    double sign = (vo.IoTypeFlag == "MO") == audit ? -1 : 1;
                    foreach (StoIoDetail d in vo.DetailList)
                        store.AddStock(vo.CompanyId ?? session.ComId, vo.WarehouseId, d.GoodsId, d.Color, d.SizeValue, sign * d.Qty, d.Price);
                    store.SetState(typeof(StoIo), vo.BillId, audit ? "OP" : "NA", session.EmpId);
                    if (vo.IoTypeFlag == "MO" && audit) NewMoveIn(vo, session);
                    if (vo.IoTypeFlag == "MI")
                        db.Execute("update sto_io set in_state_flag = @a1 where bill_id = @a0", vo.RefBillId, audit ? "OP" : "NA");
                    result = true;
                    return true;
                case StoIoRequest.ActionType.GET_VO_BY_BILLID:
                    // 编辑窗体打开单据：单据及其仓库中这些商品的库存；可用数为库存减去在途调出，未审核的单据再减去本单的数量
                    // （客户端把已存明细的数量加回可用数）
                    DataPack pack = new DataPack();
                    StoIoVO bill = (StoIoVO)store.Load(typeof(StoIoVO), r.PkId);
                    pack["StoIoVO"] = bill;
                    IList stocks = proxy.Select("StockDO", "s.warehouse_id = @a0 and s.goods_id in (select goods_id from sto_io_detail where bill_id = @a1)", bill.WarehouseId, r.PkId);
                    foreach (Stock s in stocks)
                    {
                        s.SupplyQty = s.Qty - s.OutRouteQty;
                        if (bill.BillStateFlag != "NA") continue;
                        foreach (StoIoDetail d in bill.DetailList)
                        {
                            if (d.GoodsId == s.GoodsId && (string.IsNullOrEmpty(d.Color) ? "-" : d.Color) == s.Color
                                && (string.IsNullOrEmpty(d.SizeValue) ? "-" : d.SizeValue) == s.SizeValue) s.SupplyQty -= d.Qty;
                        }
                    }
                    pack["StockList"] = stocks;
                    result = pack;
                    return true;
            }
            return false;
        }

        /// <summary>
        /// 调出单审核后为调入仓库生成的调入单（未审核），调出单记下它
        /// </summary>
        private void NewMoveIn(StoIoVO mo, Session session)
        {
            StoIoVO mi = (StoIoVO)store.Load(typeof(StoIoVO), mo.BillId);
            mi.BillId = Guid.NewGuid().ToString("N");
            mi.BillNo = null;
            mi.BillStateFlag = null;
            mi.AuditedBy = null;
            mi.AuditedTime = default(DateTime);
            // 建单人为审核调出单的员工（记名字）
            mi.CreatedBy = store.EmpName(session.EmpId);
            mi.IoTypeFlag = "MI";
            mi.IoMode = 1;
            mi.WarehouseId = mo.InWarehouseId;
            mi.InWarehouseId = mo.WarehouseId;
            mi.RefBillId = mo.BillId;
            mi.RefBillNo = mo.BillNo;
            foreach (StoIoDetail d in mi.DetailList) d.DetailId = null;
            store.Save(mi, session.EmpId);
            db.Execute("update sto_io set in_bill_id = @a1, in_state_flag = 'NA' where bill_id = @a0", mo.BillId, mi.BillId);
        }

        /// <summary>
        /// 单据表头的数量、金额为明细之和
        /// </summary>
        private void Total(string billId)
        {
            db.Execute("update sto_io set qty = (select coalesce(sum(qty), 0) from sto_io_detail where bill_id = @a0),"
                + " amount = (select coalesce(sum(qty * price), 0) from sto_io_detail where bill_id = @a0) where bill_id = @a0", billId);
        }
    }
}
