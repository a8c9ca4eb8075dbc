// Stand-in for the application server (stubs/AppServer): the requests of the reports (GARTEDOR.Report). Every figure is worked
// out from the bills at the time of the query: retail from the retail bills (sto_io RO, returns RR) and their retail lines
// (retail_detail), wholesale from the sale-out bills (SO, returns SR), stock from the stock table.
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
        private static void ReportTables(Dictionary<string, DoTable> tables)
        {
            tables["VPubGoodsSeriesDO"] = new DoTable("(select distinct series from pub_goods where series is not null)", "s");
            tables["VPubGoodsYearDO"] = new DoTable("(select distinct years from pub_goods where years is not null)", "y");
            foreach (string name in new string[] { "FranchiseeRetail", "FranchiseeRetailOfCompany", "FranchiseeRetailOfShop", "FranchiseeStock",
                "SalePerCustomerTransaction", "RpVipRetail" })
            {
                string script = name + ".select";
                Scripts[script] = (db, a) => Requests.ReportScript(db, script, a);
            }
        }
    }

    public partial class Requests
    {
        /// <summary>
        /// 退货单（RR，或入库方向的零售单）的数量、金额记负数
        /// </summary>
        private const string Sign = "(case when sto_io.io_type_flag = 'RR' or sto_io.io_mode = 1 then -1 else 1 end)";

        /// <summary>
        /// 零售明细：零售单及其零售明细，连商品、类别、品牌、价格、公司、店铺、营业员；条件里用的是表名
        /// </summary>
        private const string RetailLines = " from sto_io join retail_detail on retail_detail.bill_id = sto_io.bill_id"
            + " join pub_goods on pub_goods.goods_id = retail_detail.goods_id"
            + " left join pub_goods_type on pub_goods_type.goods_type_id = pub_goods.goods_type_id"
            + " left join pub_brand on pub_brand.brand_id = pub_goods.brand_id"
            + " left join pub_goods_biz_property on pub_goods_biz_property.goods_id = pub_goods.goods_id"
            + " left join pub_company on pub_company.com_id = sto_io.company_id"
            + " left join pub_warehouse on pub_warehouse.warehouse_id = sto_io.warehouse_id"
            + " left join pub_employee on pub_employee.emp_id = sto_io.emp_id"
            + " where sto_io.io_type_flag in ('RO', 'RR') and sto_io.bill_state_flag <> 'CC'";

        /// <summary>
        /// 商品的各列（别名即实体字段的下划线写法）
        /// </summary>
        private const string GoodsColumns = "pub_goods.goods_no as goods_no, pub_goods.goods_name as goods_name,"
            + " pub_goods_type.goods_type_name as goods_type_name, pub_brand.brand_name as brand_name, pub_goods.series as series,"
            + " pub_goods.years as years, retail_detail.color as color, retail_detail.size_value as size_value,"
            + " retail_detail.property1 as property1, retail_detail.property2 as property2, retail_detail.property3 as property3,"
            + " pub_goods.hang_price as hang_price";

        private const string GoodsGroup = " group by pub_goods.goods_id, retail_detail.color, retail_detail.size_value,"
            + " retail_detail.property1, retail_detail.property2, retail_detail.property3";

        private const string Qty = "sum(retail_detail.qty * " + Sign + ")";
        private const string Amount = "sum(retail_detail.amount * " + Sign + ")";

        private bool HandleReport(Request request, Session session, out object result)
        {
            result = null;
            if (request is Sale005Request) result = Sale005((Sale005Request)request);
            else if (request is Sale006Request) result = Sale006((Sale006Request)request);
            else if (request is Sale009Request) result = Sale009((Sale009Request)request);
            else if (request is StoIoQueryRequest && ((StoIoQueryRequest)request).IoTypeFlagArray == "RO,RR") result = RetailBills((StoIoQueryRequest)request);
            return result != null;
        }

        /// <summary>
        /// 日期条件：某天的 00:00:00 到另一天的 23:59:59（没有的一端不限）
        /// </summary>
        private static void Dates(string column, string begin, string end, List<string> conds, List<object> args)
        {
            DateTime d;
            if (DateTime.TryParse(begin, out d)) Where(conds, args, column + " >= @a", d.ToString("yyyy-MM-dd 00:00:00"));
            if (DateTime.TryParse(end, out d)) Where(conds, args, column + " <= @a", d.ToString("yyyy-MM-dd 23:59:59"));
        }

        private static string And(List<string> conds)
        {
            return conds.Count == 0 ? "" : " and " + string.Join(" and ", conds.ToArray());
        }

        private static IList Fill(Db db, Type entity, string sql, List<object> args)
        {
            Type list = entity.Assembly.GetType(entity.FullName + "List");
            return db.Fill((IList)Activator.CreateInstance(list), entity, sql, args.ToArray());
        }

        /// <summary>
        /// 销售收入统计表：零售（零售明细）和批发（发货单明细）的销售额，按业务类型、年月、店铺和商品
        /// </summary>
        private object Sale005(Sale005Request r)
        {
            List<string> conds = new List<string>();
            List<object> args = new List<object>();
            Dates("sto_io.bill_date", r.BeginDate, r.EndDate, conds, args);
            Where(conds, args, "sto_io.warehouse_id = @a", r.WarehouseId);
            string period = "cast(strftime('%Y', sto_io.bill_date) as integer) as yyyy, cast(strftime('%m', sto_io.bill_date) as integer) as mm,"
                + " pub_warehouse.warehouse_name as warehouse_name, ";
            string wholesale = " from sto_io join sto_io_detail retail_detail on retail_detail.bill_id = sto_io.bill_id"
                + RetailLines.Substring(RetailLines.IndexOf(" join pub_goods ")).Replace("('RO', 'RR') and sto_io.bill_state_flag <> 'CC'", "('SO', 'SR') and sto_io.bill_state_flag = 'OP'");
            string sign = "(case when sto_io.io_type_flag = 'SR' then -1 else 1 end)";
            string sql = "select biztype, yyyy, mm, warehouse_name, goods_no, goods_name, goods_type_name, brand_name, color, size_value,"
                + " property1, property2, property3, sum(qty) as qty, sum(amount) as amount, sum(tagamount) as tagamount from ("
                + " select '零售' as biztype, " + period + GoodsColumns + ", retail_detail.qty * " + Sign + " as qty,"
                + " retail_detail.amount * " + Sign + " as amount, pub_goods.hang_price * retail_detail.qty * " + Sign + " as tagamount"
                + RetailLines + And(conds)
                + " union all select '批发', " + period + GoodsColumns + ", retail_detail.qty * " + sign + ", retail_detail.amount * " + sign + ","
                + " pub_goods.hang_price * retail_detail.qty * " + sign + wholesale + And(conds)
                + ") t" + (string.IsNullOrEmpty(r.Biztype) ? "" : " where biztype = @a" + args.Count)
                + " group by biztype, yyyy, mm, warehouse_name, goods_no, color, size_value, property1, property2, property3 order by yyyy, mm, biztype";
            if (!string.IsNullOrEmpty(r.Biztype)) args.Add(r.Biztype);
            return Fill(db, typeof(ROSale005), sql, args);
        }

        /// <summary>
        /// 商品销售明细表：每一行零售明细；表格显示的数量、金额、折扣（售价比原价）为 XxxDisplay
        /// </summary>
        private object Sale006(Sale006Request r)
        {
            List<string> conds = new List<string>();
            List<object> args = new List<object>();
            Dates("sto_io.bill_date", r.BillDate0, r.BillDate1, conds, args);
            Where(conds, args, "sto_io.emp_id = @a", r.EmpId);
            Where(conds, args, "sto_io.warehouse_id = @a", r.WarehouseId);
            Where(conds, args, "retail_detail.goods_id = @a", r.GoodsId);
            Where(conds, args, "retail_detail.vip_no = @a", r.VipNo);
            Where(conds, args, "sto_io.vip_id = @a", r.VipId);
            Where(conds, args, "pub_goods_type.code like @a || '%'", r.GoodsTypeCode);
            string sql = "select retail_detail.detail_id as detail_id, sto_io.bill_no as bill_no_of_i, sto_io.bill_date as bill_date_of_i,"
                + " pub_goods.goods_id as goods_id, pub_goods.goods_no as goods_no_of_g, pub_goods.goods_name as goods_name_of_g,"
                + " pub_goods_type.goods_type_name as goods_type_name_of_t, pub_brand.brand_name as brand_name_of_br,"
                + " pub_goods.series as series_of_g, pub_goods.years as years_of_g, pub_goods.spec as spec_of_g,"
                + " retail_detail.color as color, retail_detail.size_value as size_value, retail_detail.property1 as property1,"
                + " retail_detail.property2 as property2, retail_detail.property3 as property3, retail_detail.vip_no as vip_no,"
                + " retail_detail.qty * " + Sign + " as qty, retail_detail.sale_price as sale_price,"
                + " retail_detail.original_sale_price as original_sale_price, retail_detail.amount * " + Sign + " as amount,"
                + " retail_detail.qty * " + Sign + " as qty_display, retail_detail.amount * " + Sign + " as amount_display,"
                + " round(retail_detail.sale_price * 1.0 / nullif(retail_detail.original_sale_price, 0), 2) as discount_display,"
                + " pub_goods.hang_price as hang_price_of_g, pub_goods.hang_price * retail_detail.qty * " + Sign + " as hang_price_amt,"
                + " retail_detail.is_present as is_present, retail_detail.is_redemption_points as is_redemption_points,"
                + " pub_employee.emp_name as emp_name_of_e, pub_warehouse.warehouse_name as warehouse_name_of_w,"
                + " case when sto_io.io_type_flag = 'RR' or sto_io.io_mode = 1 then '零售退货' else '零售' end as io_type_name_of_it,"
                + " case sto_io.bill_state_flag when 'OP' then '已审核' when 'CL' then '已结案' else '未审核' end as state_name_of_b"
                + RetailLines + And(conds) + " order by sto_io.bill_date, sto_io.bill_no";
            return Fill(db, typeof(ROSale006), sql, args);
        }

        /// <summary>
        /// 商品销售汇总（GetData）、营业员业绩（Search）和毛利（QueryROSale009List：成本按库存成本价和采购参考价）
        /// </summary>
        private object Sale009(Sale009Request r)
        {
            List<string> conds = new List<string>();
            List<object> args = new List<object>();
            Dates("sto_io.bill_date", r.BeginDate, r.EndDate, conds, args);
            Where(conds, args, "sto_io.warehouse_id = @a", r.WarehouseId);
            Where(conds, args, "pub_goods.goods_no = @a", r.GoodsNo);
            Where(conds, args, "pub_warehouse.warehouse_name = @a", r.WarehouseName);
            Where(conds, args, "pub_employee.emp_name = @a", r.EmpName);
            string day = "date(sto_io.bill_date)";
            string sql = "select " + GoodsColumns + ", " + day + " as billdate, strftime('%Y', sto_io.bill_date) as year,"
                + " strftime('%m', sto_io.bill_date) as month, strftime('%d', sto_io.bill_date) as day,"
                + " pub_warehouse.warehouse_name as warehouse_name, pub_employee.emp_no as emp_no, pub_employee.emp_name as emp_name,"
                + " " + Qty + " as qty, " + Amount + " as sale_amount, sum(pub_goods.hang_price * retail_detail.qty * " + Sign + ") as hang_price_amt";
            bool profit = r.ActionMode == Sale009Request.ActionType.QueryROSale009List;
            if (profit)
            {
                string cost = "coalesce((select max(stock.price) from stock where stock.warehouse_id = sto_io.warehouse_id and stock.goods_id = pub_goods.goods_id), 0)";
                sql += ", pub_goods_biz_property.purch_price as purch_price,"
                    + " sum(" + cost + " * retail_detail.qty * " + Sign + ") as cost_amount,"
                    + " sum(coalesce(pub_goods_biz_property.purch_price, 0) * retail_detail.qty * " + Sign + ") as cost_amount2";
            }
            sql += RetailLines + And(conds) + GoodsGroup + ", " + day + ", sto_io.warehouse_id, sto_io.emp_id order by " + day + ", goods_no";
            IList list = Fill(db, profit ? typeof(ROSale009A) : typeof(ROSale009), sql, args);
            if (profit)
            {
                foreach (ROSale009A line in list)
                {
                    line.GrossProfit = line.SaleAmount - line.CostAmount;
                    line.GrossProfit2 = line.SaleAmount - line.CostAmount2;
                }
            }
            return list;
        }

        /// <summary>
        /// 加盟零售单查询：零售单和零售退货单，带明细
        /// </summary>
        private object RetailBills(StoIoQueryRequest r)
        {
            List<string> conds = new List<string> { "sto_io.io_type_flag in ('RO', 'RR')" };
            List<object> args = new List<object>();
            Dates("sto_io.bill_date", r.BillDate1, r.BillDate2, conds, args);
            Where(conds, args, "sto_io.warehouse_id = @a", r.WarehouseId);
            Where(conds, args, "sto_io.emp_id = @a", r.EmpId);
            Where(conds, args, "sto_io.bill_no = @a", r.BillNo);
            if (r.IsNotSelectCC) conds.Add("sto_io.bill_state_flag <> 'CC'");
            string sign = "(case when sto_io.io_type_flag = 'RR' then -1 else 1 end)";
            IList bills = db.Fill(new StoIoList(), typeof(StoIo), "select sto_io.*, strftime('%Y-%m-%d %H:%M', sto_io.bill_date) as bill_date_text,"
                + " c.com_name as com_name_of_com, w.warehouse_name as warehouse_name_of_warehouse, e.emp_name as emp_name_of_emp,"
                + " v.vip_no as vip_no_of_v, case sto_io.io_type_flag when 'RR' then '零售退货' else '零售' end as io_type_name_of_io_type,"
                + " case sto_io.bill_state_flag when 'OP' then '已审核' when 'CC' then '已作废' when 'CL' then '已结案' else '未审核' end as state_name_of_state,"
                + " sto_io.qty * " + sign + " as sale_qty_display, sto_io.amount * " + sign + " as sale_amount_display,"
                + " (select sum(g.hang_price * d.qty) from retail_detail d join pub_goods g on g.goods_id = d.goods_id where d.bill_id = sto_io.bill_id) * " + sign + " as tag_amount_real,"
                + " (select sum(cd.amount) from retail_cash_detail cd where cd.ref_bill_id = sto_io.bill_id) as received_amount"
                + " from sto_io left join pub_company c on c.com_id = sto_io.company_id left join pub_warehouse w on w.warehouse_id = sto_io.warehouse_id"
                + " left join pub_employee e on e.emp_id = sto_io.emp_id left join vip v on v.vip_id = sto_io.vip_id"
                + " where " + string.Join(" and ", conds.ToArray()) + " order by sto_io.bill_date, sto_io.bill_no", args.ToArray());
            foreach (StoIo bill in bills)
                bill.MoneyRatio = string.IsNullOrEmpty(bill.TagAmountReal) || double.Parse(bill.TagAmountReal) == 0 ? 0 : bill.Amount / Math.Abs(double.Parse(bill.TagAmountReal));
            if (r.Action == StoIoQueryRequest.ActionType.加载明细)
            {
                foreach (StoIo bill in bills)
                    bill.StoIoDetail = (StoIoDetailList)db.Fill(new StoIoDetailList(), typeof(StoIoDetail), "select d.*, g.goods_no as goods_no_of_goods,"
                        + " g.goods_name as goods_name_of_goods, g.hang_price as hang_price_of_goods, g.hang_price * d.qty as hang_price_amt"
                        + " from retail_detail d join pub_goods g on g.goods_id = d.goods_id where d.bill_id = @a0 order by d.rowid", bill.BillId);
            }
            return bills;
        }

        /// <summary>
        /// 报表函数：加盟商（上级公司 supCompId 的下级公司，includeSelf 为 1 时连本公司）的零售、库存，客单价，VIP 回头率
        /// </summary>
        internal static object ReportScript(Db db, string name, List<object> a)
        {
            switch (name)
            {
                case "FranchiseeRetail.select":
                    return Franchisee(db, typeof(FranchiseeRetail), (string)a[0], (string)a[1], Convert.ToInt32(a[2]),
                        "pub_company.com_name as com_name, pub_warehouse.warehouse_name as warehouse_name, " + GoodsColumns, ", sto_io.warehouse_id");
                case "FranchiseeRetailOfCompany.select":
                    return Franchisee(db, typeof(FranchiseeRetailOfCompany), (string)a[0], (string)a[2], Convert.ToInt32(a[1]),
                        "pub_company.com_name as com_name, " + GoodsColumns, ", sto_io.company_id");
                case "FranchiseeRetailOfShop.select":
                    // 同比：每个店铺、年、月、类别、系列一行
                    return FranchiseeSql(db, typeof(FranchiseeRetailOfShop), (string)a[0], (string)a[2], Convert.ToInt32(a[1]),
                        "select pub_company.com_name as com_name, pub_warehouse.warehouse_name as warehouse_name,"
                        + " cast(strftime('%Y', sto_io.bill_date) as integer) as yyyy, cast(strftime('%m', sto_io.bill_date) as integer) as mm,"
                        + " pub_goods_type.goods_type_name as goods_type_name, pub_goods.series as series, '零售' as io_type_name_of_type,"
                        + " " + Qty + " as qty, " + Amount + " as amount" + RetailLines + " and {0}"
                        + " group by sto_io.warehouse_id, yyyy, mm, pub_goods_type.goods_type_id, pub_goods.series order by yyyy, mm");
                case "FranchiseeStock.select":
                    return FranchiseeStock(db, (string)a[0], (string)a[1], Convert.ToInt32(a[2]), Convert.ToInt32(a[3]));
                case "SalePerCustomerTransaction.select":
                    return PerCustomerTransaction(db, Convert.ToInt32(a[0]), Convert.ToInt32(a[1]), Convert.ToInt32(a[2]), (string)a[3]);
                case "RpVipRetail.select":
                    return VipRetail(db, (string)a[0], (string)a[1]);
            }
            return null;
        }

        private static string Where(string and)
        {
            return string.IsNullOrEmpty(and) || and.Trim().Length == 0 ? "1 = 1" : "(" + and + ")";
        }

        /// <summary>
        /// 加盟商零售按商品、颜色、尺码（和 group 所加的列）汇总
        /// </summary>
        private static object Franchisee(Db db, Type entity, string supCompId, string and, int includeSelf, string columns, string group)
        {
            return FranchiseeSql(db, entity, supCompId, and, includeSelf, "select " + columns + ", '零售' as io_type_name_of_type, " + Qty + " as qty, "
                + Amount + " as amount, sum(pub_goods.hang_price * retail_detail.qty * " + Sign + ") as hang_price_amt"
                + RetailLines + " and {0}" + GoodsGroup + group + " order by com_name, goods_no");
        }

        /// <summary>
        /// {0} 换成：公司是 supCompId 的下级（includeSelf 为 1 时也可是它自己），且合乎客户端的条件
        /// </summary>
        private static IList FranchiseeSql(Db db, Type entity, string supCompId, string and, int includeSelf, string sql)
        {
            string companies = "sto_io.company_id in (select com_id from pub_company where parent_id = @a0 or (@a1 = 1 and com_id = @a0))";
            return Fill(db, entity, string.Format(sql, companies + " and " + Where(and)), new List<object> { supCompId, includeSelf });
        }

        /// <summary>
        /// 加盟商库存：下级公司各仓库的库存（showColor 为 0 时不分颜色尺码）
        /// </summary>
        private static object FranchiseeStock(Db db, string supCompId, string and, int includeSelf, int showColor)
        {
            string color = showColor == 1 ? "stock.color" : "''";
            string size = showColor == 1 ? "stock.size_value" : "''";
            string sql = "select pub_company.com_name as com_name, pub_warehouse.warehouse_name as warehouse_name, pub_goods.goods_no as goods_no,"
                + " pub_goods.goods_name as goods_name, pub_goods_type.goods_type_name as goods_type_name, pub_goods.series as series,"
                + " pub_goods.years as years, " + color + " as color, " + size + " as size_value, pub_goods.hang_price as hang_price,"
                + " sum(stock.qty) as qty, sum(stock.en_route_qty) as en_route_qty, sum(stock.out_route_qty) as out_route_qty,"
                + " max(stock.price) as price, sum(stock.cost_money) as cost_money, sum(stock.qty * pub_goods.hang_price) as hang_price_amt,"
                + " sum(stock.cost_money) as amount, '库存' as io_type_name_of_type"
                + " from stock join pub_goods on pub_goods.goods_id = stock.goods_id"
                + " left join pub_goods_type on pub_goods_type.goods_type_id = pub_goods.goods_type_id"
                + " left join pub_warehouse on pub_warehouse.warehouse_id = stock.warehouse_id"
                + " left join pub_company on pub_company.com_id = pub_warehouse.company_id"
                + " where pub_warehouse.company_id in (select com_id from pub_company where parent_id = @a0 or (@a1 = 1 and com_id = @a0))"
                + " and " + Where(and)
                + " group by stock.warehouse_id, stock.goods_id, " + color + ", " + size + " order by com_name, warehouse_name, goods_no";
            return Fill(db, typeof(FranchiseeStock), sql, new List<object> { supCompId, includeSelf });
        }

        /// <summary>
        /// 客单价：销售额除以顾客数（VIP 一天算一个顾客，非 VIP 一单一个，退货单减一个），按是否 VIP、店铺、营业员分组
        /// （m 单据，d 明细，w 店铺，pt 商品类别）
        /// </summary>
        private static object PerCustomerTransaction(Db db, int saleTypeFlag, int shopFlag, int salemanFlag, string and)
        {
            string sign = Sign.Replace("sto_io.", "m.");
            string isVip = "(case when coalesce(m.vip_id, '') <> '' then '是' else '否' end)";
            string customers = "(count(distinct case when m.io_type_flag <> 'RR' then (case when coalesce(m.vip_id, '') <> ''"
                + " then m.vip_id || date(m.bill_date) else m.bill_id end) end) - count(distinct case when m.io_type_flag = 'RR' then m.bill_id end))";
            string sql = "select " + (saleTypeFlag == 1 ? isVip : "''") + " as sale_type, '零售' as io_type_name_of_type,"
                + " " + (shopFlag == 1 ? "max(w.warehouse_name)" : "''") + " as warehouse_name,"
                + " " + (salemanFlag == 1 ? "max(e.emp_no)" : "''") + " as emp_no, " + (salemanFlag == 1 ? "max(e.emp_name)" : "''") + " as emp_name,"
                + " " + customers + " as bill_qty, sum(d.qty * " + sign + ") as qty, sum(d.amount * " + sign + ") as amount,"
                + " sum(d.amount * " + sign + ") as sale_amount, round(sum(d.amount * " + sign + ") * 1.0 / nullif(" + customers + ", 0), 2) as per_customer_transaction"
                + " from sto_io m join retail_detail d on d.bill_id = m.bill_id join pub_goods g on g.goods_id = d.goods_id"
                + " left join pub_goods_type pt on pt.goods_type_id = g.goods_type_id left join pub_warehouse w on w.warehouse_id = m.warehouse_id"
                + " left join pub_employee e on e.emp_id = m.emp_id"
                + " where m.io_type_flag in ('RO', 'RR') and m.bill_state_flag <> 'CC' and " + Where(and)
                + " group by " + (saleTypeFlag == 1 ? isVip : "1") + ", " + (shopFlag == 1 ? "m.warehouse_id" : "1") + ", " + (salemanFlag == 1 ? "m.emp_id" : "1");
            return Fill(db, typeof(SalePerCustomerTransaction), sql, new List<object>());
        }

        /// <summary>
        /// VIP 回头率：VIP 的每一次消费（一张零售单或退货单，退货记负），按 VIP 和日期排好；次数、间隔由客户端算（i 单据，v VIP）
        /// </summary>
        private static object VipRetail(Db db, string and, string companyId)
        {
            string sign = Sign.Replace("sto_io.", "i.");
            string sql = "select v.vip_no as vip_no, v.vip_name as vip_name, t.vip_type_name as vip_type_name, w.warehouse_name as warehouse_name,"
                + " case i.io_type_flag when 'RR' then '零售退货' else '零售' end as io_type_name_of_type, i.bill_date as bill_date,"
                + " strftime('%Y-%m-%d', i.bill_date) as bill_date_text, i.qty * " + sign + " as qty, i.amount * " + sign + " as amount"
                + " from sto_io i join vip v on v.vip_id = i.vip_id left join vip_type t on t.vip_type_id = v.vip_type_id"
                + " left join pub_warehouse w on w.warehouse_id = v.oc_warehose_id"
                + " where i.io_type_flag in ('RO', 'RR') and i.bill_state_flag <> 'CC' and i.company_id = @a0 and " + Where(and)
                + " order by v.vip_no, i.bill_date";
            return Fill(db, typeof(RpVipRetail), sql, new List<object> { companyId });
        }
    }
}
