// Stand-in for the application server (stubs/AppServer): the requests of wholesale and receivables (GARTEDOR.WholesaleUI, GARTEDOR.Report's receivables report).
// Quotes change state and answer the quote read back; a sale out (SO) or sales return (SR) lowers or raises the stock on
// audit and makes the customer's receivable (a return's is negative); receivables made by hand (其他立账, type OR) are saved
// with the state the screen set; receipts (Received) are saved as they come; a settlement (ReceiveMatch) on audit adds its
// amounts to the receivables' and receipts' matched amounts; the lists (quotes, receivables, receipts, settlements) and the
// tracking report read the bills with their customers' and states' names.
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
        private static void WholesaleTables(Dictionary<string, DoTable> tables)
        {
            tables["SaleQuoteDO"] = new DoTable("sale_quote", "s",
                "c", "customer", "c.customer_id = s.customer_id",
                "e", "pub_employee", "e.emp_id = s.quoter");
            tables["SaleQuoteDetailDO"] = new DoTable("sale_quote_detail", "d",
                "g", "pub_goods", "g.goods_id = d.goods_id");
            tables["ReceivableDO"] = new DoTable("receivable", "r",
                "c", "customer", "c.customer_id = r.customer_id",
                "i", "sto_io", "i.bill_id = r.sto_bill_id",
                "b", "receivable_bill_type", "b.biz_bill_type_flag = r.biz_bill_type_flag",
                "ps", "payable_state", "ps.state_flag = r.state_flag");
            tables["ReceivedDO"] = new DoTable("received", "r",
                "c", "customer", "c.customer_id = r.customer_id");
            // 退货前查仓库是否在盘点（库存部分登记时以它为准）
            tables["StoCheckDO"] = new DoTable("sto_check", "m");
            tables["ReceiveMatchDO"] = new DoTable("receive_match", "r",
                "c", "customer", "c.customer_id = r.customer_id",
                "e", "pub_employee", "e.emp_id = r.applicant");
        }
    }

    public partial class Requests
    {
        /// <summary>
        /// 批发的出入库类型：销售发货、加盟发货、销售退货
        /// </summary>
        private static readonly string[] SaleIoTypes = { "SO", "JO", "SR" };

        /// <summary>
        /// 这一部分的请求；不是时返回 false，交给通用处理
        /// </summary>
        private bool HandleWholesale(Request request, Session session, out object result)
        {
            result = null;
            if (request is SaleQuoteRequest) return SaleQuote((SaleQuoteRequest)request, session, out result);
            SaleQuoteQueryRequest quotes = request as SaleQuoteQueryRequest;
            if (quotes != null && quotes.QueryAction == SaleQuoteQueryRequest.AcionMode.Query)
            {
                result = SaleQuoteList(quotes);
                return true;
            }
            if (request is StoIoRequest) return SaleOut((StoIoRequest)request, session, out result);
            StoIoQueryRequest query = request as StoIoQueryRequest;
            if (query != null && (query.OrderType == "All_1" || Array.IndexOf(SaleIoTypes, query.IoTypeFlag) >= 0))
            {
                result = SaleOutList(query);
                return true;
            }
            if (request is ReceivableRequest) return Receivable((ReceivableRequest)request, session, out result);
            if (request is ReceivableQueryRequest)
            {
                result = ReceivableList((ReceivableQueryRequest)request);
                return true;
            }
            if (request is ReceivedRequest) return Received((ReceivedRequest)request, session, out result);
            if (request is ReceivedQueryRequest)
            {
                result = ReceivedList((ReceivedQueryRequest)request);
                return true;
            }
            if (request is ReceiveMatchRequest) return Match((ReceiveMatchRequest)request, session, out result);
            if (request is ReceivableAlterQueryRequest) return Tracking((ReceivableAlterQueryRequest)request, out result);
            GoodsPriceRequest price = request as GoodsPriceRequest;
            if (price != null && price.ActionMode == GoodsPriceRequest.ActionType.GetCustomerGoodsPrice)
            {
                result = CustomerPrice(price.CustomerId, price.GoodsId);
                return true;
            }
            if (price != null && price.ActionMode == GoodsPriceRequest.ActionType.GetCusQuoGoodsPrice)
            {
                DataPack prices = new DataPack();
                foreach (SaleQuoteDetail d in price.SaleQuoteVO.SaleQuoteDetailList)
                    if (!string.IsNullOrEmpty(d.GoodsId)) prices[d.GoodsId] = CustomerPrice(price.SaleQuoteVO.SaleQuote.CustomerId, d.GoodsId);
                result = prices;
                return true;
            }
            // 批发单据按编号取客户（基础资料部分没有回答时）
            CustomerRequest customer = request as CustomerRequest;
            if (customer != null && customer.ActionMode == CustomerRequest.ActionType.GetByNo)
            {
                Customer master = (Customer)proxy.First("CustomerDO", "c.customer_no = @a0", customer.PkId);
                result = master == null ? null : new CustomerVO { Master = master };
                return true;
            }
            return false;
        }

        /// <summary>
        /// 单据状态名：未审核、已审核、已作废
        /// </summary>
        private static string StateName(string column)
        {
            return "case " + column + " when 'NA' then '未审核' when 'OP' then '已审核' when 'CC' then '已作废' else " + column + " end";
        }

        #region 批发报价单

        private bool SaleQuote(SaleQuoteRequest r, Session session, out object result)
        {
            result = null;
            if (r.ActionMode == SaleQuoteRequest.ActionType.Insert || r.ActionMode == SaleQuoteRequest.ActionType.Update)
            {
                // 保存后返回的报价单带列表的日期文字和状态名：列表加入的这一行与查询出的一样
                SaleQuoteVO vo = (SaleQuoteVO)store.Load(typeof(SaleQuoteVO), store.Save(r.SaleQuoteVO, session.EmpId));
                vo.SaleQuote = (SaleQuote)Quotes("s.bill_id = @a0", vo.SaleQuote.BillId)[0];
                result = vo;
                return true;
            }
            string flag = r.ActionMode == SaleQuoteRequest.ActionType.Audit ? "OP" : r.ActionMode == SaleQuoteRequest.ActionType.UnAudit ? "NA"
                : r.ActionMode == SaleQuoteRequest.ActionType.Cancel ? "CC" : null;
            if (flag != null && r.SaleQuote != null)
                store.SetState(typeof(SaleQuote), r.SaleQuote.BillId, flag, session.EmpId);
            else if (r.ActionMode != SaleQuoteRequest.ActionType.Get) return false;
            // 审核、弃审、作废后和取单时返回整张报价单，单头如列表带日期文字和状态名
            SaleQuoteVO got = (SaleQuoteVO)store.Load(typeof(SaleQuoteVO), flag != null ? r.SaleQuote.BillId : r.PkId);
            if (got != null) got.SaleQuote = (SaleQuote)Quotes("s.bill_id = @a0", got.SaleQuote.BillId)[0];
            result = got;
            return true;
        }

        /// <summary>
        /// 报价单列表：按查询条件
        /// </summary>
        private SaleQuoteList SaleQuoteList(SaleQuoteQueryRequest q)
        {
            List<string> conds = new List<string> { "1 = 1" };
            List<object> args = new List<object>();
            Where(conds, args, "s.bill_no like '%' || @a || '%'", q.BillNo);
            Where(conds, args, "s.customer_id = @a", q.CustomerId);
            Where(conds, args, "s.quoter = @a", q.Quoter);
            Where(conds, args, "s.audited_by = @a", q.AuditedBy);
            Where(conds, args, "s.bill_state_flag = @a", q.StateFlag);
            Where(conds, args, "date(s.bill_date) >= date(@a)", q.BillDate0);
            Where(conds, args, "date(s.bill_date) <= date(@a)", q.BillDate1);
            Where(conds, args, "coalesce(s.bill_state_flag, '') <> @a", q.strCC);
            return Quotes(string.Join(" and ", conds.ToArray()) + " order by s.bill_date, s.bill_no", args.ToArray());
        }

        /// <summary>
        /// 报价单（别名 s）：带客户、业务员、状态名和日期文字；是否有效为已审核且今天在有效期内
        /// </summary>
        private SaleQuoteList Quotes(string where, params object[] args)
        {
            string sql = "select s.*, c.customer_no as customer_no_of_c, c.customer_name as customer_name_of_c, e.emp_name as emp_name_of_e,"
                + " " + StateName("s.bill_state_flag") + " as state_name_of_o,"
                + " strftime('%Y-%m-%d', s.bill_date) as bill_date_text, strftime('%Y-%m-%d', s.begin_date) as begin_date_text,"
                + " strftime('%Y-%m-%d', s.expires_date) as expires_date_text,"
                + " case when s.bill_state_flag = 'OP' and date('now', 'localtime') between date(s.begin_date) and date(s.expires_date) then 1 else 0 end as is_efficiency"
                + " from sale_quote s left join customer c on c.customer_id = s.customer_id left join pub_employee e on e.emp_id = s.quoter"
                + " where " + where;
            return (SaleQuoteList)db.Fill(new SaleQuoteList(), typeof(SaleQuote), sql, args);
        }

        /// <summary>
        /// 客户的批发价：今天有效的批发特价表特价优先（客户的客户类型的先于全部客户类型的），否则客户价格类型（没有时为批发价 PT03）下该商品的价格
        /// </summary>
        private double CustomerPrice(string customerId, string goodsId)
        {
            object p = db.Scalar("select s.spe_price from whole_sale_spe_price s where s.goods_id = @a1 and date(s.begin_date) <= date(@a2) and date(s.end_date) >= date(@a2)"
                + " and coalesce(s.customer_type_id, '') in ('', (select coalesce(customer_type_id, '') from customer where customer_id = @a0))"
                + " order by coalesce(s.customer_type_id, '') desc limit 1", customerId, goodsId, DateTime.Today) ?? db.Scalar("select p.price from goods_price p where p.goods_id = @a1 and p.price_type_id ="
                + " coalesce((select nullif(price_type_id, '') from customer where customer_id = @a0), 'PT03')", customerId, goodsId);
            return p == null ? 0 : Convert.ToDouble(p);
        }

        #endregion

        #region 销售发货、退货

        private bool SaleOut(StoIoRequest r, Session session, out object result)
        {
            result = null;
            if (r.ActionMode == StoIoRequest.ActionType.GetStateList)
            {
                result = store.List(typeof(StoBillState), null, "rowid", 0, 0);
                return true;
            }
            StoIoVO vo = r.VO ?? (string.IsNullOrEmpty(r.PkId) ? null : (StoIoVO)store.Load(typeof(StoIoVO), r.PkId));
            if (vo == null || Array.IndexOf(SaleIoTypes, vo.IoTypeFlag) < 0) return false;
            // 新单据属于登录的公司，没有经办人时为登录的员工
            if (string.IsNullOrEmpty(vo.CompanyId)) vo.CompanyId = session.ComId;
            if (string.IsNullOrEmpty(vo.EmpId)) vo.EmpId = session.EmpId;
            switch (r.ActionMode)
            {
                case StoIoRequest.ActionType.Get:
                case StoIoRequest.ActionType.GetAndLock:
                    result = Named(vo);
                    return true;
                case StoIoRequest.ActionType.Insert:
                    result = Named((StoIoVO)store.Load(typeof(StoIoVO), store.Save(vo, session.EmpId)));
                    return true;
                case StoIoRequest.ActionType.Update:
                    result = Named((StoIoVO)store.Load(typeof(StoIoVO), store.Save(vo, session.EmpId))).StoIo;
                    return true;
                case StoIoRequest.ActionType.Audit:
                    Post(vo, 1, session);
                    result = store.SetState(typeof(StoIo), vo.BillId, "OP", session.EmpId);
                    return true;
                case StoIoRequest.ActionType.CheckIsCanAntiAudit:
                    ResultValue can = new ResultValue();
                    can.Message = AntiAuditRefusal(vo);
                    can.IsSuccess = can.Message == null;
                    result = can;
                    return true;
                case StoIoRequest.ActionType.UnAudit:
                    string refusal = AntiAuditRefusal(vo);
                    if (refusal != null) throw new ApplicationException(refusal);
                    Post(vo, -1, session);
                    result = store.SetState(typeof(StoIo), vo.BillId, "NA", session.EmpId);
                    return true;
                case StoIoRequest.ActionType.Return:
                    // 退货单随即审核：库存加回、负数应收；原发货单记下已退数量
                    vo.IoTypeFlag = "SR";
                    StoIoVO saved = (StoIoVO)store.Load(typeof(StoIoVO), store.Save(vo, session.EmpId));
                    Post(saved, 1, session);
                    store.SetState(typeof(StoIo), saved.BillId, "OP", session.EmpId);
                    double qty = 0;
                    foreach (StoIoDetail d in saved.DetailList)
                    {
                        qty += d.Qty;
                        db.Execute("update sto_io_detail set return_qty = coalesce(return_qty, 0) + @a0 where detail_id = @a1", d.Qty, d.RefDetailId);
                    }
                    db.Execute("update sto_io set return_qty = coalesce(return_qty, 0) + @a0, return_bill_no = @a1,"
                        + " return_state_flag = case when coalesce(return_qty, 0) + @a0 >= qty then 'AR' else 'PR' end where bill_id = @a2",
                        qty, saved.BillNo, saved.RefBillId);
                    result = true;
                    return true;
            }
            return false;
        }

        /// <summary>
        /// 已结算、已退货的发货单不能弃审
        /// </summary>
        private string AntiAuditRefusal(StoIoVO vo)
        {
            if (vo.ReturnQty > 0) return "该销售发货单已有退货，不允许弃审！";
            object matched = db.Scalar("select coalesce(sum(matched_amt), 0) from receivable where sto_bill_id = @a0", vo.BillId);
            return Convert.ToDouble(matched) != 0 ? "该单据的应收账款已结算，不允许弃审！" : null;
        }

        /// <summary>
        /// 审核（sign 1）或弃审（sign -1）：发货减库存、退货加库存，并立或撤客户的应收账
        /// </summary>
        private void Post(StoIoVO vo, int sign, Session session)
        {
            int direction = vo.IoTypeFlag == "SR" ? 1 : -1;
            double amount = 0;
            // 单据的成本金额：库存按其成本价变动的金额
            Func<double> stockCost = () => Convert.ToDouble(db.Scalar("select coalesce(sum(cost_money), 0) from stock where warehouse_id = @a0", vo.WarehouseId));
            double cost = stockCost();
            foreach (StoIoDetail d in vo.DetailList)
            {
                store.AddStock(vo.CompanyId ?? session.ComId, vo.WarehouseId, d.GoodsId, d.Color, d.SizeValue, direction * sign * d.Qty, d.Price);
                amount += d.Amount != 0 ? d.Amount : d.Qty * d.SalePrice;
            }
            cost = direction * sign * (stockCost() - cost);
            if (sign < 0)
            {
                db.Execute("delete from receivable where sto_bill_id = @a0", vo.BillId);
                db.Execute("update sto_io set is_account = 0, left_amount = 0, cost_amt = 0 where bill_id = @a0", vo.BillId);
                return;
            }
            Receivable receivable = new Receivable();
            receivable.ReceivableNo = store.NextNo("Receivable", session.ComId, vo.BillDate);
            receivable.BizBillTypeFlag = vo.IoTypeFlag;
            receivable.CustomerId = vo.CustomerId;
            receivable.StoBillId = vo.BillId;
            receivable.EstaAmt = -direction * amount;
            receivable.LeftAmount = receivable.EstaAmt;
            receivable.EstaDate = vo.BillDate;
            receivable.LastPayDate = vo.LastPayDate != default(DateTime) ? vo.LastPayDate : vo.BillDate.AddDays(vo.MoneyBackDays);
            receivable.MatchedStateFlag = "N";
            receivable.StateFlag = "OP";
            receivable.CompanyId = session.ComId;
            receivable.Remark = vo.Remark;
            store.Save(receivable, session.EmpId);
            db.Execute("update sto_io set is_account = 1, left_amount = @a1, matched_amount = 0, cost_amt = @a2 where bill_id = @a0", vo.BillId, receivable.EstaAmt, cost);
        }

        // 吊牌额按明细的吊牌价乘数量，金额/吊牌按销售金额与之
        private static readonly string SaleOutSelect = "select i.*, c.customer_no as customer_no_of_c, c.customer_name as customer_name_of_c,"
            + " w.warehouse_no as warehouse_no_of_warehouse, w.warehouse_name as warehouse_name_of_warehouse, e.emp_name as emp_name_of_emp,"
            + " " + StateName("i.bill_state_flag") + " as state_name_of_state, tg.tag as tag_amt, 1.0 * i.amount / nullif(tg.tag, 0) as money_ratio,"
            + " case i.return_state_flag when 'PR' then '部分退货' when 'AR' then '全部退货' else '未退货' end as return_state_name_of_rs"
            + " from sto_io i left join customer c on c.customer_id = i.customer_id left join pub_warehouse w on w.warehouse_id = i.warehouse_id"
            + " left join (select d.bill_id, sum(g.hang_price * d.qty) as tag from sto_io_detail d join pub_goods g on g.goods_id = d.goods_id group by d.bill_id) tg on tg.bill_id = i.bill_id"
            + " left join pub_employee e on e.emp_id = i.emp_id";

        /// <summary>
        /// 表头带上客户、仓库、经办人、状态名、立账和退货状态（列表的是否已立账、退货状态），明细带上商品编号名称
        /// </summary>
        private StoIoVO Named(StoIoVO vo)
        {
            IList master = AccountText(db.Fill(new ArrayList(), typeof(StoIo), SaleOutSelect + " where i.bill_id = @a0", vo.BillId));
            if (master.Count > 0) vo.Copy((StoIo)master[0]);
            StoIoDetailList details = new StoIoDetailList();
            db.Fill(details, typeof(StoIoDetail), "select d.*, g.goods_no as goods_no_of_goods, g.goods_name as goods_name_of_goods"
                + " from sto_io_detail d left join pub_goods g on g.goods_id = d.goods_id where d.bill_id = @a0 order by d.rowid", vo.BillId);
            vo.DetailList = details;
            return vo;
        }

        private StoIoList SaleOutList(StoIoQueryRequest q)
        {
            List<string> conds = new List<string>();
            List<object> args = new List<object>();
            if (string.IsNullOrEmpty(q.IoTypeFlag)) conds.Add("i.io_type_flag in ('SO', 'JO')");
            Where(conds, args, "i.io_type_flag = @a", q.IoTypeFlag);
            Where(conds, args, "i.bill_no like '%' || @a || '%'", q.BillNo);
            Where(conds, args, "i.customer_id = @a", q.CustomerId);
            Where(conds, args, "i.warehouse_id = @a", q.WarehouseId);
            Where(conds, args, "i.emp_id = @a", q.EmpId);
            Where(conds, args, "i.bill_state_flag = @a", q.StateFlag);
            Where(conds, args, "date(i.bill_date) >= date(@a)", q.BillDate1);
            Where(conds, args, "date(i.bill_date) <= date(@a)", q.BillDate2);
            Where(conds, args, "exists (select 1 from sto_io_detail d join pub_goods g on g.goods_id = d.goods_id where d.bill_id = i.bill_id and g.goods_no like '%' || @a || '%')", q.GoodsNo);
            if (q.IsNotSelectCC) conds.Add("i.bill_state_flag <> 'CC'");
            string sql = SaleOutSelect + " where " + string.Join(" and ", conds.ToArray()) + " order by i.bill_date, i.bill_no";
            if (q.PageSize > 0) sql += string.Format(" limit {0} offset {1}", q.PageSize, Math.Max(0, q.PageNo - 1) * q.PageSize);
            return (StoIoList)AccountText(db.Fill(new StoIoList(), typeof(StoIo), sql, args.ToArray()));
        }

        #endregion

        #region 应收、收款、结算

        private bool Receivable(ReceivableRequest r, Session session, out object result)
        {
            result = null;
            if (r.ActionMode == ReceivableRequest.ActionType.QueryReceivableBillType)
            {
                // 其他立账的立账类型
                result = store.LoadBy(typeof(ReceivableBillType), "biz_bill_type_flag", "OR");
                return true;
            }
            if (r.ActionMode == ReceivableRequest.ActionType.CreateReceivable && r.ReceivableList != null)
            {
                // 期初应收账款的导入：每一条如手工立账
                ReceivableList saved = new ReceivableList();
                foreach (Receivable a in r.ReceivableList) saved.Add(SaveReceivable(a, session));
                result = saved;
                return true;
            }
            if (r.Receivable == null) return false;
            if (r.ActionMode == ReceivableRequest.ActionType.Save || r.ActionMode == ReceivableRequest.ActionType.Audit)
            {
                result = SaveReceivable(r.Receivable, session);
                return true;
            }
            return false;
        }

        /// <summary>
        /// 手工立账、审核、弃审、作废（状态由界面设好）：没有编号时取应收账单编号，未结算金额为立账金额减已结算
        /// </summary>
        private Receivable SaveReceivable(Receivable a, Session session)
        {
            if (string.IsNullOrEmpty(a.ReceivableNo)) a.ReceivableNo = store.NextNo("Receivable", session.ComId, a.EstaDate == default(DateTime) ? DateTime.Today : a.EstaDate);
            if (string.IsNullOrEmpty(a.CompanyId)) a.CompanyId = session.ComId;
            a.LeftAmount = a.EstaAmt - a.MatchedAmt;
            return (Receivable)proxy.First("ReceivableDO", "r.receivable_id = @a0", store.Save(a, session.EmpId));
        }

        /// <summary>
        /// 应收账单管理的列表：带客户、业务类型名、业务单号
        /// </summary>
        private ReceivableList ReceivableList(ReceivableQueryRequest q)
        {
            List<string> conds = new List<string> { "1 = 1" };
            List<object> args = new List<object>();
            Where(conds, args, "r.receivable_no like '%' || @a || '%'", q.ReceivableNo);
            Where(conds, args, "i.bill_no like '%' || @a || '%'", q.StoBillNo);
            Where(conds, args, "i.warehouse_id = @a", q.WarehouseId);
            Where(conds, args, "r.customer_id = @a", q.CustomerId);
            Where(conds, args, "r.state_flag = @a", q.StateFlag);
            Where(conds, args, "r.biz_bill_type_flag = @a", q.BizBillTypeFlag);
            Where(conds, args, "r.matched_state_flag = @a", q.MatchedState);
            Where(conds, args, "coalesce(r.state_flag, '') <> @a", q.StrCC);
            Where(conds, args, "date(r.esta_date) >= date(@a)", q.BillDate1);
            Where(conds, args, "date(r.esta_date) <= date(@a)", q.BillDate2);
            return (ReceivableList)proxy.Select("ReceivableDO", string.Join(" and ", conds.ToArray()) + " order by r.esta_date, r.receivable_no", args.ToArray());
        }

        private bool Received(ReceivedRequest r, Session session, out object result)
        {
            result = null;
            if (r.ActionMode == ReceivedRequest.ActionType.GetBillTypeListAndPaymentTypeList)
            {
                DataPack pack = new DataPack();
                pack["BILL_TYPE_LIST"] = store.List(typeof(ReceivedType), null, null, 0, 0);
                pack["RECEIVED_PAYMENT_TYPE_LIST"] = store.List(typeof(PaymentType), null, null, 0, 0);
                result = pack;
                return true;
            }
            if (r.ActionMode == ReceivedRequest.ActionType.Save && r.Received != null)
            {
                Received a = r.Received;
                if (string.IsNullOrEmpty(a.ReceivedNo)) a.ReceivedNo = store.NextNo("Received", session.ComId, a.BillDate == default(DateTime) ? DateTime.Today : a.BillDate);
                a.LeftAmount = a.ReceivedAmt - a.MatchedAmt;
                result = ReceivedRows("r.received_id = @a0", store.Save(a, session.EmpId))[0];
                return true;
            }
            return false;
        }

        /// <summary>
        /// 收款单列表：带客户、状态、单据类型、收款方式的名称
        /// </summary>
        private ReceivedList ReceivedList(ReceivedQueryRequest q)
        {
            List<string> conds = new List<string> { "1 = 1" };
            List<object> args = new List<object>();
            Where(conds, args, "r.received_no like '%' || @a || '%'", q.ReceivedNo);
            Where(conds, args, "r.customer_id = @a", q.CustomerId);
            Where(conds, args, "r.bill_state_flag = @a", q.BillStateFlag);
            Where(conds, args, "date(r.bill_date) >= date(@a)", q.BillDate1);
            Where(conds, args, "date(r.bill_date) <= date(@a)", q.BillDate2);
            if (!string.IsNullOrEmpty(q.StrCC)) conds.Add("coalesce(r.bill_state_flag, '') <> 'CC'");
            // 结算单选用的收款单：已审核的
            if (q.QueryAction == ReceivedQueryRequest.ActionMode.ReceivedQuery) conds.Add("r.bill_state_flag = 'OP'");
            return ReceivedRows(string.Join(" and ", conds.ToArray()), args.ToArray());
        }

        private ReceivedList ReceivedRows(string where, params object[] args)
        {
            string sql = "select r.*, c.customer_no as customer_no_of_c, c.customer_name as customer_name_of_c, t.bill_type_name as bill_type_name_of_t,"
                + " p.payment_type_name as payment_type_name_of_p, strftime('%Y-%m-%d', r.voucher_date) as voucher_date_text,"
                // 修改时间：修改过的（有修改人的）收款单最后保存（version）之时
                + " case when r.updated_by is not null then strftime('%Y-%m-%d %H:%M', r.version) end as updated_time_text,"
                + " " + StateName("r.bill_state_flag") + " as bill_state_name_of_s"
                + " from received r left join customer c on c.customer_id = r.customer_id left join received_type t on t.bill_type_flag = r.bill_type_flag"
                + " left join payment_type p on p.payment_type_flag = r.received_payment_type where " + where + " order by r.bill_date, r.received_no";
            return (ReceivedList)db.Fill(new ReceivedList(), typeof(Received), sql, args);
        }

        /// <summary>
        /// 销售结算单列表：带客户、经办人、状态名
        /// </summary>
        private ReceiveMatchList MatchList(string where, params object[] args)
        {
            string sql = "select r.*, c.customer_no as customer_no_of_c, c.customer_name as customer_name_of_c, e.emp_name as emp_name_of_e,"
                + " " + StateName("r.status_flag") + " as description_of_m"
                + " from receive_match r left join customer c on c.customer_id = r.customer_id left join pub_employee e on e.emp_id = r.applicant"
                + " where " + where + " order by r.bill_date, r.bill_no";
            return (ReceiveMatchList)db.Fill(new ReceiveMatchList(), typeof(ReceiveMatch), sql, args);
        }

        private bool Match(ReceiveMatchRequest r, Session session, out object result)
        {
            result = null;
            switch (r.ActionMode)
            {
                case ReceiveMatchRequest.Action.GetReceivableByCustomer:
                    // 客户已审核、尚未结清的应收账单
                    result = store.List(typeof(Receivable), "customer_id = @a0 and state_flag = 'OP' and abs(coalesce(esta_amt, 0) - coalesce(matched_amt, 0)) > 0.000001",
                        "esta_date, receivable_no", 0, 0, r.CustomerId);
                    return true;
                case ReceiveMatchRequest.Action.Query:
                    List<string> conds = new List<string> { "1 = 1" };
                    List<object> args = new List<object>();
                    Where(conds, args, "r.bill_no like '%' || @a || '%'", r.BillNo);
                    Where(conds, args, "r.customer_id = @a", r.CustomerId);
                    Where(conds, args, "r.status_flag = @a", r.StatusFlag);
                    Where(conds, args, "coalesce(r.status_flag, '') <> @a", r.strCC);
                    Where(conds, args, "date(r.bill_date) >= date(@a)", r.BeginDate);
                    Where(conds, args, "date(r.bill_date) <= date(@a)", r.EndDate);
                    result = MatchList(string.Join(" and ", conds.ToArray()), args.ToArray());
                    return true;
                case ReceiveMatchRequest.Action.GetReceivedMatchVO:
                    result = store.Load(typeof(ReceiveMatchVO), r.ReceiveMatchId);
                    return true;
                case ReceiveMatchRequest.Action.Insert:
                case ReceiveMatchRequest.Action.Update:
                    if (string.IsNullOrEmpty(r.VO.ReceiveMatch.BillNo))
                        r.VO.ReceiveMatch.BillNo = store.NextNo("ReceiveMatch", session.ComId, r.VO.ReceiveMatch.BillDate);
                    result = MatchList("r.bill_id = @a0", store.Save(r.VO, session.EmpId))[0];
                    return true;
                case ReceiveMatchRequest.Action.Audit:
                case ReceiveMatchRequest.Action.UnAudit:
                    string id = r.VO.ReceiveMatch.BillId;
                    ReceiveMatchVO vo = (ReceiveMatchVO)store.Load(typeof(ReceiveMatchVO), id);
                    int sign = r.ActionMode == ReceiveMatchRequest.Action.Audit ? 1 : -1;
                    // 本次收款记入应收账单的已结算金额，所用收款单记入其已结算金额
                    foreach (ReceiveMatchDetail d in vo.DetailList)
                        db.Execute("update receivable set matched_amt = coalesce(matched_amt, 0) + @a0, left_amount = esta_amt - coalesce(matched_amt, 0) - @a0,"
                            + " matched_state_flag = case when abs(esta_amt - coalesce(matched_amt, 0) - @a0) < 0.000001 then 'Y' when coalesce(matched_amt, 0) + @a0 = 0 then 'N' else 'P' end"
                            + " where receivable_no = @a1", sign * d.CurrentReceivedAmount, d.BizBillNo);
                    db.Execute("update sto_io set matched_amount = (select sum(coalesce(r.matched_amt, 0)) from receivable r where r.sto_bill_id = sto_io.bill_id),"
                        + " left_amount = (select sum(r.esta_amt - coalesce(r.matched_amt, 0)) from receivable r where r.sto_bill_id = sto_io.bill_id)"
                        + " where bill_id in (select sto_bill_id from receivable where receivable_no in (select biz_bill_no from receive_match_detail where bill_id = @a0))", id);
                    if (vo.DetailList2 != null)
                        foreach (ReceiveMatchDetail2 d in vo.DetailList2)
                            db.Execute("update received set matched_amt = coalesce(matched_amt, 0) + @a0, left_amount = received_amt - coalesce(matched_amt, 0) - @a0 where received_id = @a1",
                                sign * d.UsedAmount, d.PaymentId);
                    store.SetState(typeof(ReceiveMatch), id, sign > 0 ? "OP" : "NA", session.EmpId);
                    result = MatchList("r.bill_id = @a0", id)[0];
                    return true;
                case ReceiveMatchRequest.Action.Cancel:
                    store.SetState(typeof(ReceiveMatch), r.VO.ReceiveMatch.BillId, "CC", session.EmpId);
                    result = MatchList("r.bill_id = @a0", r.VO.ReceiveMatch.BillId)[0];
                    return true;
            }
            return false;
        }

        #endregion

        #region 应收账单跟踪表

        private bool Tracking(ReceivableAlterQueryRequest r, out object result)
        {
            if (r.ActionMode == ReceivableAlterQueryRequest.ActionType.查询业务类型)
            {
                result = store.List(typeof(ReceivableBillType), null, "biz_bill_type_flag", 0, 0);
                return true;
            }
            List<string> conds = new List<string> { "r.state_flag = 'OP'" };
            List<object> args = new List<object>();
            Where(conds, args, "r.customer_id = @a", r.CustomerId);
            Where(conds, args, "r.receivable_no like '%' || @a || '%'", r.ReceivableNo);
            Where(conds, args, "i.bill_no like '%' || @a || '%'", r.StoIoBillNo);
            Where(conds, args, "r.biz_bill_type_flag = @a", r.BizBillTypeFlag);
            Where(conds, args, "date(r.esta_date) >= date(@a)", r.Date1);
            Where(conds, args, "date(r.esta_date) <= date(@a)", r.Date2);
            string left = "(coalesce(r.esta_amt, 0) - coalesce(r.matched_amt, 0))";
            if (r.MatchMode == ReceivableAlterQueryRequest.MatchState.未结算) conds.Add("coalesce(r.matched_amt, 0) = 0");
            if (r.MatchMode == ReceivableAlterQueryRequest.MatchState.部分结算) conds.Add("coalesce(r.matched_amt, 0) <> 0 and abs(" + left + ") > 0.000001");
            if (r.MatchMode == ReceivableAlterQueryRequest.MatchState.全部结算) conds.Add("abs(" + left + ") <= 0.000001");
            if (r.LeftDates > 0) Where(conds, args, "julianday(r.last_pay_date) - julianday('now', 'localtime') <= @a", r.LeftDates);
            string sql = "select r.receivable_no, i.bill_no as stoio_bill_no, i.ref_bill_no as order_no, c.customer_no, c.customer_name,"
                + " coalesce(t.biz_bill_type_name, r.biz_bill_type_flag) as biz_bill_type_name, r.esta_amt, coalesce(r.matched_amt, 0) as matched_amt,"
                + " " + left + " as un_matched_money, strftime('%Y-%m-%d', r.esta_date) as esta_date_text, strftime('%Y-%m-%d', r.last_pay_date) as last_pay_date_text,"
                + " cast(julianday(r.last_pay_date) - julianday('now', 'localtime') as integer) as left_date, r.remark,"
                + " case when coalesce(r.matched_amt, 0) = 0 then '未结算' when abs(" + left + ") <= 0.000001 then '全部结算' else '部分结算' end as match_state_name"
                + " from receivable r left join sto_io i on i.bill_id = r.sto_bill_id left join customer c on c.customer_id = r.customer_id"
                + " left join receivable_bill_type t on t.biz_bill_type_flag = r.biz_bill_type_flag where " + string.Join(" and ", conds.ToArray()) + " order by r.esta_date, r.receivable_no";
            result = db.Fill(new ReceivableAlterQueryList(), typeof(ReceivableAlterQuery), sql, args.ToArray());
            return true;
        }

        #endregion
    }
}
