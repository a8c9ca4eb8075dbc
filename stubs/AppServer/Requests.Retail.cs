// Stand-in for the application server (stubs/AppServer): the requests of the retail back office and promotions (020 SalesUI).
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
            tables["RetailCashDetailDO"] = new DoTable("retail_cash_detail", "c",
                "i", "sto_io", "i.bill_id = c.ref_bill_id",
                "w", "pub_warehouse", "w.warehouse_id = i.warehouse_id",
                "e", "pub_employee", "e.emp_id = i.emp_id");
            tables["RetailSpePromotionDO"] = new DoTable("retail_spe_promotion", "o",
                "p", "retail_promotion_type", "p.promotion_type_id = o.promotion_type_id");
            tables["RetailDepositDO"] = new DoTable("retail_deposit", "r",
                "w", "pub_warehouse", "w.warehouse_id = r.warehouse_id",
                "e", "pub_employee", "e.emp_id = r.emp_id");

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
                result = proxy.Select("RetailCashDetailDO", where + " order by i.bill_date, c.cash_time", args.ToArray());
                return true;
            }
            if (request is RetailCashStatEverydayQueryRequest)
            {
                // 零售收银统计：每日、店铺、收银人、收银方式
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
                    + " count(distinct i.bill_id) as qty, sum(c.fact_amount) as amount, min(date(i.bill_date)) as begin_date, max(date(i.bill_date)) as end_date"
                    + " from retail_cash_detail c join sto_io i on i.bill_id = c.ref_bill_id join pub_warehouse w on w.warehouse_id = i.warehouse_id"
                    + " left join pub_employee e on e.emp_id = i.emp_id where i.io_type_flag in ('RO', 'RR')" + where
                    + " group by date(i.bill_date), w.warehouse_name, e.emp_name, c.cash_by, c.pay_type_id order by 1, 2", args.ToArray());
                return true;
            }
            StoIoRequest io = request as StoIoRequest;
            if (io != null && io.ActionMode == StoIoRequest.ActionType.Get)
            {
                // 零售单连同收银明细
                StoIoVO vo = store.Load(typeof(StoIoVO), io.PkId) as StoIoVO;
                if (vo == null || (vo.IoTypeFlag != "RO" && vo.IoTypeFlag != "RR")) return false;
                vo.retailCashDetailList = (RetailCashDetailList)proxy.Select("RetailCashDetailDO", "c.ref_bill_id = @a0 order by c.cash_time", vo.BillId);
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
            return false;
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
