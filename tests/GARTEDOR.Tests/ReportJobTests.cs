/*
 * Seeds retail bills through Store into the fixture's database, then checks report results against
 * totals traced by hand from that seed. Reports are reached three ways: request objects sent with
 * Rpc.Call, proxy Select calls given SqlBuilder conditions, and forms driven by InvokeAction or by
 * private members read through reflection. The constructor's login fills Global state that the
 * calls and forms rely on. Global.BizParamConfig is also changed by one test and stays changed for
 * later ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GARTEDOR.AppServer;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.Report.Purch;
using GARTEDOR.Report.Sale;
using GARTEDOR.RPC;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.RPC.SYS;
using GARTEDOR.StockUI;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityTools;
using Xunit;

namespace GARTEDOR.Tests
{
    /// <summary>
    /// The reports of 017, each family through the request or proxy call its form sends, over retail bills of two shops, two
    /// cashiers and two goods on two days (and one of the year before), with one return.
    /// </summary>
    public class ReportJobTests : IClassFixture<AppServerFixture>
    {
        public ReportJobTests(AppServerFixture fixture)
        {
            LoginResponse login = fixture.Login("admin", "123");
            Global.Login(login);
            Global.User = login.EmpInfo;
            Db db = new Db(fixture.Settings.DbPath, null);
            // xUnit builds a new instance for every test, so this runs each time; finding T-R1
            // already saved stops the five bills being stored again and doubling every total.
            if (db.Scalar("select 1 from sto_io where bill_no = 'T-R1'") != null) return;
            Store store = new Store(db, new Proxy(db));
            Bill(store, "T-R1", "RO", "2026-03-01", "WH0001", "administrator", "COM0001", "G0001", 2, 59, "G0002", 1, 129);
            Bill(store, "T-R2", "RO", "2026-03-02", "WH0002", "EMP0002", "COM0001", "G0001", 1, 59);
            Bill(store, "T-R3", "RR", "2026-03-02", "WH0001", "administrator", "COM0001", "G0002", 1, 129);
            Bill(store, "T-R4", "RO", "2026-03-02", "WH0002", "EMP0002", "COM0002", "G0002", 3, 120);
            Bill(store, "T-R5", "RO", "2025-03-01", "WH0001", "administrator", "COM0001", "G0001", 4, 50);
        }

        /// <summary>
        /// The lines are flat triples of goods id, quantity and price. Quantity and price are
        /// unboxed as int, so passing a double such as 59.5 throws InvalidCastException.
        /// </summary>
        private static void Bill(Store store, string no, string type, string date, string shop, string emp, string company, params object[] lines)
        {
            StoIoVO vo = new StoIoVO();
            vo.BillNo = no;
            vo.IoTypeFlag = type;
            // A return bill (RR) gets IoMode 1 and every other type gets -1; the reports turn T-R3
            // into a negative line.
            vo.IoMode = type == "RR" ? 1 : -1;
            vo.BillDate = DateTime.Parse(date + " 10:00:00");
            vo.WarehouseId = shop;
            vo.EmpId = emp;
            vo.CompanyId = company;
            vo.BillStateFlag = "OP";
            for (int i = 0; i < lines.Length; i += 3)
            {
                RetailDetail d = new RetailDetail();
                d.GoodsId = (string)lines[i];
                d.Qty = (int)lines[i + 1];
                d.SalePrice = (int)lines[i + 2];
                // Amount is quantity times price, for example 2 × 59 = 118 for T-R1's first line.
                d.Amount = d.Qty * d.SalePrice;
                d.Color = "-";
                d.SizeValue = "-";
                vo.retaildetaillist.Add(d);
            }
            store.Save(vo, emp);
        }

        [Fact]
        public void SaleReportsAddUpTheRetailLinesOfThePeriod()
        {
            // 销售收入统计表: March 2026 retail = 118 + 129 + 59 - 129 + 360
            ROSale005List income = Rpc.Call<ROSale005List>(new Sale005Request
            { ActionMode = Sale005Request.Action.QueryByBellDate, BeginDate = "2026-03-01", EndDate = "2026-03-31" }).Value;
            // T-R1 gives 118 + 129, T-R2 gives 59, T-R3 returns 129 and T-R4 gives 3 × 120 = 360,
            // so the total is 537. T-R5 is dated 2025 and falls outside the range.
            Assert.Equal(537, income.Where(r => r.Biztype == "零售" && r.Mm == 3).Sum(r => r.Amount));

            // 商品销售明细表 of the first shop: three lines, the return negative
            ROSale006List lines = Rpc.Call<ROSale006List>(new Sale006Request
            { BillDate0 = "2026-03-01", BillDate1 = "2026-03-31", WarehouseId = "WH0001" }).Value;
            // WH0001's March lines are T-R1's 118 and 129 and T-R3's return of -129. T-R5 is left
            // out by its year.
            Assert.Equal(new double[] { 118, 129, -129 }, lines.Select(l => l.Amount).ToArray());

            // 营业员业绩汇总表: the cashier sold 1 + 3
            ROSale009List byEmp = Rpc.Call<ROSale009List>(new Sale009Request
            { ActionMode = Sale009Request.ActionType.Search, BeginDate = "2026-03-01", EndDate = "2026-03-31" }).Value;
            // The 4 matches the quantities of the two EMP0002 bills, 1 on T-R2 and 3 on T-R4.
            Assert.Equal(4, byEmp.Where(r => r.EmpName == "收银员").Sum(r => r.Qty));

            // 商品销售毛利表: A002 sold 1 - 1 + 3 at a purchase price of 70
            ROSale009AList profit = Rpc.Call<ROSale009AList>(new Sale009Request
            { ActionMode = Sale009Request.ActionType.QueryROSale009List, BeginDate = "2026-03-01", EndDate = "2026-03-31", GoodsNo = "A002" }).Value;
            // The G0002 lines net to 129 - 129 + 360 = 360 in sales. The expected gross profit is
            // 360 - 210 = 150.
            Assert.Equal(360 - 3 * 70, profit.Sum(r => r.GrossProfit2));

            // a period with no bills is empty, not an error
            Response<ROSale006List> none = Rpc.Call<ROSale006List>(new Sale006Request { BillDate0 = "2020-01-01", BillDate1 = "2020-01-31" });
            Assert.True(none.IsDone);
            Assert.Empty(none.Value);
        }

        private static T Field<T>(object form, string name)
        {
            // This reads a private instance field by name. A misspelt name makes GetField return
            // null and the call then throws.
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        // 商品销售明细表's 查询 over today's two seeded bills: its grid's 数量, 金额 and 折扣 (the display fields) are the lines'.
        [Fact]
        public void GoodsSalesDetailShowsTheQuantityAmountAndDiscountOfEachLine()
        {
            using (Sale006Form form = new Sale006Form())
            {
                Field<DateSelector>(form, "txtBillDate").SetCustomDate(DateTime.Today, DateTime.Today);
                form.InvokeAction("Query", null);
                ROSale006List lines = (ROSale006List)Field<BindingSource>(form, "bindingSource").DataSource;
                // Each string joins a line's quantity, amount and discount display text with "/",
                // in the grid's row order.
                Assert.Equal(new[] { "2/118/1", "1/120/0.93" }, lines.Select(l => l.QtyDisplay + "/" + l.AmountDisplay + "/" + l.DiscountDisplay).ToArray());
            }
        }

        // 应付账单跟踪表 with two money decimals: a bill of 100.00 with 99.97 settled is 部分结算, not 全部结算.
        [Fact]
        public void PayablesTrackingShowsABillWithCentsUnsettledAsPartlySettled()
        {
            // Setting two money decimals matters because the leftover checked below is only 0.03.
            Global.BizParamConfig.FormatMoneyPoint = 2;
            using (PayableAlterQueryForm form = new PayableAlterQueryForm())
            {
                PayableAlterQueryList list = new PayableAlterQueryList();
                list.Add(new PayableAlterQuery { EstaMoney = 100, MatchedMoney = 99.97 });
                form.GetType().GetMethod("DoAfterQuery", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { list });
                // 100 - 99.97 leaves 0.03 unsettled, which is still non-zero at two decimals, so
                // the state is partly settled.
                Assert.Equal("部分结算", list[0].MatchStateName);
            }
        }

        // 仓库业务量汇总's 查询 with the date range left empty, as the form opens: refused, nothing listed.
        [Fact]
        public void StockSummaryRefusesAnEmptyDateRange()
        {
            using (StockOperationSummaryForm form = new StockOperationSummaryForm())
            {
                // The message texts come back as a list, so the assertion checks both the refusal
                // text and that it was shown only once.
                List<string> messages = MessageBoxes.Closed(delegate { form.InvokeAction("Query", null); });
                Assert.Equal(new[] { "请选择确切的日期查询范围" }, messages.ToArray());
                Assert.Equal(0, Field<BindingSource>(form, "bindingSource").Count);
            }
        }

        [Fact]
        public void FranchiseeReportsTakeTheBillsOfTheCompaniesBelow()
        {
            // The end of 23:59:59 keeps bills from late on 31 March inside the range.
            string march = SqlBuilder.BetweenTime("sto_io.bill_date", "2026-03-01 00:00:00", "2026-03-31 23:59:59").ToString();
            FranchiseeRetailList retail = FranchiseeRetailProxy.Select("COM0001", march, 0);
            // T-R4 is the only bill saved under COM0002, and it supplies the quantity 3 and amount
            // 360. COM0001's own bills do not appear.
            Assert.Equal(new[] { "西湖加盟店/A002/3/360" }, retail.Select(r => r.ComName + "/" + r.GoodsNo + "/" + r.Qty + "/" + r.Amount).ToArray());

            // 客单价 by shop: the second shop took 59 + 360 in two bills
            SalePerCustomerTransactionList perBill = SalePerCustomerTransactionProxy.Select(0, 1, 0,
                SqlBuilder.BetweenTime("m.bill_date", "2026-03-01 00:00:00", "2026-03-31 23:59:59").ToString());
            // WH0002 took 59 on T-R2 and 360 on T-R4, which is 419 over two bills, or 209.5 each.
            // The value is compared as text.
            Assert.Equal("209.5", perBill.Single(r => r.WarehouseName == "二号店").PerCustomerTransaction);
        }

        [Fact]
        public void SamePeriodComparisonShowsBothYears()
        {
            // OrBetweenTime joins the second range with OR, so bills from either March qualify.
            string both = SqlBuilder.BetweenTime("sto_io.bill_date", "2026-03-01 00:00:00", "2026-03-31 23:59:59")
                .Add(SqlBuilder.OrBetweenTime("sto_io.bill_date", "2025-03-01 00:00:00", "2025-03-31 23:59:59")).ToString();
            FranchiseeRetailOfShopList shops = FranchiseeRetailOfShopProxy.Select("COM0001", 1, both);
            List<string> firstShop = shops.Where(s => s.WarehouseName == "一号店").Select(s => s.Yyyy + ":" + s.Amount).ToList();
            // In 2025, WH0001 has T-R5 at 4 × 50 = 200. In 2026, it has 118 + 129 - 129 = 118. The
            // earlier year is listed first.
            Assert.Equal(new[] { "2025:200", "2026:118" }, firstShop.ToArray());
        }
    }
}
