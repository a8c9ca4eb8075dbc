// Stand-in for the application server (stubs/AppServer): the requests of the retail back office and promotions (GARTEDOR.SalesUI).
// The retail bills are the till's: sto_io rows of io type RO (sale) / RR (return) with their lines (retail_detail,
// sto_io_detail) and pays (retail_cash_detail, ref_bill_id = the bill). Reports and queries are computed from them;
// a deposit's used amount is the sum of the till's 定金 pays that name it (src_bill_id).
using System;
using System.Collections;
using System.Collections.Generic;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.RPC.RETAIL;

namespace GARTEDOR.AppServer
{
    public partial class Proxy
    {
        /// <summary>
        /// 零售单（RO 零售、RR 退货）及店铺：数量、金额按出库为正（io_mode -1）
        /// </summary>
        private const string RetailBills = "from sto_io m join pub_warehouse w on w.warehouse_id = m.warehouse_id"
            + " where m.io_type_flag in ('RO', 'RR')";

        /// <summary>
        /// 这一部分用到的 DO 名
        /// </summary>
        private static void RetailTables(Dictionary<string, DoTable> tables)
        {
            // Registers the table joins and SQL report scripts for the retail tables, and answers
            // the retail, cash, promotion, deposit, transfer-request and points-multiplier
            // requests with SQLite queries, matching each request by its type and action mode and
            // returning false for any it does not handle. Filters are built by Cond, which adds
            // one " and ..." clause per non-empty value and numbers its @a parameter by its
            // position in the shared args list, so clauses and arguments must be appended in the
            // same order. The cash-line update deletes and re-saves the lines, then runs the bill
            // Get branch again to return the reloaded bill.
            tables["RetailCashDetailDO"] = new DoTable("retail_cash_detail", "c",
                "i", "sto_io", "i.bill_id = c.ref_bill_id",
                "w", "pub_warehouse", "w.warehouse_id = i.warehouse_id",
                "e", "pub_employee", "e.emp_id = i.emp_id");
            tables["RetailSpePromotionDO"] = new DoTable("retail_spe_promotion", "o",
                "p", "retail_promotion_type", "p.promotion_type_id = o.promotion_type_id",
                "rpr", "retail_promotion_range", "rpr.range_id = o.range_id");
            tables["RetailMultiplesIntegralDO"] = new DoTable("retail_multiples_integral", "m",
                "b", "sto_bill_state", "b.bill_state_flag = m.status_flag");
            tables["RetailDepositDO"] = new DoTable("retail_deposit", "r",
                "w", "pub_warehouse", "w.warehouse_id = r.warehouse_id",
                "e", "pub_employee", "e.emp_id = r.emp_id");
            // 店铺申请调货单：申请的店铺、单据状态名；明细的商品
            tables["ApplyDeliverGoodsDO"] = new DoTable("apply_deliver_goods", "a",
                "w", "pub_warehouse", "w.warehouse_id = a.warehouse_id",
                "d", "sto_bill_state", "d.bill_state_flag = a.bill_state_flag");
            tables["ApplyDeliverGoodsDetailDO"] = new DoTable("apply_deliver_goods_detail", "x",
                "g", "pub_goods", "g.goods_id = x.goods_id");

            // 零售分析：(是否合计, 企业, 条件)，每日趋势为 (企业, 是否合计, 条件)
            Scripts["RpRetailShopDay.select"] = (db, a) => RetailStat(db, typeof(RpRetailShopDay), a[1], a[2], "date(m.bill_date) as bill_date", "date(m.bill_date)");
            Scripts["RpRetailShopHour.select"] = (db, a) => RetailStat(db, typeof(RpRetailShopHour), a[0], a[2],
                "cast(strftime('%H', m.bill_date) as integer) as hour", "strftime('%H', m.bill_date)");
            Scripts["RpRetailShopWeekDay.select"] = (db, a) => RetailStat(db, typeof(RpRetailShopWeekDay), a[0], a[2],
                "substr('星期日星期一星期二星期三星期四星期五星期六', strftime('%w', m.bill_date) * 3 + 1, 3) as day_name_of_week",
                "(strftime('%w', m.bill_date) + 6) % 7");
            Scripts["RpRetailShopYyyymm.select"] = (db, a) => RetailStat(db, typeof(RpRetailShopYyyymm), a[0], a[2],
                "strftime('%Y', m.bill_date) as yyyy, strftime('%m', m.bill_date) as mm, strftime('%Y%m', m.bill_date) as yyyymm",
                "strftime('%Y%m', m.bill_date)");
            // 零售数据接口：每张零售单一行，实收按现金与刷卡分开
            Scripts["DIRetail.select"] = (db, a) => db.Fill(new DIRetailList(), typeof(DIRetail),
                "select m.bill_no, m.bill_date, m.created_time,"
                + " (select coalesce(sum(c.fact_amount), 0) from retail_cash_detail c where c.ref_bill_id = m.bill_id and c.pay_type_id = '现金') as cash_amt,"
                + " (select coalesce(sum(c.fact_amount), 0) from retail_cash_detail c where c.ref_bill_id = m.bill_id and c.pay_type_id <> '现金') as card_amt "
                + RetailBills + Where(a[0]) + " order by m.bill_date");
        }

        private static string Where(object where)
        {
            string w = where as string;
            return string.IsNullOrEmpty(w) || w.Trim().Length == 0 ? "" : " and (" + w + ")";
        }

        /// <summary>
        /// 按店铺（合计时不分店铺）和 key 汇总零售单的数量、金额、吊牌金额
        /// </summary>
        private static IList RetailStat(Db db, Type type, object isTotal, object where, string key, string groupBy)
        {
            bool total = "1".Equals(isTotal);
            string sql = "select " + (total ? "'合计'" : "w.warehouse_name") + " as warehouse_name, " + key + ","
                + " sum(m.qty * -coalesce(m.io_mode, -1)) as qty, sum(m.amount * -coalesce(m.io_mode, -1)) as amt,"
                + " sum(coalesce(m.tag_amt, 0) * -coalesce(m.io_mode, -1)) as tag_amt,"
                + " min(date(m.bill_date)) as start_date, max(date(m.bill_date)) as end_date "
                + RetailBills + Where(where) + " group by " + (total ? "" : "w.warehouse_name, ") + groupBy
                + " order by " + groupBy;
            return db.Fill((IList)Activator.CreateInstance(type.Assembly.GetType(type.FullName + "List")), type, sql);
        }
    }

    public partial class Requests
    {
        /// <summary>
        /// 这一部分的请求；不是时返回 false，交给通用处理
        /// </summary>
        private bool HandleRetail(Request request, Session session, out object result)
        {
            result = null;
            if (request is RetailCashDetailQueryRequest)
            {
                // 零售收银明细：按单号、日期、收银员、店铺、客户
                RetailCashDetailQueryRequest q = (RetailCashDetailQueryRequest)request;
                List<object> args = new List<object>();
                string where = "i.io_type_flag in ('RO', 'RR')"
                    + Cond("i.bill_no like '%' || @a{0} || '%'", q.BillNo, args)
                    + Cond("i.bill_date >= @a{0}", q.BillDate1, args)
                    + Cond("i.bill_date <= @a{0} || ' 23:59:59'", q.BillDate2, args)
                    + Cond("i.emp_id = @a{0}", q.EmpId, args)
                    + Cond("i.warehouse_id = @a{0}", q.WarehouseId, args)
                    + Cond("i.customer_id = @a{0}", q.CustomerId, args);
                result = CashLines(where + " order by i.bill_date, c.cash_time", args.ToArray());
                return true;
            }
            if (request is RetailCashStatEverydayQueryRequest)
            {
                // 零售收银统计：每日、店铺、收银人、收银方式；退货（RR）的收款记负数，如日结
                RetailCashStatEverydayQueryRequest q = (RetailCashStatEverydayQueryRequest)request;
                List<object> args = new List<object>();
                string where = Cond("date(i.bill_date) >= @a{0}", q.BeginDate, args) + Cond("date(i.bill_date) <= @a{0}", q.EndDate, args)
                    + Cond("i.emp_id = @a{0}", q.EmpId, args);
                if (q.WarehouseIdList != null && q.WarehouseIdList.Count > 0)
                {
                    List<string> ins = new List<string>();
                    foreach (string id in q.WarehouseIdList) { ins.Add("@a" + args.Count); args.Add(id); }
                    where += " and i.warehouse_id in (" + string.Join(", ", ins.ToArray()) + ")";
                }
                result = db.Fill(new RetailCashStatEverydayQueryList(), typeof(RetailCashStatEverydayQuery),
                    "select date(i.bill_date) as date, w.warehouse_name, e.emp_name, c.cash_by, c.pay_type_id,"
                    + " count(distinct i.bill_id) as qty, sum(c.fact_amount * " + Sign.Replace("sto_io.", "i.") + ") as amount, min(date(i.bill_date)) as begin_date, max(date(i.bill_date)) as end_date"
                    + " from retail_cash_detail c join sto_io i on i.bill_id = c.ref_bill_id join pub_warehouse w on w.warehouse_id = i.warehouse_id"
                    + " left join pub_employee e on e.emp_id = i.emp_id where i.io_type_flag in ('RO', 'RR')" + where
                    + " group by date(i.bill_date), w.warehouse_name, e.emp_name, c.cash_by, c.pay_type_id order by 1, 2", args.ToArray());
                return true;
            }
            GoodsPriceRequest price = request as GoodsPriceRequest;
            if (price != null && price.ActionMode == GoodsPriceRequest.ActionType.GetRetailPricePack)
            {
                // 收银台的零售价：商品零售价与当日、该店铺在用的（已审核、未停用）零售促销
                PricePack pack = new PricePack();
                Goods goods = (Goods)proxy.First("GoodsDO", "g.goods_id = @a0", price.GoodsId);
                if (goods == null) return true;
                Store.Set(pack, "goods", goods);
                Store.Set(pack, "org_price", goods.RetailPriceOfP != 0 ? goods.RetailPriceOfP : goods.HangPrice);
                Store.Set(pack, "retail_promotion_query_list", db.Fill(new RetailPromotionQueryList(), typeof(RetailPromotionQuery),
                    "select o.promotion_type_id, t.promotion_type_name, o.vip_type_id, o.is_integral, d.spe_price_type_id as spe_price_type,"
                    + " d.spe_price as price, d.cute_rate, d.pur_radix from retail_spe_promotion o"
                    + " join retail_spe_promotion_detail d on d.bill_id = o.bill_id"
                    + " left join retail_promotion_type t on t.promotion_type_id = o.promotion_type_id"
                    + " join pub_goods g on g.goods_id = @a0"
                    + " where o.status_flag = 'OP' and coalesce(o.is_stop, 0) = 0 and date(o.begin_date) <= date(@a2) and date(o.end_date) >= date(@a2)"
                    + " and o.bill_id in (select bill_id from retail_promotion_warehouse where warehouse_id = @a1)"
                    + " and ((o.range_id = '1' and d.goods_id = g.goods_id) or (o.range_id = '2' and d.goods_type_id = g.goods_type_id)"
                    + " or (o.range_id = '3' and d.brand_id = g.brand_id))",
                    price.GoodsId, price.ShopId, price.RetailBillDate.ToString("yyyy-MM-dd")));
                result = pack;
                return true;
            }
            StockQueryRequest summary = request as StockQueryRequest;
            if (summary != null && summary.ActionMode == StockQueryRequest.ActionType.进销存查询_店铺)
            {
                result = ShopSummary(summary);
                return true;
            }
            StoIoRequest io = request as StoIoRequest;
            if (io != null && io.ActionMode == StoIoRequest.ActionType.GetByBillNo)
            {
                // 补扣库存：未扣库存（没有出库明细）的零售单及其商品明细；其他单号不是这里的
                StoIo bill = store.LoadBy(typeof(StoIo), "bill_no", io.BillNo) as StoIo;
                if (bill == null || (bill.IoTypeFlag != "RO" && bill.IoTypeFlag != "RR")) return false;
                if (store.Count(typeof(StoIoDetail), "bill_id = @a0", bill.BillId) == 0)
                {
                    DataPack pack = new DataPack();
                    pack["stoio"] = bill;
                    pack["gsdetail"] = store.List(typeof(RetailGsDetail), "bill_id = @a0", null, 0, 0, bill.BillId);
                    result = pack;
                }
                return true;
            }
            ApplyDeliverGoodsQueryRequest applyQuery = request as ApplyDeliverGoodsQueryRequest;
            if (applyQuery != null)
            {
                // 店铺申请调货单：按单号、单据日期、店铺、状态
                List<object> args = new List<object>();
                string where = "1 = 1" + Cond("a.bill_no like '%' || @a{0} || '%'", applyQuery.BillNo, args)
                    + Cond("date(a.bill_date) >= @a{0}", applyQuery.BillDate1, args) + Cond("date(a.bill_date) <= @a{0}", applyQuery.BillDate2, args)
                    + Cond("a.warehouse_id = @a{0}", applyQuery.WarehouseId, args) + Cond("a.bill_state_flag = @a{0}", applyQuery.StateFlag, args);
                result = proxy.Select("ApplyDeliverGoodsDO", where + " order by a.bill_date desc, a.bill_no desc", args.ToArray());
                return true;
            }
            ApplyDeliverGoodsRequest apply = request as ApplyDeliverGoodsRequest;
            if (apply != null && apply.ActionMode == ApplyDeliverGoodsRequest.ActionType.Get)
            {
                // 申请调货单连同明细；已调出数量为引用该明细的未作废调出单明细的数量
                ApplyDeliverGoodsVO vo = store.Load(typeof(ApplyDeliverGoodsVO), apply.PkId) as ApplyDeliverGoodsVO;
                foreach (ApplyDeliverGoodsDetail d in vo == null ? new ApplyDeliverGoodsDetailList() : vo.ApplyDeliverGoodsDetailList)
                    d.DeliverQty = Convert.ToDouble(db.Scalar("select coalesce(sum(d.qty), 0) from sto_io_detail d join sto_io m on m.bill_id = d.bill_id"
                        + " where d.ref_detail_id = @a0 and m.io_type_flag = 'MO' and coalesce(m.bill_state_flag, '') <> 'CC'", d.DetailId));
                result = vo;
                return true;
            }
            RetailRequest retail = request as RetailRequest;
            if (retail != null && retail.Action == RetailRequest.ActionType.GetQtyByGoodsIdList)
            {
                // 补扣库存保存前店铺的可出库存：库存减去在途调出
                StockList stocks = ShopStock(retail.ShopId, retail.GoodsIdList);
                foreach (Stock s in stocks) s.SupplyQty = s.Qty - s.OutRouteQty;
                result = stocks;
                return true;
            }
            if (retail != null && retail.Action == RetailRequest.ActionType.Dispatch)
            {
                // 补扣库存：零售单的出库明细存下，店铺库存按单据方向扣减（零售 io_mode -1），单据同扣库存保存的一样为已审核
                StoIoVO vo = retail.StoIoVO;
                ResultValue done = new ResultValue();
                if (store.Count(typeof(StoIoDetail), "bill_id = @a0", vo.BillId) > 0)
                {
                    done.Message = "该零售单已扣库存。";
                    result = done;
                    return true;
                }
                foreach (StoIoDetail d in vo.DetailList)
                {
                    d.BillId = vo.BillId;
                    store.Save(d, session.EmpId);
                    store.AddStock(vo.CompanyId, vo.WarehouseId, d.GoodsId, d.Color, d.SizeValue, d.Qty * (vo.IoMode == 0 ? -1 : vo.IoMode), d.Price);
                }
                store.SetState(typeof(StoIo), vo.BillId, "OP", session.EmpId);
                done.IsSuccess = true;
                done.Obj = store.Load(typeof(StoIoVO), vo.BillId);
                result = done;
                return true;
            }
            if (io != null && io.ActionMode == StoIoRequest.ActionType.Get)
            {
                // 零售单连同收银明细
                StoIoVO vo = store.Load(typeof(StoIoVO), io.PkId) as StoIoVO;
                if (vo == null || (vo.IoTypeFlag != "RO" && vo.IoTypeFlag != "RR")) return false;
                vo.retailCashDetailList = CashLines("c.ref_bill_id = @a0 order by c.cash_time", vo.BillId);
                // 单头的店铺、营业员，明细的商品编号、名称
                Dictionary<string, object> names = db.Row("select w.warehouse_no, w.warehouse_name, e.emp_no, e.emp_name from pub_warehouse w"
                    + " left join pub_employee e on e.emp_id = @a1 where w.warehouse_id = @a0", vo.WarehouseId, vo.EmpId) ?? new Dictionary<string, object>();
                foreach (KeyValuePair<string, object> n in names)
                    Store.Set(vo, n.Key + "_of_" + n.Key.Substring(0, n.Key.IndexOf('_')), n.Value);
                foreach (IList lines in new IList[] { vo.retaildetaillist, vo.DetailList, vo.gsDetailList })
                {
                    foreach (object line in lines)
                    {
                        Dictionary<string, object> g = db.Row("select goods_no, goods_name from pub_goods where goods_id = @a0", Store.Get(line, "goods_id"));
                        if (g == null) continue;
                        foreach (string of in new string[] { "_of_g", "_of_goods" })
                        {
                            Store.Set(line, "goods_no" + of, g["goods_no"]);
                            Store.Set(line, "goods_name" + of, g["goods_name"]);
                        }
                    }
                }
                result = vo;
                return true;
            }
            RetailCashRequest cash = request as RetailCashRequest;
            if (cash != null && cash.ActionMode == RetailCashRequest.ActionType.Update)
            {
                // 收银明细整体替换
                string billId = cash.StoIoVO.BillId;
                db.Execute("delete from retail_cash_detail where ref_bill_id = @a0", billId);
                foreach (RetailCashDetail d in cash.StoIoVO.retailCashDetailList)
                {
                    d.RefBillId = billId;
                    store.Save(d, session.EmpId);
                }
                StoIoRequest get = new StoIoRequest();
                get.ActionMode = StoIoRequest.ActionType.Get;
                get.PkId = billId;
                return HandleRetail(get, session, out result);
            }
            PubCodeSelectRequest codes = request as PubCodeSelectRequest;
            if (codes != null)
            {
                // 系统代码：Type 为带引号的类别列表，如 'ZJ','CT'
                List<object> args = new List<object>();
                List<string> ins = new List<string>();
                foreach (string t in (codes.Type ?? "").Split(','))
                {
                    ins.Add("@a" + args.Count);
                    args.Add(t.Trim().Trim('\''));
                }
                result = store.List(typeof(PubCode), "type in (" + string.Join(", ", ins.ToArray()) + ")", "type, code", 0, 0, args.ToArray());
                return true;
            }
            RetailDepositRequest deposit = request as RetailDepositRequest;
            if (deposit != null)
            {
                string id = deposit.BillId;
                if (deposit.ActionMode == RetailDepositRequest.ActionType.Save) id = store.Save(deposit.VO, session.EmpId);
                // 已用金额：零售单中以此定金收银（定金）的金额
                db.Execute("update retail_deposit set matched_amount = (select coalesce(sum(fact_amount), 0) from retail_cash_detail"
                    + " where src_bill_id = @a0 and pay_type_id = '定金') where bill_id = @a0", id);
                result = store.Load(typeof(RetailDepositVO), id);
                return true;
            }
            RetailSpePromotionRequest pro = request as RetailSpePromotionRequest;
            if (pro != null)
            {
                switch (pro.ActinMode)
                {
                    case RetailSpePromotionRequest.ActionType.Load:
                    case RetailSpePromotionRequest.ActionType.GetCombox:
                    case RetailSpePromotionRequest.ActionType.GetRelativeData:
                        DataPack pack = new DataPack();
                        pack["RetailPromotionTypeList"] = store.List(typeof(RetailPromotionType), null, "priority", 0, 0);
                        pack["RetailPromotionRangeList"] = store.List(typeof(RetailPromotionRange), null, "range_id", 0, 0);
                        pack["RetailSpePriceTypeList"] = store.List(typeof(RetailSpePriceType), null, null, 0, 0);
                        pack["RetailPromotionVipTypeList"] = proxy.Select("VipTypeDO", "1 = 1");
                        result = pack;
                        return true;
                    case RetailSpePromotionRequest.ActionType.Save:
                        // 修改、审核过的促销单记修改人的名字，如弃审时界面写的
                        RetailSpePromotion saving = pro.RetailSpePromotionVO.RetailSpePromotion;
                        if (store.Load(typeof(RetailSpePromotion), saving.BillId) != null) saving.UpdatedBy = store.EmpName(session.EmpId);
                        result = store.Load(typeof(RetailSpePromotionVO), store.Save(pro.RetailSpePromotionVO, session.EmpId));
                        return true;
                    case RetailSpePromotionRequest.ActionType.ValidateDataDuplicate:
                    case RetailSpePromotionRequest.ActionType.CheckRangeData:
                    case RetailSpePromotionRequest.ActionType.GetValidPromotion:
                        result = Overlapping(pro.RetailSpePromotionVO);
                        return true;
                    default:
                        result = store.Load(typeof(RetailSpePromotionVO), pro.BillId);
                        return true;
                }
            }
            if (request is GARTEDOR.RPC.SELECTDATA.WarehouseTreeRequest)
            {
                // 促销单选店铺的树：部门及其下的仓库（未归部门的仓库放在第一个部门下）
                DataPackHash hash = new DataPackHash();
                hash["DEPT_LIST"] = proxy.Select("DeptDO", "1 = 1 order by d.dept_id");
                hash["WAREHOUSE_LIST"] = db.Fill(new WarehouseList(), typeof(Warehouse), "select w.*, coalesce(w.parent_id,"
                    + " (select min(dept_id) from pub_dept)) as parent_id from pub_warehouse w where coalesce(w.is_stop, 0) = 0 order by w.warehouse_no");
                result = hash;
                return true;
            }
            RetailSpePromotionQueryRequest proQuery = request as RetailSpePromotionQueryRequest;
            if (proQuery != null)
            {
                List<object> args = new List<object>();
                string where = PromotionWhere("o.", proQuery.BillNo, proQuery.BeginDate, proQuery.EndDate, args)
                    + Cond("o.created_by = @a{0}", proQuery.CreatedBy, args) + Cond("o.promotion_type_id = @a{0}", proQuery.PromotionTypeId, args)
                    + Cond("o.range_id = @a{0}", proQuery.ProRange, args) + Cond("o.status_flag = @a{0}", proQuery.BillStatusFlag, args)
                    + (proQuery.IsNotSelectCC ? " and coalesce(o.status_flag, '') <> 'CC'" : "");
                RetailSpePromotionList list = (RetailSpePromotionList)proxy.Select("RetailSpePromotionDO", where + " order by o.bill_date desc", args.ToArray());
                foreach (RetailSpePromotion p in list)
                    p.StateNameOfO = p.StatusFlag == "OP" ? "已审核" : p.StatusFlag == "CC" ? "已作废" : "未审核";
                result = list;
                return true;
            }
            RetailMultiplesIntegralQueryRequest mulQuery = request as RetailMultiplesIntegralQueryRequest;
            if (mulQuery != null)
            {
                // 积分翻倍：日期范围相交的，停用的只在要求时列出
                List<object> args = new List<object>();
                string where = PromotionWhere("", mulQuery.BillNo, mulQuery.BeginDate, mulQuery.EndDate, args)
                    + Cond("status_flag = @a{0}", mulQuery.StatusFlag, args) + (mulQuery.IsStop ? "" : " and coalesce(is_stop, 0) = 0");
                result = store.List(typeof(RetailMultiplesIntegral), where, "begin_date desc", 0, 0, args.ToArray());
                return true;
            }
            RetailMultiplesIntegralRequest mul = request as RetailMultiplesIntegralRequest;
            if (mul != null)
            {
                // 积分翻倍：主表与明细、店铺明细（pk_id 相连）
                string id = mul.PKId;
                if (mul.ActionMode == RetailMultiplesIntegralRequest.ActionType.Save)
                {
                    // 新单的单号 "-" 由编号规则给出
                    if (mul.Master.BillNo == "-") mul.Master.BillNo = null;
                    id = store.Save(mul.Master, session.EmpId);
                    foreach (IList lines in new IList[] { mul.DetailList, mul.ShopDetailList })
                    {
                        if (lines == null) continue;
                        db.Execute("delete from " + store.Table(lines.GetType().BaseType.GetGenericArguments()[0]) + " where pk_id = @a0", id);
                        foreach (object line in lines)
                        {
                            Store.Set(line, "pk_id", id);
                            store.Save(line, session.EmpId);
                        }
                    }
                }
                RetailMultiplesIntegral bill = store.Load(typeof(RetailMultiplesIntegral), id) as RetailMultiplesIntegral;
                if (bill != null)
                {
                    bill.DetailList = (RetailMulIntegralDetList)store.List(typeof(RetailMulIntegralDet), "pk_id = @a0", null, 0, 0, id);
                    bill.ShopDetailList = (RetailMulIntegralShopDetList)store.List(typeof(RetailMulIntegralShopDet), "pk_id = @a0", null, 0, 0, id);
                }
                result = bill;
                return true;
            }
            return false;
        }

        /// <summary>
        /// 店铺业务汇总：期间内各类出入库单的数量（按单据类型），期末为现在的库存减去期末以后的进出，期初为期末减去期间内的进出
        /// </summary>
        private StockQueryList ShopSummary(StockQueryRequest q)
        {
            string begin = DateTime.Parse(q.StartDate).ToString("yyyy-MM-dd");
            string next = DateTime.Parse(q.EndDate).AddDays(1).ToString("yyyy-MM-dd");
            string keys = (q.WarehouseDetail == 1 ? "w.warehouse_id, w.warehouse_name" : "'' as warehouse_id, '全部店铺' as warehouse_name")
                + (q.GoodsDetail == 1 ? ", g.goods_id, g.goods_no, g.goods_name, g.hang_price" : ", '' as goods_id, '' as goods_no, '' as goods_name, 0 as hang_price");
            string group = (q.WarehouseDetail == 1 ? "w.warehouse_id, w.warehouse_name" : "1") + (q.GoodsDetail == 1 ? ", g.goods_id, g.goods_no, g.goods_name, g.hang_price" : "");
            List<object> args = new List<object> { begin, next };
            string where = " where w.warehouse_type = 'S'" + Cond("w.warehouse_id = @a{0}", q.WarehouseId, args) + Cond("g.goods_no like @a{0} || '%'", q.GoodsNo, args);
            string types = "";
            foreach (string t in new string[] { "PI", "PR", "OO", "OI", "MO", "MI", "RO", "RR", "BP", "JI", "JF" })
                types += string.Format(", sum(case when x.io_type_flag = '{0}' and x.bill_date >= @a0 and x.bill_date < @a1 then x.qty else 0 end) as {1}_qty", t, t.ToLowerInvariant());
            // 盘盈盘亏单（CP）的明细带符号：盘盈为正的行，盘亏为负的行
            types += ", sum(case when x.io_type_flag = 'CP' and x.bill_date >= @a0 and x.bill_date < @a1 and x.qty > 0 then x.qty else 0 end) as cp_qty"
                + ", sum(case when x.io_type_flag = 'CP' and x.bill_date >= @a0 and x.bill_date < @a1 and x.qty < 0 then -x.qty else 0 end) as cl_qty";
            // x：各仓库各商品的库存（io_type_flag 为空）与各张单的明细（qty 为正，io_mode 为方向）
            string sql = "select " + keys + types + ","
                + " sum(case when x.io_type_flag is null then x.qty when x.bill_date >= @a1 then -x.qty * x.io_mode else 0 end) as qm_qty,"
                + " sum(case when x.io_type_flag is null then x.qty when x.bill_date >= @a0 then -x.qty * x.io_mode else 0 end) as qc_qty"
                + " from (select warehouse_id, goods_id, null as io_type_flag, null as bill_date, 0 as io_mode, qty from stock"
                + " union all select m.warehouse_id, d.goods_id, m.io_type_flag, m.bill_date, coalesce(m.io_mode, 1), d.qty"
                + " from sto_io m join sto_io_detail d on d.bill_id = m.bill_id where coalesce(m.bill_state_flag, '') <> 'CC') x"
                + " join pub_warehouse w on w.warehouse_id = x.warehouse_id join pub_goods g on g.goods_id = x.goods_id"
                + where + " group by " + group + " order by " + group;
            return (StockQueryList)db.Fill(new StockQueryList(), typeof(StockQuery), sql, args.ToArray());
        }

        /// <summary>
        /// 与促销单的明细冲突的其他未作废促销单明细：同一促销方式、同一商品（类型、品牌）、日期相交
        /// </summary>
        private RetailSpePromotionDetailList Overlapping(RetailSpePromotionVO vo)
        {
            RetailSpePromotionDetailList found = new RetailSpePromotionDetailList();
            if (vo == null) return found;
            foreach (RetailSpePromotionDetail d in vo.DetailList)
            {
                foreach (RetailSpePromotionDetail other in store.List(typeof(RetailSpePromotionDetail),
                    "bill_id <> @a0 and bill_id in (select bill_id from retail_spe_promotion where coalesce(status_flag, '') <> 'CC'"
                    + " and promotion_type_id = @a1 and range_id = @a2 and begin_date <= @a3 and end_date >= @a4)"
                    + " and coalesce(goods_id, '') = @a5 and coalesce(goods_type_id, '') = @a6 and coalesce(brand_id, '') = @a7", null, 0, 0,
                    vo.BillId, vo.PromotionTypeId, vo.RangeId, vo.EndDate, vo.BeginDate, d.GoodsId ?? "", d.GoodsTypeId ?? "", d.BrandId ?? ""))
                {
                    Dictionary<string, object> m = db.Row("select bill_no, begin_date, end_date from retail_spe_promotion where bill_id = @a0", other.BillId);
                    other.BillNoOfP = (string)m["bill_no"];
                    other.BeginDateOfP = Convert.ToDateTime(m["begin_date"]);
                    other.EndDateOfP = Convert.ToDateTime(m["end_date"]);
                    found.Add(other);
                }
            }
            return found;
        }

        /// <summary>
        /// 零售单的收银明细（连单据、店铺、营业员），日期另有文字列
        /// </summary>
        private RetailCashDetailList CashLines(string where, params object[] args)
        {
            RetailCashDetailList list = (RetailCashDetailList)proxy.Select("RetailCashDetailDO", where, args);
            foreach (RetailCashDetail d in list)
            {
                d.BillDateOfIText = d.BillDateOfI;
                d.CashTimeText = d.CashTime.ToString("yyyy-MM-dd HH:mm:ss");
            }
            return list;
        }

        /// <summary>
        /// 促销单的查询条件：单号包含，有效日期与 begin～end 相交（alias 为表别名加点或空）
        /// </summary>
        private static string PromotionWhere(string alias, string billNo, string begin, string end, List<object> args)
        {
            return "1 = 1" + Cond(alias + "bill_no like '%' || @a{0} || '%'", billNo, args)
                + Cond("date(" + alias + "end_date) >= @a{0}", begin, args) + Cond("date(" + alias + "begin_date) <= @a{0}", end, args);
        }

        /// <summary>
        /// 值不为空时的条件 " and ..."（{0} 为参数序号）
        /// </summary>
        private static string Cond(string format, string value, List<object> args)
        {
            if (string.IsNullOrEmpty(value)) return "";
            args.Add(value);
            return " and " + string.Format(format, args.Count - 1);
        }
    }
}
