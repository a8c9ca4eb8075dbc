// Stand-in for the application server (stubs/AppServer): the consignment settlement (代销结算单, GARTEDOR.PurchUI's ProxySaleMatchListForm and
// ProxySaleMatchEditForm). Consignment stock comes in through the opening-stock import with sale type 代销 and a supplier
// (stock_import rows, FlowId = their order); what the warehouse has sold of it (audited retail and wholesale bills less their
// returns) is laid first-in-first-out over those rows when the screen asks (FindFifoIn), and a line's settled money is what
// audited settlements (and the bill being edited) paid on it. Auditing a settlement uses its prepayments; un-auditing gives
// them back.
using System;
using System.Collections.Generic;
using GARTEDOR.MOD;
using GARTEDOR.RPC;

namespace GARTEDOR.AppServer
{
    public partial class Proxy
    {
        /// <summary>
        /// 这一部分用到的 DO 名：代销结算单（别名 p）带供应商、经办人
        /// </summary>
        private static void ConsignTables(Dictionary<string, DoTable> tables)
        {
            tables["ProxySaleMatchDO"] = new DoTable("proxy_sale_match", "p",
                "supplier", "pub_supplier", "supplier.supplier_id = p.supplier_id",
                "e", "pub_employee", "e.emp_id = p.applicant");
        }
    }

    public partial class Requests
    {
        /// <summary>
        /// 这一部分的请求；不是时返回 false，交给通用处理
        /// </summary>
        private bool HandleConsign(Request request, Session session, out object result)
        {
            result = null;
            ProxySaleMatchRequest r = request as ProxySaleMatchRequest;
            if (r == null) return false;
            ProxySaleMatch m = r.VO == null ? null : r.VO.ProxySaleMatch;
            string id = m != null ? m.BillId : r.PayMatchId;
            ProxySaleMatch saved = string.IsNullOrEmpty(id) ? null : (ProxySaleMatch)store.Load(typeof(ProxySaleMatch), id);
            string state = saved == null ? null : saved.StatusFlag;
            switch (r.ActionMode)
            {
                case ProxySaleMatchRequest.Action.GetPaymentType:
                    result = store.List(typeof(PaymentType), null, "payment_type_flag", 0, 0);
                    return true;
                case ProxySaleMatchRequest.Action.Query:
                    List<string> conds = new List<string> { "1 = 1" };
                    List<object> args = new List<object>();
                    Where(conds, args, "p.bill_no like '%' || @a || '%'", r.BillNo);
                    Where(conds, args, "p.supplier_id = @a", r.SupplierId);
                    Where(conds, args, "p.status_flag = @a", r.StatusFlag);
                    Where(conds, args, "coalesce(p.status_flag, '') <> @a", r.strCC);
                    Where(conds, args, "date(p.bill_date) >= date(@a)", r.BeginDate);
                    Where(conds, args, "date(p.bill_date) <= date(@a)", r.EndDate);
                    result = ProxySaleMatches(string.Join(" and ", conds.ToArray()) + " order by p.bill_no", args.ToArray());
                    return true;
                case ProxySaleMatchRequest.Action.Get:
                    ProxySaleMatchVO vo = (ProxySaleMatchVO)store.Load(typeof(ProxySaleMatchVO), id);
                    if (vo == null) return true;
                    vo.ProxySaleMatch = (ProxySaleMatch)ProxySaleMatches("p.bill_id = @a0", id)[0];
                    // 供应商可用的预付款及本单已用的那些（同采购结算单）
                    PaymentQueryRequest payments = new PaymentQueryRequest { QueryAction = PaymentQueryRequest.ActionMode.GetByPaymentIds, SupplierId = saved.SupplierId };
                    foreach (ProxySaleMatchDetail2 d in vo.DetailList2) payments.PaymentIdList.Add(d.PaymentId);
                    object list;
                    HandlePurch(payments, session, out list);
                    vo.PaymentList = (PaymentList)list;
                    result = vo;
                    return true;
                case ProxySaleMatchRequest.Action.FindFifoIn:
                    result = db.Fill(new FifoInList(), typeof(FifoIn), FifoInSelect, r.SupplierId, r.PayMatchId ?? "");
                    return true;
                case ProxySaleMatchRequest.Action.Insert:
                case ProxySaleMatchRequest.Action.Update:
                    if (state != null && state != "NA") throw new ApplicationException("结算单已审核或作废，不能修改。");
                    if (string.IsNullOrEmpty(m.StatusFlag)) m.StatusFlag = "NA";
                    id = store.Save(r.VO, session.EmpId);
                    break;
                case ProxySaleMatchRequest.Action.Audit:
                    if (state != "NA") throw new ApplicationException("只有未审核的结算单才能审核。");
                    UseProxySalePayments(id, 1);
                    store.SetState(typeof(ProxySaleMatch), id, "OP", session.EmpId);
                    break;
                case ProxySaleMatchRequest.Action.UnAudit:
                    if (state != "OP") throw new ApplicationException("只有已审核的结算单才能弃审。");
                    UseProxySalePayments(id, -1);
                    store.SetState(typeof(ProxySaleMatch), id, "NA", session.EmpId);
                    break;
                case ProxySaleMatchRequest.Action.Cancel:
                    if (state != "NA") throw new ApplicationException("只有未审核的结算单才能作废。");
                    store.SetState(typeof(ProxySaleMatch), id, "CC", session.EmpId);
                    break;
                default:
                    return false;
            }
            result = ProxySaleMatches("p.bill_id = @a0", id)[0];
            return true;
        }

        /// <summary>
        /// 结算单带上供应商、经办人和状态名（结算单状态表的名称）
        /// </summary>
        private System.Collections.IList ProxySaleMatches(string where, params object[] args)
        {
            return db.Fill(new ProxySaleMatchList(), typeof(ProxySaleMatch), "select p.*, supplier.supplier_no as supplier_no_of_supplier,"
                + " supplier.supplier_name as supplier_name_of_supplier, e.emp_no as emp_no_of_e, e.emp_name as emp_name_of_e, ms.state_name as description_of_state"
                + " from proxy_sale_match p left join pub_supplier supplier on supplier.supplier_id = p.supplier_id"
                + " left join pub_employee e on e.emp_id = p.applicant left join matched_state ms on ms.state_flag = p.status_flag where " + where, args);
        }

        /// <summary>
        /// 审核（sign 1）时本单所用预付款的已用金额加上本次使用，弃审（-1）减回
        /// </summary>
        private void UseProxySalePayments(string id, int sign)
        {
            foreach (ProxySaleMatchDetail2 d in store.List(typeof(ProxySaleMatchDetail2), "bill_id = @a0", null, 0, 0, id))
                UsePayment(d.PaymentId, sign * d.UsedAmount);
        }

        /// <summary>
        /// 供应商（@a0）的代销入库行：各仓库、商品、颜色、尺码已审核的零售、批发销售量（减退货）按 FlowId 先进先出分到各行；
        /// 已结算金额为已审核结算单及本单（@a1）在该行的付款。只列还有未结金额或本单结算过的行
        /// </summary>
        private const string FifoInSelect = "with sold as (select warehouse_id, goods_id, color, size_value, sum(qty) as qty from ("
            + " select m.warehouse_id, d.goods_id, coalesce(nullif(d.color, ''), '-') as color, coalesce(nullif(d.size_value, ''), '-') as size_value,"
            + " case m.io_type_flag when 'RR' then -d.qty else d.qty end as qty"
            + " from retail_detail d join sto_io m on m.bill_id = d.bill_id where m.io_type_flag in ('RO', 'RR') and m.bill_state_flag = 'OP'"
            + " union all select m.warehouse_id, d.goods_id, coalesce(nullif(d.color, ''), '-'), coalesce(nullif(d.size_value, ''), '-'),"
            + " case m.io_type_flag when 'SR' then -d.qty else d.qty end"
            + " from sto_io_detail d join sto_io m on m.bill_id = d.bill_id where m.io_type_flag in ('SO', 'SR') and m.bill_state_flag = 'OP')"
            + " group by warehouse_id, goods_id, color, size_value),"
            + " ins as (select s.*, s.rowid as flow_id, coalesce(nullif(s.color, ''), '-') as c, coalesce(nullif(s.size_value, ''), '-') as sz,"
            + " coalesce(sum(s.qty) over (partition by s.warehouse_id, s.goods_id, coalesce(nullif(s.color, ''), '-'), coalesce(nullif(s.size_value, ''), '-')"
            + " order by s.rowid rows between unbounded preceding and 1 preceding), 0) as before from stock_import s where s.sale_type = 2),"
            + " lines as (select i.stock_import_id as in_detail_id, i.flow_id, i.goods_id as goods_id_of_i, g.goods_no as goods_no_of_goods,"
            + " g.goods_name as goods_name_of_goods, i.color as color_of_i, i.size_value as size_value_of_i, i.price as in_price,"
            + " max(0, min(i.qty, coalesce(sold.qty, 0) - i.before)) as sale_qty,"
            + " (select coalesce(sum(d.current_payment_amount), 0) from proxy_sale_match_detail d join proxy_sale_match p on p.bill_id = d.bill_id"
            + " where d.fifo_in_id = i.stock_import_id and (p.status_flag = 'OP' or p.bill_id = @a1)) as settled_money"
            + " from ins i join pub_goods g on g.goods_id = i.goods_id"
            + " left join sold on sold.warehouse_id = i.warehouse_id and sold.goods_id = i.goods_id and sold.color = i.c and sold.size_value = i.sz"
            + " where i.supplier_id = @a0)"
            + " select * from lines l where abs(round(l.in_price * l.sale_qty, 2) - l.settled_money) > 0.005"
            + " or exists (select 1 from proxy_sale_match_detail x where x.bill_id = @a1 and x.fifo_in_id = l.in_detail_id) order by l.flow_id";
    }
}
