// Stand-in for the application server (stubs/AppServer): the requests of purchasing and payables (GARTEDOR.PurchUI, GARTEDOR.Report's payables report).
// A goods receipt (PI) raises the warehouse's stock when audited and makes the supplier's payable; a purchase return (PR)
// lowers both; un-auditing takes them back. A settlement (PurPayMatch) pays payables from the supplier's payments when audited.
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
        private static void PurchTables(Dictionary<string, DoTable> tables)
        {
            string[] stoIoJoins = { "supplier", "pub_supplier", "supplier.supplier_id = i.supplier_id",
                "warehouse", "pub_warehouse", "warehouse.warehouse_id = i.warehouse_id",
                "emp", "pub_employee", "emp.emp_id = i.emp_id",
                "state", "sto_bill_state", "state.bill_state_flag = i.bill_state_flag",
                "io_type", "sto_io_type", "io_type.io_type_flag = i.io_type_flag" };
            tables["StoIoDO"] = new DoTable("sto_io", "i", stoIoJoins);
            tables["PurchInDO"] = new DoTable("sto_io", "i", stoIoJoins);
            tables["StoIoDetailDO"] = new DoTable("sto_io_detail", "d",
                "goods", "pub_goods", "goods.goods_id = d.goods_id");
            tables["PayableDO"] = new DoTable("payable", "p",
                "s", "pub_supplier", "s.supplier_id = p.supplier_id",
                "i", "sto_io", "i.bill_id = p.bill_id",
                "a", "account_bill_type", "a.biz_bill_type_flag = p.biz_bill_type_flag",
                "ps", "payable_state", "ps.state_flag = p.state_flag");
            tables["PaymentDO"] = new DoTable("payment", "p",
                "s", "pub_supplier", "s.supplier_id = p.supplier_id",
                "pt", "bill_payment_type", "pt.bill_type_flag = p.bill_type_flag",
                "t", "payment_type", "t.payment_type_flag = p.payment_type_flag");
            // 审核前查仓库是否在盘点（别名 m）
            if (!tables.ContainsKey("StoCheckDO")) tables["StoCheckDO"] = new DoTable("sto_check", "m");
            // 列表刷新一行（入库日期、状态名等）与列表查询读法相同
            Scripts["PurchInDO.getWith"] = (db, a) =>
            {
                IList list = db.Fill(new PurchInList(), typeof(PurchIn), Requests.PurchInSelect + " where i.bill_id = @a0", a[0]);
                return list.Count > 0 ? list[0] : null;
            };
            // 采购退货列表刷新一行：与列表查询一样带“立账”列
            Scripts["StoIoDO.getWith"] = (db, a) =>
            {
                IList list = Requests.AccountText(new Proxy(db).Select("StoIoDO", "i.bill_id = @a0", a[0]));
                return list.Count > 0 ? list[0] : null;
            };
            // 采购特价单保存前查同一供应商同一商品特价日期是否交叉（s 明细，o 特价单）；明细读回时带商品（g）及其品牌、类型
            tables["PurSpeOffersDetailDO"] = new DoTable("pur_spe_offers_detail", "s", "o", "pur_spe_offers", "o.bill_id = s.bill_id",
                "g", "pub_goods", "g.goods_id = s.goods_id", "b", "pub_brand", "b.brand_id = g.brand_id", "t", "pub_goods_type", "t.goods_type_id = g.goods_type_id");
            // 询价单列表刷新一行：状态名按当前状态
            Scripts["PurInquiryDO.getWith"] = (db, a) =>
            {
                IList list = Requests.Inquiries(db, "q.bill_id = @a0", a[0]);
                return list.Count > 0 ? list[0] : null;
            };
            // 期初预付款的列表（读预付款带连接）：单据状态名与预付款管理的一样
            Scripts["PaymentDO.selectWith"] = (db, a) =>
            {
                IList list = (IList)new Proxy(db).Call("PaymentDO", "selectWith", a);
                foreach (Payment p in list) p.BillStateNameOfPs = Convert.ToString(db.Scalar("select state_name from payable_state where state_flag = @a0", p.BillStateFlag));
                return list;
            };
            tables["PurPayMatchDO"] = new DoTable("pur_pay_match", "p",
                "ps", "pub_supplier", "ps.supplier_id = p.supplier_id");
        }
    }

    public partial class Requests
    {
        /// <summary>
        /// 这一部分的请求；不是时返回 false，交给通用处理
        /// </summary>
        private bool HandlePurch(Request request, Session session, out object result)
        {
            result = null;
            if (request is StoIoRequest) return PurchStoIo((StoIoRequest)request, session, out result);
            StoIoQueryRequest q = request as StoIoQueryRequest;
            if (q != null && (q.Action == StoIoQueryRequest.ActionType.QueryPurchIn || q.IoTypeFlag == "PI" || q.IoTypeFlag == "PR"))
            {
                result = QueryStoIo(q, q.Action == StoIoQueryRequest.ActionType.QueryPurchIn ? typeof(PurchIn) : typeof(StoIo));
                return true;
            }
            if (request is PayableQueryRequest)
            {
                PayableQueryRequest pq = (PayableQueryRequest)request;
                if (pq.ActionMode == PayableQueryRequest.ActionType.GetStateList)
                    result = store.List(typeof(PayableState), null, "state_flag", 0, 0);
                else
                    result = MatchNames(proxy.Select("PayableDO", Where("p.state_flag", pq.SupplierId, pq.StateFlag, pq.StrCC, pq.BillDate1, pq.BillDate2, "p.esta_date")
                        + (string.IsNullOrEmpty(pq.PayableNo) ? "" : " and p.payable_no like '%' || @a5 || '%'")
                        + (string.IsNullOrEmpty(pq.BillBizTypeFlag) ? "" : " and p.biz_bill_type_flag = @a6") + " order by p.payable_no",
                        pq.SupplierId, pq.StateFlag, pq.StrCC, pq.BillDate1, pq.BillDate2, pq.PayableNo, pq.BillBizTypeFlag));
                return true;
            }
            if (request is PayableRequest)
            {
                PayableRequest pr = (PayableRequest)request;
                if (pr.ActionMode == PayableRequest.ActionType.Query)
                    result = store.LoadBy(typeof(AccountBillType), "biz_bill_type_flag", "HA");
                else if (pr.ActionMode == PayableRequest.ActionType.Save)
                    result = MatchNames(new object[] { proxy.First("PayableDO", "p.payable_id = @a0", SavePayable(pr.Payable, session)) })[0];
                return result != null || pr.ActionMode == PayableRequest.ActionType.Save;
            }
            if (request is PayableAlterQueryRequest)
            {
                PayableAlterQueryRequest a = (PayableAlterQueryRequest)request;
                result = a.ActionMode == PayableAlterQueryRequest.ActionType.GetBillTypeList
                    ? store.List(typeof(AccountBillType), null, "biz_bill_type_flag", 0, 0) : PayableAlter(a);
                return true;
            }
            if (request is PaymentRequest)
            {
                PaymentRequest pr = (PaymentRequest)request;
                if (pr.ActionMode == PaymentRequest.ActionType.GetBillTypeListAndPaymentTypeList)
                {
                    DataPack pack = new DataPack();
                    pack["BILL_TYPE_LIST"] = store.List(typeof(BillPaymentType), null, "bill_type_flag", 0, 0);
                    pack["PAYMENT_TYPE_LIST"] = store.List(typeof(PaymentType), null, "payment_type_flag", 0, 0);
                    result = pack;
                }
                else if (pr.ActionMode == PaymentRequest.ActionType.Save)
                {
                    Payment p = pr.Payment;
                    if (string.IsNullOrEmpty(p.PaymentNo)) p.PaymentNo = store.NextNo("Payment", session.ComId, p.BillDate == default(DateTime) ? DateTime.Today : p.BillDate);
                    p.UnUseAmount = p.PaymentAmount - p.MatchedAmount;
                    result = MatchNames(new object[] { proxy.First("PaymentDO", "p.payment_id = @a0", store.Save(p, session.EmpId)) })[0];
                }
                else
                {
                    result = proxy.First("PaymentDO", "p.payment_id = @a0", pr.PkId);
                }
                return true;
            }
            if (request is PaymentQueryRequest)
            {
                PaymentQueryRequest pq = (PaymentQueryRequest)request;
                if (pq.QueryAction == PaymentQueryRequest.ActionMode.GetByPaymentIds)
                {
                    // 供应商已审核、尚有未用金额的预付款，及本结算单已用的那些
                    PaymentList list = (PaymentList)proxy.Select("PaymentDO", "p.supplier_id = @a0 and p.bill_state_flag = 'OP'"
                        + " and p.payment_amount - coalesce(p.matched_amount, 0) <> 0 order by p.payment_no", pq.SupplierId);
                    foreach (string id in pq.PaymentIdList)
                        if (!System.Linq.Enumerable.Any(list, o => o.PaymentId == id)) list.AddRange((PaymentList)proxy.Select("PaymentDO", "p.payment_id = @a0", id));
                    result = MatchNames(list);
                }
                else
                {
                    // 供应商可用的预付款：已审核、尚有未用金额
                    // 预付款管理的日期条件在 BeginDate、EndDate 里
                    DateTime date1 = pq.Date1, date2 = pq.Date2;
                    if (!string.IsNullOrEmpty(pq.BeginDate)) date1 = DateTime.Parse(pq.BeginDate);
                    if (!string.IsNullOrEmpty(pq.EndDate)) date2 = DateTime.Parse(pq.EndDate);
                    result = MatchNames(proxy.Select("PaymentDO", Where("p.bill_state_flag", pq.SupplierId, pq.BillStateFlag, pq.StrCC, date1, date2, "p.bill_date")
                        + (string.IsNullOrEmpty(pq.PaymentNo) ? "" : " and p.payment_no like '%' || @a5 || '%'")
                        + (pq.QueryAction == PaymentQueryRequest.ActionMode.PaymentQuery ? " and p.bill_state_flag = 'OP' and p.payment_amount - coalesce(p.matched_amount, 0) <> 0" : "")
                        + " order by p.payment_no", pq.SupplierId, pq.BillStateFlag, pq.StrCC, date1, date2, pq.PaymentNo));
                }
                return true;
            }
            if (request is PayMatchRequest) return PayMatch((PayMatchRequest)request, session, out result);
            PurSpeOffersRequest so = request as PurSpeOffersRequest;
            if (so != null)
            {
                // 采购特价单（动作字段名为 ActinMode，通用处理读不到）
                string id = so.ActinMode == PurSpeOffersRequest.ActionType.Save ? store.Save(so.PurSpeOffersVO, session.EmpId) : so.BillId;
                result = store.Load(typeof(PurSpeOffersVO), id);
                return true;
            }
            PurchInquiryRequest pi = request as PurchInquiryRequest;
            if (pi != null)
            {
                // 列表（Load）：全部询价单
                result = pi.ActionMode == PurchInquiryRequest.ActionType.Load
                    ? Inquiries(db, "1 = 1 order by q.bill_no") : (object)PurchInquiry(pi, session);
                return true;
            }
            GoodsRequest gr = request as GoodsRequest;
            if (gr != null && gr.Action == GoodsRequest.ActionType.GetByBarcode)
            {
                // 单据上扫描的条码或商品编号（商品编号取其第一个条码）
                result = proxy.First("BarcodeDO", "b.barcode_no = @a0 or g.goods_no = @a0 order by b.barcode_no = @a0 desc, b.barcode_no", gr.GoodsBarcode);
                return true;
            }
            GoodsPriceRequest gp = request as GoodsPriceRequest;
            if (gp != null && gp.ActionMode == GoodsPriceRequest.ActionType.GetSupplierGoodsPrice)
            {
                // 供应商的进货价：商品的采购价
                result = Convert.ToDouble(db.Scalar("select coalesce(max(purch_price), 0) from pub_goods_biz_property where goods_id = @a0", gp.GoodsId));
                return true;
            }
            SizeValueGroupRequest sg = request as SizeValueGroupRequest;
            if (sg != null && sg.ActionMode == SizeValueGroupRequest.ActionType.getByGoodsNo)
            {
                // 尺码横排：商品所属尺码组的尺码，按组内顺序
                result = db.Fill(new SizeValueGroupDetailList(), typeof(SizeValueGroupDetail), "select d.*, v.size_value as size_value_of_v, v.barcode as barcode_of_v"
                    + " from pub_goods g join size_value_group_detail d on d.group_id = g.size_value_group_id join size_value_manage v on v.size_value_id = d.size_value_id"
                    + " where g.goods_no = @a0 order by d.sort_id", sg.GoodsNo);
                return true;
            }
            SupplierRequest sr = request as SupplierRequest;
            if (sr != null && sr.ActionMode == SupplierRequest.ActionType.GetByNo)
            {
                // 单据上输入供应商编号
                Supplier s = (Supplier)proxy.First("SupplierDO", "s.supplier_no = @a0", sr.PkId);
                result = s == null ? null : new SupplierVO { Master = s };
                return true;
            }
            return false;
        }

        /// <summary>
        /// 应付、预付款的查询条件：供应商、状态、不含作废（strCC）、日期范围（参数 @a0..@a4）
        /// </summary>
        private static string Where(string stateColumn, string supplierId, string state, string strCC, DateTime date1, DateTime date2, string dateColumn)
        {
            string where = "1 = 1";
            if (!string.IsNullOrEmpty(supplierId)) where += " and p.supplier_id = @a0";
            if (!string.IsNullOrEmpty(state)) where += " and " + stateColumn + " = @a1";
            if (!string.IsNullOrEmpty(strCC)) where += " and coalesce(" + stateColumn + ", '') <> @a2";
            if (date1 != default(DateTime)) where += " and " + dateColumn + " >= @a3";
            if (date2 != default(DateTime)) where += " and " + dateColumn + " < date(@a4, '+1 day')";
            return where;
        }

        #region 入库验收单、采购退货单

        /// <summary>
        /// 采购的出入库单（PI 入库验收，PR 采购退货）；别的出入库类型交给其他部分
        /// </summary>
        private bool PurchStoIo(StoIoRequest r, Session session, out object result)
        {
            result = null;
            StoIo carried = r.VO != null ? r.VO.StoIo : r.StoIo;
            StoIo bill = carried ?? (string.IsNullOrEmpty(r.PkId) ? null : (StoIo)store.Load(typeof(StoIo), r.PkId));
            string io = bill == null ? null : bill.IoTypeFlag;
            if (io != "PI" && io != "PR") return false;
            string id = carried != null ? carried.BillId : r.PkId;
            StoIo saved = string.IsNullOrEmpty(id) ? null : (StoIo)store.Load(typeof(StoIo), id);
            string state = saved == null ? null : saved.BillStateFlag;
            switch (r.ActionMode)
            {
                case StoIoRequest.ActionType.Insert:
                case StoIoRequest.ActionType.Update:
                case StoIoRequest.ActionType.Return:
                    if (state != null && state != "NA") throw new ApplicationException("单据已审核或作废，不能修改。");
                    if (string.IsNullOrEmpty(carried.CompanyId)) carried.CompanyId = session.ComId;
                    // 明细的吊牌金额：数量 × 商品的吊牌价；单据的吊牌金额为其和
                    if (r.VO != null)
                    {
                        carried.TagAmt = 0;
                        foreach (StoIoDetail d in r.VO.DetailList)
                        {
                            d.HangPriceAmt = d.Qty * Convert.ToDouble(db.Scalar("select coalesce(hang_price, 0) from pub_goods where goods_id = @a0", d.GoodsId) ?? 0);
                            carried.TagAmt += d.HangPriceAmt;
                        }
                    }
                    id = store.Save(r.VO != null ? (object)r.VO : carried, session.EmpId);
                    if (io == "PR") Returned(carried.RefBillId);
                    // 入库验收单列表的退货（Return）：退货单存为未审核，只回报成功
                    result = r.ActionMode == StoIoRequest.ActionType.Return ? (object)true
                        : r.ActionMode == StoIoRequest.ActionType.Insert ? store.Load(typeof(StoIoVO), id) : store.Load(typeof(StoIo), id);
                    return true;
                case StoIoRequest.ActionType.Audit:
                    if (state != "NA") throw new ApplicationException("只有未审核的单据才能审核。");
                    PostStock(id, 1);
                    store.SetState(typeof(StoIo), id, "OP", session.EmpId);
                    // 业务参数设置的“审核后立即立账”（IsImmAccountAfterAudit）
                    if (Convert.ToInt32(db.Scalar("select coalesce(max(is_imm_account_after_audit), 0) from pub_biz_param_config where company_id = @a0", saved.CompanyId ?? session.ComId)) == 1)
                        Account(id, session);
                    result = true;
                    return true;
                case StoIoRequest.ActionType.UnAudit:
                    if (state != "OP") throw new ApplicationException("只有已审核的单据才能弃审。");
                    if (Convert.ToDouble(db.Scalar("select coalesce(sum(abs(matched_money)), 0) from payable where bill_id = @a0", id)) != 0)
                        throw new ApplicationException("该单据的应付账款已经结算，不能弃审。");
                    db.Execute("delete from payable where bill_id = @a0", id);
                    db.Execute("update sto_io set is_account = 0 where bill_id = @a0", id);
                    PostStock(id, -1);
                    store.SetState(typeof(StoIo), id, "NA", session.EmpId);
                    result = true;
                    return true;
                case StoIoRequest.ActionType.Cancel:
                    if (state != "NA") throw new ApplicationException("只有未审核的单据才能作废。");
                    result = store.SetState(typeof(StoIo), id, "CC", session.EmpId);
                    if (io == "PR") Returned(saved.RefBillId);
                    return true;
                case StoIoRequest.ActionType.GET_VO_BY_BILLID:
                    // 单据及其仓库中这些商品的库存
                    DataPack pack = new DataPack();
                    pack["StoIoVO"] = store.Load(typeof(StoIoVO), id);
                    pack["StockList"] = proxy.Select("StockDO", "s.warehouse_id = @a0 and s.goods_id in (select goods_id from sto_io_detail where bill_id = @a1)", saved.WarehouseId, id);
                    result = pack;
                    return true;
                case StoIoRequest.ActionType.Account:
                    if (state != "OP") throw new ApplicationException("只有已审核的单据才能立账。");
                    result = Account(id, session);
                    return true;
            }
            return false;
        }

        /// <summary>
        /// 采购退货单的相关入库单记下已退数量：每行为引用它的未作废退货单行数量之和，表头为其合计与退货状态（N 未退货、PR 部分退货、AR 全部退货）
        /// </summary>
        private void Returned(string billId)
        {
            db.Execute("update sto_io_detail set return_qty = (select coalesce(sum(r.qty), 0) from sto_io_detail r join sto_io b on b.bill_id = r.bill_id"
                + " where r.ref_detail_id = sto_io_detail.detail_id and b.io_type_flag = 'PR' and b.bill_state_flag <> 'CC') where bill_id = @a0", billId);
            db.Execute("update sto_io set return_qty = (select sum(return_qty) from sto_io_detail where bill_id = @a0), return_state_flag = (select case"
                + " when sum(return_qty) = 0 then 'N' when sum(return_qty) >= sum(qty) then 'AR' else 'PR' end from sto_io_detail where bill_id = @a0) where bill_id = @a0", billId);
        }

        /// <summary>
        /// 审核（sign 1）或弃审（-1）时改库存：入库验收加、采购退货减
        /// </summary>
        private void PostStock(string billId, int sign)
        {
            StoIoVO vo = (StoIoVO)store.Load(typeof(StoIoVO), billId);
            int io = vo.StoIo.IoTypeFlag == "PR" ? -1 : 1;
            foreach (StoIoDetail d in vo.DetailList)
                store.AddStock(vo.StoIo.CompanyId, vo.StoIo.WarehouseId, d.GoodsId, d.Color, d.SizeValue, sign * io * d.Qty, d.Price);
        }

        /// <summary>
        /// 立账：按单据金额生成供应商的应付账款（采购退货为负数），已立账的不再生成
        /// </summary>
        private bool Account(string billId, Session session)
        {
            if (Convert.ToInt32(db.Scalar("select count(*) from payable where bill_id = @a0", billId)) > 0) return true;
            StoIo bill = (StoIo)store.Load(typeof(StoIo), billId);
            Payable p = new Payable();
            p.BillId = billId;
            p.BizBillTypeFlag = bill.IoTypeFlag;
            p.SupplierId = bill.SupplierId;
            p.EstaDate = bill.BillDate;
            p.LastPayDate = bill.LastPayDate == default(DateTime) ? bill.BillDate : bill.LastPayDate;
            p.EstaMoney = bill.IoTypeFlag == "PR" ? -Math.Abs(bill.Amount) : bill.Amount;
            p.StateFlag = "OP";
            p.Remark = bill.BillNo;
            SavePayable(p, session);
            db.Execute("update sto_io set is_account = 1 where bill_id = @a0", billId);
            return true;
        }

        /// <summary>
        /// 应付账款、预付款列表的结算状态名（未结算、部分结算、全部结算）、到期日文字、预付款的单据状态名与日期文字
        /// </summary>
        private IList MatchNames(IList list)
        {
            foreach (object o in list)
            {
                Payable a = o as Payable;
                Payment p = o as Payment;
                double matched = a != null ? a.MatchedMoney : p != null ? p.MatchedAmount : 0;
                double left = a != null ? a.EstaMoney - a.MatchedMoney : p != null ? p.PaymentAmount - p.MatchedAmount : 0;
                string name = matched == 0 ? "未结算" : left == 0 ? "全部结算" : "部分结算";
                if (a != null)
                {
                    a.StateNameOfM = name;
                    a.LastPayDateText = a.LastPayDate.ToString("yyyy-MM-dd");
                }
                if (p != null)
                {
                    p.StateNameOfM = name;
                    p.BillStateNameOfPs = Convert.ToString(db.Scalar("select state_name from payable_state where state_flag = @a0", p.BillStateFlag));
                    p.BillDateText = p.BillDate.ToString("yyyy-MM-dd");
                }
            }
            return list;
        }

        private string SavePayable(Payable p, Session session)
        {
            if (string.IsNullOrEmpty(p.PayableNo)) p.PayableNo = store.NextNo("Payable", session.ComId, p.EstaDate == default(DateTime) ? DateTime.Today : p.EstaDate);
            p.LeftAmount = p.EstaMoney - p.MatchedMoney;
            p.CreatedBy = p.CreatedBy ?? store.EmpName(session.EmpId);
            return store.Save(p, session.EmpId);
        }

        private IList QueryStoIo(StoIoQueryRequest q, Type type)
        {
            List<string> conds = new List<string>();
            List<object> args = new List<object>();
            System.Action<string, object> add = (cond, value) => { conds.Add(cond.Replace("@a", "@a" + args.Count)); args.Add(value); };
            if (!string.IsNullOrEmpty(q.IoTypeFlag)) add("i.io_type_flag = @a", q.IoTypeFlag);
            else add("i.io_type_flag = @a", "PI");
            if (!string.IsNullOrEmpty(q.BillNo)) add("i.bill_no like '%' || @a || '%'", q.BillNo);
            if (!string.IsNullOrEmpty(q.WarehouseId)) add("i.warehouse_id = @a", q.WarehouseId);
            if (!string.IsNullOrEmpty(q.SupplierNo)) add("(supplier.supplier_no = @a or i.supplier_id = @a)", q.SupplierNo);
            if (!string.IsNullOrEmpty(q.StateFlag)) add("i.bill_state_flag = @a", q.StateFlag);
            if (!string.IsNullOrEmpty(q.BillDate1)) add("i.bill_date >= @a", q.BillDate1);
            if (!string.IsNullOrEmpty(q.BillDate2)) add("i.bill_date < date(@a, '+1 day')", q.BillDate2);
            if (q.IsNotSelectCC) conds.Add("i.bill_state_flag <> 'CC'");
            string where = string.Join(" and ", conds.ToArray()) + " order by i.bill_no";
            if (type == typeof(PurchIn)) return db.Fill(new PurchInList(), type, PurchInSelect + " where " + where, args.ToArray());
            return AccountText(proxy.Select("StoIoDO", where, args.ToArray()));
        }

        /// <summary>
        /// 单据的“立账”列（IsAccountText）：已立账、未立账
        /// </summary>
        internal static IList AccountText(IList list)
        {
            foreach (StoIo s in list) s.IsAccountText = s.IsAccount == 1 ? "已立账" : "未立账";
            return list;
        }

        /// <summary>
        /// 入库验收单列表：表头带上日期文字、状态名及供应商、仓库、经办人，金额/吊牌按入库金额与吊牌金额，已结算、未付金额取自其应付账款（列表据此拒绝弃审）
        /// </summary>
        internal static readonly string PurchInSelect = "select i.*, strftime('%Y-%m-%d', i.bill_date) as bill_date_text,"
            + " 1.0 * i.amount / nullif(i.tag_amt, 0) as money_ratio,"
            + " (select coalesce(sum(p.matched_money), 0) from payable p where p.bill_id = i.bill_id) as matched_amount,"
            + " (select coalesce(sum(p.left_amount), 0) from payable p where p.bill_id = i.bill_id and p.state_flag <> 'CC') as left_amount,"
            + " strftime('%Y-%m-%d %H:%M', i.created_time) as created_time_text, strftime('%Y-%m-%d %H:%M', i.audited_time) as audited_time_text,"
            + " strftime('%Y-%m-%d %H:%M', i.updated_time) as updated_time_text,"
            + " " + StateName("i.bill_state_flag") + " as state_name_of_state,"
            + " case i.return_state_flag when 'PR' then '部分退货' when 'AR' then '全部退货' else '未退货' end as return_state_name_of_rs,"
            + " supplier.supplier_name as supplier_name_of_supplier, warehouse.warehouse_name as warehouse_name_of_warehouse, emp.emp_name as emp_name_of_emp"
            + " from sto_io i left join pub_supplier supplier on supplier.supplier_id = i.supplier_id"
            + " left join pub_warehouse warehouse on warehouse.warehouse_id = i.warehouse_id left join pub_employee emp on emp.emp_id = i.emp_id";

        #endregion

        #region 采购询价单

        /// <summary>
        /// 询价单（别名 q）：带状态名、供应商、询价人
        /// </summary>
        internal static IList Inquiries(Db db, string where, params object[] args)
        {
            return db.Fill(new PurInquiryList(), typeof(PurInquiry), "select q.*, " + StateName("q.bill_state_flag") + " as state_name_of_o,"
                + " s.supplier_no as supplier_no_of_s, s.supplier_name as supplier_name_of_s, e.emp_name as emp_name_of_e from pur_inquiry q"
                + " left join pub_supplier s on s.supplier_id = q.supplier_id left join pub_employee e on e.emp_id = q.applicant"
                + " where " + where, args);
        }

        /// <summary>
        /// 询价单：主表与明细（明细按主表的键相连）；审核、弃审、作废改状态；都返回读回的单据
        /// </summary>
        private PurchInquiryVO PurchInquiry(PurchInquiryRequest r, Session session)
        {
            PurInquiry m = r.PurchInquiryVO != null ? r.PurchInquiryVO.PurInquiry : r.PurInquiry;
            string key = store.Key(typeof(PurInquiry));
            string id = m != null ? m.BillId : r.PkId;
            switch (r.ActionMode)
            {
                case PurchInquiryRequest.ActionType.Insert:
                case PurchInquiryRequest.ActionType.Update:
                    id = store.Save(m, session.EmpId);
                    db.Execute("delete from " + store.Table(typeof(PurInquiryDetail)) + " where " + key + " = @a0", id);
                    foreach (PurInquiryDetail d in r.PurchInquiryVO.PurInquiryDetailList)
                    {
                        Store.Set(d, key, id);
                        d.HangPriceAmt = d.Qty * d.HangPriceOfG;
                        store.Save(d, session.EmpId);
                    }
                    break;
                case PurchInquiryRequest.ActionType.Audit:
                    store.SetState(typeof(PurInquiry), id, "OP", session.EmpId);
                    break;
                case PurchInquiryRequest.ActionType.UnAudit:
                    store.SetState(typeof(PurInquiry), id, "NA", session.EmpId);
                    break;
                case PurchInquiryRequest.ActionType.Cancel:
                    store.SetState(typeof(PurInquiry), id, "CC", session.EmpId);
                    break;
            }
            PurchInquiryVO vo = new PurchInquiryVO();
            vo.PurInquiry = (PurInquiry)Inquiries(db, "q.bill_id = @a0", id)[0];
            vo.PurInquiryDetailList = (PurInquiryDetailList)store.List(typeof(PurInquiryDetail), key + " = @a0", null, 0, 0, id);
            return vo;
        }

        #endregion

        #region 应付账单跟踪表

        private PayableAlterQueryList PayableAlter(PayableAlterQueryRequest a)
        {
            PayableAlterQueryList result = new PayableAlterQueryList();
            string where = "p.state_flag <> 'CC'";
            if (!string.IsNullOrEmpty(a.SupplierId)) where += " and p.supplier_id = @a0";
            if (!string.IsNullOrEmpty(a.BizBillTypeFlag)) where += " and p.biz_bill_type_flag = @a1";
            if (!string.IsNullOrEmpty(a.PayableNo)) where += " and p.payable_no like '%' || @a2 || '%'";
            if (!string.IsNullOrEmpty(a.StoIoBillNo)) where += " and i.bill_no like '%' || @a3 || '%'";
            if (!string.IsNullOrEmpty(a.Date1)) where += " and p.esta_date >= @a4";
            if (!string.IsNullOrEmpty(a.Date2)) where += " and p.esta_date < date(@a5, '+1 day')";
            foreach (Payable p in proxy.Select("PayableDO", where + " order by p.esta_date, p.payable_no",
                a.SupplierId, a.BizBillTypeFlag, a.PayableNo, a.StoIoBillNo, a.Date1, a.Date2))
            {
                double left = p.EstaMoney - p.MatchedMoney;
                PayableAlterQueryRequest.MatchState state = p.MatchedMoney == 0 ? PayableAlterQueryRequest.MatchState.未结算
                    : left == 0 ? PayableAlterQueryRequest.MatchState.全部结算 : PayableAlterQueryRequest.MatchState.部分结算;
                if (a.MatchMode != PayableAlterQueryRequest.MatchState.所有单据 && a.MatchMode != state) continue;
                int leftDays = (int)(p.LastPayDate.Date - DateTime.Today).TotalDays;
                if (a.LeftDates > 0 && leftDays > a.LeftDates) continue;
                PayableAlterQuery row = new PayableAlterQuery();
                row.PayableNo = p.PayableNo;
                row.StoioBillNo = p.BillNoOfI;
                row.BizBillTypeName = p.BizBillTypeNameOfA;
                row.SupplierNo = p.SupplierNoOfS;
                row.SupplierName = p.SupplierNameOfS;
                row.EstaDateText = p.EstaDate.ToString("yyyy-MM-dd");
                row.LastPayDateText = p.LastPayDate.ToString("yyyy-MM-dd");
                row.LeftDate = leftDays;
                row.EstaMoney = p.EstaMoney;
                row.MatchedMoney = p.MatchedMoney;
                row.UnMatchedMoney = left;
                row.MatchStateName = state.ToString();
                row.Remark = p.Remark;
                result.Add(row);
            }
            return result;
        }

        #endregion

        #region 采购结算单

        private bool PayMatch(PayMatchRequest r, Session session, out object result)
        {
            result = null;
            PurPayMatch m = r.VO == null ? null : r.VO.PurPayMatch;
            string id = m != null ? m.BillId : r.PayMatchId;
            PurPayMatch saved = string.IsNullOrEmpty(id) ? null : (PurPayMatch)store.Load(typeof(PurPayMatch), id);
            string state = saved == null ? null : saved.StatusFlag;
            switch (r.ActionMode)
            {
                case PayMatchRequest.Action.GetPaymentTypes:
                    result = store.List(typeof(PaymentType), null, "payment_type_flag", 0, 0);
                    return true;
                case PayMatchRequest.Action.GetMatchStateList:
                    result = store.List(typeof(MatchedState), null, "state_flag", 0, 0);
                    return true;
                case PayMatchRequest.Action.Query:
                    string where = "1 = 1";
                    if (!string.IsNullOrEmpty(r.BillNo)) where += " and p.bill_no like '%' || @a0 || '%'";
                    if (!string.IsNullOrEmpty(r.SupplierId)) where += " and p.supplier_id = @a1";
                    if (!string.IsNullOrEmpty(r.StatusFlag)) where += " and p.status_flag = @a2";
                    if (!string.IsNullOrEmpty(r.strCC)) where += " and p.status_flag <> @a3";
                    if (!string.IsNullOrEmpty(r.BeginDate)) where += " and p.create_time >= @a4";
                    if (!string.IsNullOrEmpty(r.EndDate)) where += " and p.create_time < date(@a5, '+1 day')";
                    result = PayMatches(where + " order by p.bill_no", r.BillNo, r.SupplierId, r.StatusFlag, r.strCC, r.BeginDate, r.EndDate);
                    return true;
                case PayMatchRequest.Action.GetStoBySupplier:
                    // 供应商尚未结清的应付账款（已审核），本结算单已用的不算
                    result = proxy.Select("PayableDO", "p.supplier_id = @a0 and p.state_flag = 'OP' and p.esta_money - coalesce(p.matched_money, 0) <> 0"
                        + (string.IsNullOrEmpty(r.BeginDate) ? "" : " and p.esta_date >= @a1") + (string.IsNullOrEmpty(r.EndDate) ? "" : " and p.esta_date <= @a2")
                        + " order by p.esta_date, p.payable_no", r.SupplierId, r.BeginDate, r.EndDate);
                    return true;
                case PayMatchRequest.Action.GetPurPayMatchVO:
                    PayMatchVO vo = new PayMatchVO();
                    vo.PurPayMatch = (PurPayMatch)PayMatches("p.bill_id = @a0", id)[0];
                    vo.DetailList = (PurPayMatchDetailList)store.List(typeof(PurPayMatchDetail), "bill_id = @a0", "rowid", 0, 0, id);
                    vo.DetailList2 = (PaymatchDetail2List)store.List(typeof(PaymatchDetail2), "bill_id = @a0", "rowid", 0, 0, id);
                    result = vo;
                    return true;
                case PayMatchRequest.Action.Insert:
                case PayMatchRequest.Action.Update:
                    if (state != null && state != "NA") throw new ApplicationException("结算单已审核或作废，不能修改。");
                    if (string.IsNullOrEmpty(m.BillNo)) m.BillNo = store.NextNo("PurPayMatch", session.ComId, DateTime.Today);
                    if (string.IsNullOrEmpty(m.StatusFlag)) m.StatusFlag = "NA";
                    store.Save(m, session.EmpId);
                    SaveMatchDetails(r.VO, id, session);
                    break;
                case PayMatchRequest.Action.Audit:
                    if (state != "NA") throw new ApplicationException("只有未审核的结算单才能审核。");
                    ApplyMatch(id, 1);
                    SetMatchState(id, "OP", session);
                    break;
                case PayMatchRequest.Action.UnAudit:
                    if (state != "OP") throw new ApplicationException("只有已审核的结算单才能弃审。");
                    ApplyMatch(id, -1);
                    SetMatchState(id, "NA", session);
                    break;
                case PayMatchRequest.Action.Cancel:
                    if (state != "NA") throw new ApplicationException("只有未审核的结算单才能作废。");
                    SetMatchState(id, "CC", session);
                    break;
                default:
                    return false;
            }
            result = PayMatches("p.bill_id = @a0", id)[0];
            return true;
        }

        /// <summary>
        /// 结算单带上供应商、状态名（结算单状态表的名称）、建立时间文字
        /// </summary>
        private IList PayMatches(string where, params object[] args)
        {
            return db.Fill(new PurPayMatchList(), typeof(PurPayMatch), "select p.*, ps.supplier_no as supplier_no_of_ps, ps.supplier_name as supplier_name_of_ps,"
                + " ms.state_name as description_of_ms"
                + " from pur_pay_match p left join pub_supplier ps on ps.supplier_id = p.supplier_id left join matched_state ms on ms.state_flag = p.status_flag"
                + " where " + where, args);
        }

        private void SaveMatchDetails(PayMatchVO vo, string id, Session session)
        {
            db.Execute("delete from pur_pay_match_detail where bill_id = @a0", id);
            db.Execute("delete from paymatch_detail2 where bill_id = @a0", id);
            foreach (IList list in new IList[] { vo.DetailList, vo.DetailList2 })
            {
                if (list == null) continue;
                foreach (object d in list)
                {
                    Store.Set(d, "bill_id", id);
                    store.Save(d, session.EmpId);
                }
            }
        }

        private void SetMatchState(string id, string flag, Session session)
        {
            db.Execute("update pur_pay_match set status_flag = @a1, audit_by = @a2, audit_time_text = @a3, version = @a4 where bill_id = @a0",
                id, flag, flag == "OP" ? store.EmpName(session.EmpId) : null, flag == "OP" ? DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") : null, DateTime.Now);
        }

        /// <summary>
        /// 审核（sign 1）：各应付账款的已结算金额加本次付款，各预付款的已用金额加本次使用；弃审（-1）减回
        /// </summary>
        private void ApplyMatch(string id, int sign)
        {
            foreach (PurPayMatchDetail d in store.List(typeof(PurPayMatchDetail), "bill_id = @a0", null, 0, 0, id))
            {
                db.Execute("update payable set matched_money = coalesce(matched_money, 0) + @a1, left_amount = esta_money - coalesce(matched_money, 0) - @a1,"
                    + " version = @a2 where payable_no = @a0", d.BizBillNo, sign * d.CurrentPaymentAmount, DateTime.Now);
            }
            foreach (PaymatchDetail2 d in store.List(typeof(PaymatchDetail2), "bill_id = @a0", null, 0, 0, id))
                UsePayment(d.PaymentId, sign * d.UsedAmount);
        }

        /// <summary>
        /// 预付款的已用金额加 amount（弃审时为负），未用金额随之减少；采购结算单和代销结算单都经这里用预付款
        /// </summary>
        private void UsePayment(string paymentId, double amount)
        {
            db.Execute("update payment set matched_amount = coalesce(matched_amount, 0) + @a1, un_use_amount = payment_amount - coalesce(matched_amount, 0) - @a1,"
                + " version = @a2 where payment_id = @a0", paymentId, amount, DateTime.Now);
        }

        #endregion
    }
}
