/*
 * Drives the retail back office end to end against an in-process server that the class fixture
 * shares across all tests here. Server jobs go through Rpc.Call or the generated proxies. UI jobs
 * build the real forms and reach their private fields and methods by reflection. A few steps write
 * straight to the fixture's database through Db and Store. Every test runs with a fresh admin
 * login, several header records take new Guid ids, and the expected sums come from the seeded
 * retail bills.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using GARTEDOR.AppServer;
using GARTEDOR.BLL;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.PosUI.StoIoUI;
using GARTEDOR.RPC;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.RPC.RETAIL;
using GARTEDOR.SalesUI;
using GARTEDOR.SalesUI.SaleCashStatistics;
using GARTEDOR.UtilityTools;
using Xunit;

namespace GARTEDOR.Tests
{
    /// <summary>
    /// 零售后台（GARTEDOR.SalesUI）的各项工作，对着进程内的替身服务器：种子里的两张零售单（RO.SEED1 一号店 0 点 118 元现金，
    /// RO.SEED2 二号店 1 点 120 元，现金 100、刷卡 20）
    /// </summary>
    public class RetailJobTests : IClassFixture<AppServerFixture>
    {
        /// <summary>
        /// Shared by every test in this class through xUnit's class fixture; it gives the login
        /// call and the settings used to open the database directly.
        /// </summary>
        private readonly AppServerFixture fixture;

        /// <summary>
        /// xUnit builds a new instance for each test, so this login runs before every test. Tests
        /// that also need the client-side session pass a login result to Global.Login themselves.
        /// </summary>
        public RetailJobTests(AppServerFixture fixture)
        {
            this.fixture = fixture;
            fixture.Login("admin", "123");
        }

        /// <summary>
        /// Returns a SQL condition on m.bill_date covering today from 00:00:00 to 23:59:59. Callers
        /// append further "and ..." clauses, so the server query must use the alias m, and w for
        /// the warehouse filters.
        /// </summary>
        private static string Today()
        {
            // 与报表界面相同：整天的日期范围
            return SqlBuilder.BetweenTime("m.bill_date", DateTime.Now.ToString("yyyy-MM-dd") + " 00:00:00",
                DateTime.Now.ToString("yyyy-MM-dd") + " 23:59:59").ToString();
        }

        /// <summary>
        /// Sends the request and fails the test unless the response reports IsDone, putting the
        /// exception text, if any, into the failure message. Only then is Value returned, so
        /// callers never work on a failed result.
        /// </summary>
        private T Call<T>(Request request)
        {
            Response<T> response = Rpc.Call<T>(request);
            Assert.True(response.IsDone, response.Exception == null ? "" : response.Exception.ToString());
            return response.Value;
        }

        // 零售收款's edit form with two money decimals: a payment a few cents over the sale amount is refused and the line
        // put back to 0 (the tolerance is half a cent).
        [Fact]
        public void RetailCashPaymentCentsOverTheSaleAmountIsRefused()
        {
            // Money precision is set globally before the form binds, since the refusal depends on
            // two decimals; the setting stays for later tests in the same process.
            Global.BizParamConfig.FormatMoneyPoint = 2;
            StoIoVO vo = new StoIoVO();
            vo.Amount = 100;
            RetailCashDetail line = new RetailCashDetail();
            line.UnMatchAmount = 100;
            // One unmatched line of 100 against a sale of 100, so any payment above 100 is an
            // overpayment.
            vo.retailCashDetailList.Add(line);
            using (RetailCashEditForm form = new RetailCashEditForm())
            {
                // The form's vo field and BindUI are private, so the bill is set and bound by
                // reflection, in that order, before any amount is typed.
                typeof(RetailCashEditForm).GetField("vo", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, vo);
                typeof(RetailCashEditForm).GetMethod("BindUI", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
                // Setting 100.03, three cents over, must lead to exactly one message box during
                // the assignment, as counted by MessageBoxes.Closed; the line is then read back as
                // 0.
                Assert.Single(MessageBoxes.Closed(delegate { line.FactAmount = 100.03; }));
                Assert.Equal(0, line.FactAmount);
            }
        }

        // 零售分析：每日按店铺，时段、周几、月份合计
        [Fact]
        public void RetailAnalysesSumTheTillsBills()
        {
            // Day totals per shop for company COM0001 are 118 for shop one and 120 for shop two.
            // They are compared after sorting the text, so the server's order does not matter
            // here.
            RpRetailShopDayList days = RpRetailShopDayProxy.Select("COM0001", "0", Today());
            Assert.Equal(new[] { "一号店:118", "二号店:120" }, days.Cast<RpRetailShopDay>().Select(d => d.WarehouseName + ":" + d.Amt).OrderBy(x => x));
            RpRetailShopHourList hours = RpRetailShopHourProxy.Select("1", "COM0001", Today());
            // Hour rows keep the server's order: the first seed bill falls in hour 0 and the
            // second in hour 1.
            Assert.Equal(new[] { "0:118", "1:120" }, hours.Cast<RpRetailShopHour>().Select(h => h.Hour + ":" + h.Amt));
            // Both seed bills share today's weekday, so a single row is expected, with amount 118
            // + 120 = 238.
            RpRetailShopWeekDay week = RpRetailShopWeekDayProxy.Select("1", "COM0001", Today()).Cast<RpRetailShopWeekDay>().Single();
            Assert.Equal(3, week.Qty);
            Assert.Equal(238, week.Amt);
            // Appending the warehouse 002 filter to the date condition leaves one row for the
            // current yyyyMM; the check is on its TagAmt, not on its sales amount.
            RpRetailShopYyyymm month = RpRetailShopYyyymmProxy.Select("1", "COM0001", Today() + " and w.warehouse_no = '002'").Cast<RpRetailShopYyyymm>().Single();
            Assert.Equal(DateTime.Now.ToString("yyyyMM"), month.Yyyymm);
            Assert.Equal(129, month.TagAmt);
        }

        // 零售数据接口：每张单的实收分现金、刷卡
        [Fact]
        public void DataInterfaceSplitsCashAndCard()
        {
            // Only the second seed bill is in warehouse 002, and its 120 received splits into 100
            // cash and 20 card.
            DIRetail bill = DIRetailProxy.Select(Today() + " and w.warehouse_no = '002'").Cast<DIRetail>().Single();
            Assert.Equal(100, bill.CashAmt);
            Assert.Equal(20, bill.CardAmt);
        }

        // 零售数据接口：勾着"忽略作废单据"（默认）查询，作废的零售单不列出
        [Fact]
        public void DataInterfaceLeavesOutCancelledBills()
        {
            // The form works on the client-side session, so the global login and the executing
            // main form are set before it is built.
            Global.Login(fixture.Login("admin", "123"));
            Global.ExecutingForm = new MainForm();
            Db db = new Db(fixture.Settings.DbPath, fixture.Settings.SqlFolder);
            // Marks the second seed bill cancelled directly in the database. The finally block
            // sets it back to OP, so later tests that count this bill still see it.
            db.Execute("update sto_io set bill_state_flag = 'CC' where bill_id = 'RO.SEED2'");
            try
            {
                using (DataInterfaceForm form = new DataInterfaceForm())
                {
                    form.Show();
                    BindingFlags own = BindingFlags.Instance | BindingFlags.NonPublic;
                    ((System.Windows.Forms.Control)typeof(DataInterfaceForm).GetField("txtWarehouseId", own).GetValue(form)).Text = "002";
                    typeof(DataInterfaceForm).GetMethod("Query", own).Invoke(form, null);
                    // The result list lives in the private bindingSource that ListBaseForm
                    // declares, so the field is looked up on that type rather than on the derived
                    // form.
                    Assert.Empty((IList)((System.Windows.Forms.BindingSource)typeof(GARTEDOR.BaseUI.ListBaseForm).GetField("bindingSource", own).GetValue(form)).DataSource);
                }
            }
            finally
            {
                db.Execute("update sto_io set bill_state_flag = 'OP' where bill_id = 'RO.SEED2'");
            }
        }

        // 零售收银明细查询：按店铺查出收银行
        [Fact]
        public void CashLinesAreQueriedByShop()
        {
            // WH0002 holds only the second seed bill, so both of its payment lines, cash and card,
            // must refer to RO.SEED2.
            RetailCashDetailList lines = Call<RetailCashDetailList>(new RetailCashDetailQueryRequest { WarehouseId = "WH0002" });
            Assert.Equal(2, lines.Count);
            Assert.All(lines.Cast<RetailCashDetail>(), l => Assert.Equal("RO.SEED2", l.RefBillId));

            // The daily statistics for the same shop must add up to that bill's 120, however many
            // rows the server splits it into.
            RetailCashStatEverydayQueryRequest stat = new RetailCashStatEverydayQueryRequest();
            stat.WarehouseIdList.Add("WH0002");
            Assert.Equal(120, Call<RetailCashStatEverydayQueryList>(stat).Cast<RetailCashStatEverydayQuery>().Sum(s => s.Amount));
        }

        // 零售收银统计：数量按窗体的格式 "{0:n2}" 显示两位小数（不是 "{6:n2}"）
        [Fact]
        public void CashStatShowsTheQuantityInTheFormsFormat()
        {
            // The form is built with a main form set as the executing form, then shown so its
            // pivot grid creates its controls.
            Global.ExecutingForm = new MainForm();
            using (RetailCashStatEverydayQueryForm form = new RetailCashStatEverydayQueryForm())
            {
                form.Show();
                RetailCashStatEverydayQueryList list = new RetailCashStatEverydayQueryList();
                // One row with quantity 6 is bound by hand, so the expected text is 6 in the n2
                // format: 6.00.
                list.Add(new RetailCashStatEverydayQuery { WarehouseName = "一号店", Qty = 6, Amount = 118 });
                ((System.Windows.Forms.BindingSource)typeof(GARTEDOR.BaseUI.ListBaseForm).GetField("bindingSource", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).DataSource = list;
                // The pivot grid's first child control is the DataGridView it draws into; the 数量
                // column is read by FormattedValue, the text the user sees.
                System.Windows.Forms.Control pivot = (System.Windows.Forms.Control)typeof(RetailCashStatEverydayQueryForm).GetField("pivotGrid", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                System.Windows.Forms.DataGridView grid = (System.Windows.Forms.DataGridView)pivot.Controls[0];
                // The grid must show two rows for the single bound item, and both must render
                // 6.00.
                Assert.Equal(new object[] { "6.00", "6.00" }, grid.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Select(r => r.Cells["数量"].FormattedValue).ToArray());
            }
        }

        // 店铺业务汇总：期间内的零售数量，期初为期末加上期间内售出的
        [Fact]
        public void ShopSummaryCountsRetailSalesBetweenOpeningAndClosing()
        {
            // Shop-level stock query for WH0001 over today only, with warehouse detail switched
            // on, so exactly one row must come back.
            StockQueryRequest q = new StockQueryRequest();
            q.ActionMode = StockQueryRequest.ActionType.进销存查询_店铺;
            q.WarehouseId = "WH0001";
            q.WarehouseDetail = 1;
            q.StartDate = q.EndDate = DateTime.Now.ToString("yyyy-MM-dd");
            StockQuery shop = Call<StockQueryList>(q).Cast<StockQuery>().Single();
            // Today's retail quantity for the shop is 2, and opening stock (QcQty) must equal
            // closing stock (QmQty) plus those 2.
            Assert.Equal(2, shop.RoQty);
            Assert.Equal(shop.QmQty + 2, shop.QcQty);
        }

        // 申请调入单：店铺的申请连同明细存下，审核（送出）后读回
        [Fact]
        public void TransferRequestIsSavedAndSent()
        {
            // A new Guid bill id keeps this request apart from the other inserted requests in the
            // shared database.
            ApplyDeliverGoodsVO vo = new ApplyDeliverGoodsVO();
            vo.ApplyDeliverGoods = new ApplyDeliverGoods();
            vo.ApplyDeliverGoods.BillId = Guid.NewGuid().ToString("N");
            vo.ApplyDeliverGoods.WarehouseId = "WH0002";
            vo.ApplyDeliverGoods.BillDate = DateTime.Now;
            vo.ApplyDeliverGoods.Qty = 3;
            vo.ApplyDeliverGoodsDetailList = new ApplyDeliverGoodsDetailList();
            vo.ApplyDeliverGoodsDetailList.Add(new ApplyDeliverGoodsDetail { BillId = vo.ApplyDeliverGoods.BillId, GoodsId = "G0001", Color = "白色", SizeValue = "M", Qty = 3 });
            // Insert returns the stored bill, which starts in state NA.
            ApplyDeliverGoodsVO saved = Call<ApplyDeliverGoodsVO>(new ApplyDeliverGoodsRequest { ApplyDeliverGoodsVO = vo, ActionMode = ApplyDeliverGoodsRequest.ActionType.Insert });
            Assert.Equal("NA", saved.ApplyDeliverGoods.BillStateFlag);
            // Setting OP and sending ModifyStatus sends the request on. The Get afterwards shows
            // that both the state and the single 3-piece line were stored.
            saved.ApplyDeliverGoods.BillStateFlag = "OP";
            Call<ApplyDeliverGoods>(new ApplyDeliverGoodsRequest { ApplyDeliverGoods = saved.ApplyDeliverGoods, ActionMode = ApplyDeliverGoodsRequest.ActionType.ModifyStatus });
            ApplyDeliverGoodsVO read = Call<ApplyDeliverGoodsVO>(new ApplyDeliverGoodsRequest { PkId = vo.ApplyDeliverGoods.BillId, ActionMode = ApplyDeliverGoodsRequest.ActionType.Get });
            Assert.Equal("OP", read.ApplyDeliverGoods.BillStateFlag);
            Assert.Equal(3, read.ApplyDeliverGoodsDetailList.Cast<ApplyDeliverGoodsDetail>().Single().Qty);
        }

        // 店铺申请调货单：新行里先输数量（还没有商品编号）时，数量留在行上，不去找尺码横排的颜色组
        [Fact]
        public void TransferRequestQuantityBeforeGoodsStaysOnTheRow()
        {
            using (ApplyDeliverGoodsEditForm form = new ApplyDeliverGoodsEditForm())
            {
                ApplyDeliverGoodsVO vo = new ApplyDeliverGoodsVO { ApplyDeliverGoods = new ApplyDeliverGoods(), ApplyDeliverGoodsDetailList = new ApplyDeliverGoodsDetailList() };
                typeof(ApplyDeliverGoodsEditForm).GetField("vo", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, vo);
                // AfterInitVO runs by reflection after the empty bill is placed in vo, building
                // the size grid for a bill with no lines.
                typeof(ApplyDeliverGoodsEditForm).GetMethod("AfterInitVO", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
                // the row the grid adds, followed by the size grid as the grid's row count changes
                ApplyDeliverGoodsDetail detail = new ApplyDeliverGoodsDetail();
                // Adding the detail and registering its property-changed handler with the size
                // cross mimics the grid adding a new row.
                vo.ApplyDeliverGoodsDetailList.Add(detail);
                ((GARTEDOR.BaseDocumentUI.SizeCross.GridCrossComponent)typeof(ApplyDeliverGoodsEditForm).GetField("gridCrossComponent1", BindingFlags.Instance | BindingFlags.NonPublic)
                    .GetValue(form)).SizeCross.RegStandardPropertyChanged(detail);
                // The quantity is set while the line has no goods yet, so the handler has no
                // colour group to look up; the value 5 must stay on the row.
                detail.Qty = 5;
                Assert.Equal(5, detail.Qty);
            }
        }

        // 店铺申请调货单：尺码横排每个颜色行的吊牌金额是本行数量的吊牌金额，没有数量的颜色行不抄别的行的金额
        [Fact]
        public void TransferRequestSizeRowsShowTheirOwnTagAmount()
        {
            using (ApplyDeliverGoodsEditForm form = new ApplyDeliverGoodsEditForm())
            {
                // Two A001 lines at tag price 59: white M×2 and black L×3.
                ApplyDeliverGoodsVO vo = new ApplyDeliverGoodsVO { ApplyDeliverGoods = new ApplyDeliverGoods(), ApplyDeliverGoodsDetailList = new ApplyDeliverGoodsDetailList { A001("白色", "M", 2), A001("黑色", "L", 3) } };
                GARTEDOR.BaseDocumentUI.SizeCross.ISizeCross sizeCross = SizeGrid(form, vo, "AfterInitVO");
                ApplyDeliverGoodsDetail[] rows = sizeCross.DataSourceForSizeCross.Cast<ApplyDeliverGoodsDetail>().ToArray();
                // At least one colour row has no quantity, and its amount must be 0 rather than a
                // copy of another row's amount.
                Assert.Contains(rows, r => r.SubTotal == 0);
                // Each row's amount is its own subtotal times 59: white gives 2×59 = 118, black
                // gives 3×59 = 177.
                Assert.All(rows, r => Assert.Equal(r.SubTotal * 59, r.Amount));
                // 118 + 177 = 295 over all size rows.
                Assert.Equal(295, rows.Sum(r => r.Amount));
            }
        }

        // 店铺申请调货单：尺码横排清空一个尺码格，删掉这条明细，颜色行的吊牌金额和单头申请数量跟着剩下的数量
        [Fact]
        public void TransferRequestClearedSizeCellTakesItsAmountOffTheRow()
        {
            using (ApplyDeliverGoodsEditForm form = new ApplyDeliverGoodsEditForm())
            {
                // Header quantity 6 matches the lines: white M 2 and XL 1, black L 3.
                ApplyDeliverGoodsVO vo = new ApplyDeliverGoodsVO { ApplyDeliverGoods = new ApplyDeliverGoods { Qty = 6 }, ApplyDeliverGoodsDetailList = new ApplyDeliverGoodsDetailList { A001("白色", "M", 2), A001("白色", "XL", 1), A001("黑色", "L", 3) } };
                GARTEDOR.BaseDocumentUI.SizeCross.ISizeCross sizeCross = SizeGrid(form, vo, "BindUI");
                ApplyDeliverGoodsDetail white = sizeCross.DataSourceForSizeCross.Cast<ApplyDeliverGoodsDetail>().Single(r => r.Color == "白色");
                // Finds the size column that holds white's XL quantity as the only Property_ value
                // equal to "1", so no column index is assumed.
                PropertyInfo xl = typeof(ICrossView).GetProperties().Single(p => p.Name.StartsWith("Property_") && (string)p.GetValue(white, null) == "1");
                // Clearing the cell must delete the XL line from the bill.
                xl.SetValue(white, "", null);
                Assert.Equal("", xl.GetValue(white, null));
                // Three lines become two. White keeps M 2, so its amount is 2×59 = 118, the rows
                // total 118 + 177 = 295, and the header drops from 6 to 5.
                Assert.Equal(2, vo.ApplyDeliverGoodsDetailList.Count);
                Assert.Equal(118, white.Amount);
                Assert.Equal(295, sizeCross.DataSourceForSizeCross.Cast<ApplyDeliverGoodsDetail>().Sum(r => r.Amount));
                Assert.Equal(5, vo.ApplyDeliverGoods.Qty);
            }
        }

        // 店铺申请调货单：尺码横排里在空尺码格输入数量，新建一条明细，单头申请数量连这条新明细一起合计
        [Fact]
        public void TransferRequestTypedSizeCellCountsItsNewLineInTheHeader()
        {
            using (ApplyDeliverGoodsEditForm form = new ApplyDeliverGoodsEditForm())
            {
                // Starts with a single line, white M 2, and header quantity 2.
                ApplyDeliverGoodsVO vo = new ApplyDeliverGoodsVO { ApplyDeliverGoods = new ApplyDeliverGoods { Qty = 2 }, ApplyDeliverGoodsDetailList = new ApplyDeliverGoodsDetailList { A001("白色", "M", 2) } };
                GARTEDOR.BaseDocumentUI.SizeCross.ISizeCross sizeCross = SizeGrid(form, vo, "BindUI");
                ApplyDeliverGoodsDetail white = sizeCross.DataSourceForSizeCross.Cast<ApplyDeliverGoodsDetail>().Single(r => r.Color == "白色");
                ApplyDeliverGoodsDetail black = sizeCross.DataSourceForSizeCross.Cast<ApplyDeliverGoodsDetail>().Single(r => r.Color == "黑色");
                // The M column is the Property_ column whose value on the white row is "2".
                PropertyInfo m = typeof(ICrossView).GetProperties().Single(p => p.Name.StartsWith("Property_") && (string)p.GetValue(white, null) == "2");
                ((DevExpress.XtraGrid.Views.Grid.GridView)typeof(ApplyDeliverGoodsEditForm).GetField("gridViewSize", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).FocusedRowHandle = sizeCross.DataSourceForSizeCross.IndexOf(black);
                // Typing 3 in black's M cell must add a second line, and the header becomes 2 + 3
                // = 5.
                m.SetValue(black, "3", null);
                Assert.Equal(2, vo.ApplyDeliverGoodsDetailList.Count);
                Assert.Equal(5, vo.ApplyDeliverGoods.Qty);
            }
        }

        // 店铺申请调货单：尺码横排里 A001 的“-”颜色行没有任何尺码的条码，在它的尺码格上按回车，光标移到下一行
        [Fact]
        public void TransferRequestReturnOnAColourRowWithoutSizedBarcodesMovesToTheNextRow()
        {
            using (ApplyDeliverGoodsEditForm form = new ApplyDeliverGoodsEditForm())
            {
                ApplyDeliverGoodsVO vo = new ApplyDeliverGoodsVO { ApplyDeliverGoods = new ApplyDeliverGoods { Qty = 2 }, ApplyDeliverGoodsDetailList = new ApplyDeliverGoodsDetailList { A001("白色", "M", 2) } };
                GARTEDOR.BaseDocumentUI.SizeCross.ISizeCross sizeCross = SizeGrid(form, vo, "BindUI");
                BindingFlags own = BindingFlags.Instance | BindingFlags.NonPublic;
                DevExpress.XtraGrid.Views.Grid.GridView grid = (DevExpress.XtraGrid.Views.Grid.GridView)typeof(ApplyDeliverGoodsEditForm).GetField("gridViewSize", own).GetValue(form);
                // The "-" colour row exists in the size grid although no line uses it; its index
                // in the data source serves as its row handle.
                int dash = sizeCross.DataSourceForSizeCross.IndexOf(sizeCross.DataSourceForSizeCross.Cast<ApplyDeliverGoodsDetail>().Single(r => r.Color == "-"));
                grid.FocusedRowHandle = dash;
                grid.FocusedColumn = grid.Columns["Property_1"];
                object crossGrid = typeof(ApplyDeliverGoodsEditForm).GetField("gridCrossComponent1", own).GetValue(form);
                // Invokes the size grid's private key handler with Return, as the grid does on a
                // key press. Focus must move one row down from the "-" row.
                crossGrid.GetType().GetMethod("_SizeCrossGrid_ProcessGridKey", own).Invoke(crossGrid, new object[] { grid.GridControl, new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Return) });
                Assert.Equal(dash + 1, grid.FocusedRowHandle);
            }
        }

        // 店铺申请调货单：一条明细送到尺码横排，它的数量落在同色行它那个尺码的格子里
        [Fact]
        public void TransferRequestLineAssignedToTheSizeGridFillsItsSizeCell()
        {
            using (ApplyDeliverGoodsEditForm form = new ApplyDeliverGoodsEditForm())
            {
                ApplyDeliverGoodsVO vo = new ApplyDeliverGoodsVO { ApplyDeliverGoods = new ApplyDeliverGoods(), ApplyDeliverGoodsDetailList = new ApplyDeliverGoodsDetailList { A001("白色", "M", 2) } };
                GARTEDOR.BaseDocumentUI.SizeCross.ISizeCross sizeCross = SizeGrid(form, vo, "BindUI");
                // AssigmentToCrossSize takes the white L×4 line into the grid and returns true.
                // The white row then holds M 2 in Property_1 and L 4 in Property_2.
                Assert.True(sizeCross.AssigmentToCrossSize(A001("白色", "L", 4)));
                ApplyDeliverGoodsDetail white = sizeCross.DataSourceForSizeCross.Cast<ApplyDeliverGoodsDetail>().Single(r => r.Color == "白色");
                Assert.Equal(new[] { "2", "4" }, new[] { white.Property_1, white.Property_2 });
            }
        }

        // 店铺申请调货单的一条 A001 明细（吊牌价 59）
        static ApplyDeliverGoodsDetail A001(string color, string size, double qty)
        {
            // Property1 to Property3 are set to "-"; HangPriceOfG 59 is the tag price that every
            // amount check here multiplies by.
            return new ApplyDeliverGoodsDetail { GoodsNoOfGoods = "A001", Color = color, SizeValue = size, Property1 = "-", Property2 = "-", Property3 = "-", HangPriceOfG = 59, Qty = qty };
        }

        // 窗体带着这张单据，经它的 method（AfterInitVO 或 BindUI）建起尺码横排
        static GARTEDOR.BaseDocumentUI.SizeCross.ISizeCross SizeGrid(ApplyDeliverGoodsEditForm form, ApplyDeliverGoodsVO vo, string method)
        {
            // Order matters: vo is set before the build method runs, and the size cross is read
            // only afterwards from the private gridCrossComponent1.
            typeof(ApplyDeliverGoodsEditForm).GetField("vo", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, vo);
            typeof(ApplyDeliverGoodsEditForm).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
            return ((GARTEDOR.BaseDocumentUI.SizeCross.GridCrossComponent)typeof(ApplyDeliverGoodsEditForm)
                .GetField("gridCrossComponent1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).SizeCross;
        }

        // 店铺申请调货单：新行里只输了数量就保存，保存从表格拿走焦点，结束这一新行，窗体的检查拒收没有商品的行
        [Fact]
        public void TransferRequestLineWithoutGoodsIsRefusedAtSave()
        {
            // A main form is set as the executing form before the edit form is built and shown, so
            // the detail grid can take focus.
            Global.ExecutingForm = new MainForm();
            using (ApplyDeliverGoodsEditForm form = new ApplyDeliverGoodsEditForm())
            {
                BindingFlags own = BindingFlags.Instance | BindingFlags.NonPublic;
                Type t = typeof(ApplyDeliverGoodsEditForm);
                t.GetField("vo", own).SetValue(form, new ApplyDeliverGoodsVO { ApplyDeliverGoods = new ApplyDeliverGoods(), ApplyDeliverGoodsDetailList = new ApplyDeliverGoodsDetailList() });
                t.GetMethod("BindUI", own).Invoke(form, null);
                form.Show();
                DevExpress.XtraGrid.Views.Grid.GridView grid = (DevExpress.XtraGrid.Views.Grid.GridView)t.GetField("gvDetailList", own).GetValue(form);
                // The grid gets focus and a new row receives quantity 7 with no goods, as when a
                // user types only a quantity.
                grid.GridControl.Focus();
                grid.AddNewRow();
                grid.SetRowCellValue(grid.FocusedRowHandle, grid.Columns["Qty"], 7);
                // AcceptChanges runs before validation so that the pending new row reaches the
                // detail list first.
                t.GetMethod("AcceptChanges", own).Invoke(form, null);
                // One slot for ValidateDetail's out message; reflection writes the message back
                // into args[0].
                object[] args = { null };
                // Validation must fail and name row 1 as having no goods.
                Assert.False((bool)t.GetMethod("ValidateDetail", own).Invoke(form, args));
                Assert.Contains("第1行的商品没有输入", (string)args[0]);
            }
        }

        // 店铺申请调货单：列表按日期、店铺列出申请（店铺名、状态名、SQ 单号）；仓库按申请发出的调出单数量即申请的已调货数量
        [Fact]
        public void TransferRequestIsListedAndAnsweredByTheMoveOut()
        {
            ApplyDeliverGoodsVO vo = new ApplyDeliverGoodsVO();
            vo.ApplyDeliverGoods = new ApplyDeliverGoods { BillId = Guid.NewGuid().ToString("N"), WarehouseId = "WH0002", BillDate = DateTime.Now };
            vo.ApplyDeliverGoodsDetailList = new ApplyDeliverGoodsDetailList();
            vo.ApplyDeliverGoodsDetailList.Add(new ApplyDeliverGoodsDetail { GoodsId = "G0001", Color = "白色", SizeValue = "M", Qty = 3 });
            // The request is inserted with one 3-piece line, and the server-side bill id is kept
            // for the lookups below.
            string id = Call<ApplyDeliverGoodsVO>(new ApplyDeliverGoodsRequest { ApplyDeliverGoodsVO = vo, ActionMode = ApplyDeliverGoodsRequest.ActionType.Insert }).ApplyDeliverGoods.BillId;
            string today = DateTime.Now.ToString("yyyy-MM-dd");
            // Listing by shop and today's date range must include the request, with shop name 二号店,
            // state 未审核 and a bill number starting with SQ.
            ApplyDeliverGoods listed = Call<ApplyDeliverGoodsList>(new ApplyDeliverGoodsQueryRequest { WarehouseId = "WH0002", BillDate1 = today, BillDate2 = today })
                .Cast<ApplyDeliverGoods>().Single(a => a.BillId == id);
            Assert.Equal("二号店:未审核", listed.WarehouseNameOfW + ":" + listed.StateNameOfD);
            Assert.StartsWith("SQ", listed.BillNo);

            // Fetches the request's single line again on every call, so the values after the
            // move-out are seen.
            Func<ApplyDeliverGoodsDetail> line = () => Call<ApplyDeliverGoodsVO>(new ApplyDeliverGoodsRequest { PkId = id, ActionMode = ApplyDeliverGoodsRequest.ActionType.Get })
                .ApplyDeliverGoodsDetailList.Cast<ApplyDeliverGoodsDetail>().Single();
            // A move-out (MO, IoMode -1) from WH0000 into WH0002 that references the request; its
            // line points at the request line through RefDetailId.
            StoIoVO mo = new StoIoVO { IoTypeFlag = "MO", IoMode = -1, BillDate = DateTime.Today, WarehouseId = "WH0000", InWarehouseId = "WH0002", RefBillId = id };
            mo.DetailList.Add(new StoIoDetail { GoodsId = "G0001", Color = "白色", SizeValue = "M", Qty = 2, RefDetailId = line().DetailId });
            StoIo bill;
            // Once the 2-piece move-out is inserted, the request line reads back as goods 圆领T恤
            // with 2 delivered.
            Assert.True(StoIoHandler.Insert(mo, out bill));
            Assert.Equal("圆领T恤:2", line().GoodsNameOfG + ":" + line().DeliverQty);
        }

        // 扣库存（收银台 F9）：本店未扣库存的零售单可选；补扣库存保存前按店铺的可出库存核对，多于库存的不能出库
        [Fact]
        public void TheTillPicksItsBillSoldShortAndItsStockIsChecked()
        {
            // The shop is set to WH0001 before the picker is built through its non-public
            // constructor with a title and the RO bill type.
            Global.Shop = new Warehouse { WarehouseId = "WH0001" };
            object picker = typeof(SelectShopBillForm).GetConstructors(BindingFlags.Instance | BindingFlags.NonPublic)[0].Invoke(new object[] { "扣库存", "RO" });
            // Query with an empty filter must list the seeded bill RO.SHORT1 among the pending
            // bills.
            IList pending = (IList)typeof(SelectShopBillForm).GetMethod("Query", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(picker, new object[] { "" });
            Assert.Contains(pending.Cast<StoIo>(), b => b.BillId == "RO.SHORT1");

            using (DispatchEditForm form = new DispatchEditForm())
            {
                // IsEnoughStock is checked for 2 and 20 pieces of B001 in WH0001: 2 must pass, and
                // 20 must fail with a message containing 库存不足.
                MethodInfo enough = typeof(DispatchEditForm).GetMethod("IsEnoughStock", BindingFlags.Instance | BindingFlags.NonPublic);
                foreach (double qty in new[] { 2.0, 20.0 })
                {
                    StoIoDetailList lines = new StoIoDetailList();
                    lines.Add(new StoIoDetail { GoodsId = "G0003", GoodsNoOfGoods = "B001", Color = "-", SizeValue = "-", Qty = qty });
                    // The last slot receives the out message; a new BizParamConfig is passed as
                    // the settings.
                    object[] args = { lines, "WH0001", new BizParamConfig(), null };
                    // The qty < 10 split only sets the expected result for these two values. It
                    // holds when the shop's available stock is between 2 and 19.
                    Assert.Equal(qty < 10, (bool)enough.Invoke(form, args));
                    Assert.Equal(qty >= 10, ((string)args[3]).Contains("库存不足"));
                }
            }
        }

        // 补扣库存：收银时没扣库存的零售单按单号取出，出库后店铺库存减少，同一单号不再取出
        [Fact]
        public void ShortSoldRetailBillTakesItsStockOnce()
        {
            // A retail bill of 2 pieces of G0003 is saved straight through Store under number
            // RO-SHORT-1; its stock is taken only by the dispatch below.
            StoIoVO bill = new StoIoVO();
            bill.BillNo = "RO-SHORT-1";
            bill.IoTypeFlag = "RO";
            bill.IoMode = -1;
            bill.WarehouseId = "WH0002";
            bill.EmpId = "EMP0002";
            bill.CompanyId = "COM0001";
            bill.BillDate = DateTime.Now;
            bill.gsDetailList.Add(new RetailGsDetail { GoodsId = "G0003", Color = "-", SizeValue = "-", Qty = 2, SalePrice = 89 });
            Db db = new Db(fixture.Settings.DbPath, fixture.Settings.SqlFolder);
            new Store(db, new Proxy(db)).Save(bill, "EMP0002");
            // Reads WH0002's stock of G0003 again each time it is called.
            Func<object> stock = () => db.Scalar("select qty from stock where warehouse_id = 'WH0002' and goods_id = 'G0003'");

            // GetByNo returns the bill and its goods lines in a DataPack under the keys stoio and
            // gsdetail.
            DataPack pack = StoIoHandler.GetByNo("RO-SHORT-1");
            StoIoVO vo = new StoIoVO();
            vo.StoIo.Copy(pack["stoio"] as StoIo);
            foreach (RetailGsDetail gs in (RetailGsDetailList)pack["gsdetail"])
                vo.DetailList.Add(new StoIoDetail { GoodsId = gs.GoodsId, Color = gs.Color, SizeValue = gs.SizeValue, Qty = gs.Qty, Price = 50 });
            double before = Convert.ToDouble(stock());
            // The dispatch must succeed and lower the stock by exactly the 2 sold. After that,
            // GetByNo must no longer return the number.
            Assert.True(RetailPosVO.DisPatch(vo).IsSuccess);
            Assert.Equal(before - 2, Convert.ToDouble(stock()));
            Assert.Null(StoIoHandler.GetByNo("RO-SHORT-1"));
        }

        // 零售定金单：收下的定金，在零售单里以定金收银用去一部分后，读回时已用金额即那部分
        [Fact]
        public void DepositUsedAtTheTillShowsItsUsedAmount()
        {
            RetailDepositVO vo = new RetailDepositVO();
            vo.WarehouseId = "WH0001";
            vo.BillDate = DateTime.Now;
            vo.Amount = 500;
            vo.ClientName = "张三";
            // A 500 deposit for WH0001 is saved; the server gives it a bill number, and nothing is
            // used yet.
            RetailDepositVO taken = Call<RetailDepositVO>(new RetailDepositRequest { ActionMode = RetailDepositRequest.ActionType.Save, VO = vo });
            Assert.False(string.IsNullOrEmpty(taken.BillNo));
            Assert.Equal(0, taken.MatchedAmount);

            Db db = new Db(fixture.Settings.DbPath, fixture.Settings.SqlFolder);
            // A 200 payment line on the first seed bill, typed 定金 and linked to the deposit
            // through SrcBillId, is written directly to the database.
            RetailCashDetail pay = new RetailCashDetail();
            pay.RefBillId = "RO.SEED1";
            pay.PayTypeId = "定金";
            pay.SrcBillId = taken.BillId;
            pay.FactAmount = 200;
            new Store(db, new Proxy(db)).Save(pay, "administrator");

            // Reading the deposit back gives a used amount of 200 while its amount stays 500.
            RetailDepositVO read = Call<RetailDepositVO>(new RetailDepositRequest { ActionMode = RetailDepositRequest.ActionType.Get, BillId = taken.BillId });
            Assert.Equal(200, read.MatchedAmount);
            Assert.Equal(500, read.Amount);
        }

        // 零售特价促销：保存、审核后读回；同一商品、日期相交的另一张单报出冲突
        [Fact]
        public void SpecialPricePromotionIsSavedAuditedAndClashesAreFound()
        {
            // The promotion is saved first in state NA, then saved again as OP to audit it.
            RetailSpePromotionVO vo = Promotion();
            RetailSpePromotionVO saved = Call<RetailSpePromotionVO>(new RetailSpePromotionRequest { ActinMode = RetailSpePromotionRequest.ActionType.Save, RetailSpePromotionVO = vo });
            saved.StatusFlag = "OP";
            saved = Call<RetailSpePromotionVO>(new RetailSpePromotionRequest { ActinMode = RetailSpePromotionRequest.ActionType.Save, RetailSpePromotionVO = saved });
            RetailSpePromotionVO read = Call<RetailSpePromotionVO>(new RetailSpePromotionRequest { ActinMode = RetailSpePromotionRequest.ActionType.Get, BillId = saved.BillId });
            Assert.Equal("OP", read.StatusFlag);
            Assert.Equal(49, read.DetailList.Single().SpePrice);
            Assert.Equal("WH0001", read.WarehouseList.Cast<RetailPromotionWarehouse>().Single().WarehouseId);
            // 收银台按店铺取价：一号店按特价 49，二号店仍是零售价 59
            Assert.Equal(49, TillPrice("WH0001"));
            Assert.Equal(59, TillPrice("WH0002"));

            // A second promotion from Promotion() has a new id but the same goods, shop and
            // overlapping dates. The duplicate check must return one detail that names the audited
            // bill's number.
            RetailSpePromotionDetailList clash = Call<RetailSpePromotionDetailList>(new RetailSpePromotionRequest
            { ActinMode = RetailSpePromotionRequest.ActionType.ValidateDataDuplicate, RetailSpePromotionVO = Promotion() });
            Assert.Equal(saved.BillNo, clash.Single().BillNoOfP);

            // Listing by the special-price type must include the bill with state name 已审核 and
            // range name 商品 for RangeId "1".
            RetailSpePromotionList listed = Call<RetailSpePromotionList>(new RetailSpePromotionQueryRequest { PromotionTypeId = RetailPromotionTypes.RETAIL_PRO_LSTJ });
            RetailSpePromotion row = listed.Cast<RetailSpePromotion>().Single(p => p.BillId == saved.BillId);
            Assert.Equal("已审核", row.StateNameOfO);
            Assert.Equal("商品", row.RangeNameOfRpr);
        }

        // 积分翻倍促销：主表连同翻倍日期（两行）、店铺明细存下，取回时明细都在
        [Fact]
        public void IntegralMultiplesAreSavedWithTheirDaysAndShops()
        {
            // The promotion runs seven days from today, with two day rules (a fixed date at ×2 and
            // birthdays at ×3) and one shop.
            RetailMultiplesIntegral master = new RetailMultiplesIntegral();
            master.PkId = Guid.NewGuid().ToString("N");
            master.BeginDate = DateTime.Now.Date;
            master.EndDate = DateTime.Now.Date.AddDays(7);
            RetailMulIntegralDetList days = new RetailMulIntegralDetList();
            days.Add(new RetailMulIntegralDet { DetailId = "D1", PkId = master.PkId, TypeId = "DATE", SpecificDate = DateTime.Now.Date, Multiples = 2 });
            days.Add(new RetailMulIntegralDet { DetailId = "D2", PkId = master.PkId, TypeId = "BIRTHDAY", IsBirthday = 1, Multiples = 3 });
            RetailMulIntegralShopDetList shops = new RetailMulIntegralShopDetList();
            shops.Add(new RetailMulIntegralShopDet { DetailId = "S1", PkId = master.PkId, WarehouseId = "WH0001" });
            Call<RetailMultiplesIntegral>(new RetailMultiplesIntegralRequest
            { ActionMode = RetailMultiplesIntegralRequest.ActionType.Save, Master = master, DetailList = days, ShopDetailList = shops });
            // Get by the master id must bring back both day rules, sorted here as 2 and 3, and the
            // single shop.
            RetailMultiplesIntegral read = Call<RetailMultiplesIntegral>(new RetailMultiplesIntegralRequest { ActionMode = RetailMultiplesIntegralRequest.ActionType.Get, PKId = master.PkId });
            Assert.Equal(new[] { 2, 3 }, read.DetailList.Cast<RetailMulIntegralDet>().Select(d => d.Multiples).OrderBy(m => m));
            Assert.Equal("WH0001", read.ShopDetailList.Cast<RetailMulIntegralShopDet>().Single().WarehouseId);
            // 零售促销方案管理的积分翻倍面板：日期范围相交的列出
            string today = DateTime.Now.ToString("yyyy-MM-dd");
            // A range of today overlaps the promotion, so it is listed; a range in January 2000
            // overlaps nothing, so that list is empty.
            Assert.Contains(Call<System.Collections.ArrayList>(new RetailMultiplesIntegralQueryRequest { BeginDate = today, EndDate = today + " 23:59" })
                .Cast<RetailMultiplesIntegral>(), m => m.PkId == master.PkId);
            Assert.Empty(Call<System.Collections.ArrayList>(new RetailMultiplesIntegralQueryRequest { BeginDate = "2000-01-01", EndDate = "2000-01-31 23:59" }));
        }

        // 积分翻倍促销单没有日期时，编辑界面提示的是单头的校验；所有店铺只有一个值
        [Fact]
        public void IntegralMultiplesWithoutDatesAreRefused()
        {
            RetailMultiplesIntegral master = new RetailMultiplesIntegral { IsAllShop = 1 };
            string field, message;
            // With no dates set, Verify fails first on BeginDate and gives the header message.
            Assert.False(master.Verify(out field, out message));
            Assert.Equal("BeginDate", field);
            Assert.Equal("请输入 开始日期", message);
            // IfAllShop reads IsAllShop 1 as true, and setting it to false stores 0.
            Assert.True(master.IfAllShop);
            master.IfAllShop = false;
            Assert.Equal(0, master.IsAllShop);
        }

        // 零售定金单的收银类型、证件类型：系统代码按类别列表取出
        [Fact]
        public void DepositCodesComeByTypeList()
        {
            // The types are sent as a quoted, comma-separated list. Three codes come back,
            // compared as sorted type:code text.
            PubCodeList codes = Call<PubCodeList>(new PubCodeSelectRequest { Type = "'ZJ','CT'" });
            Assert.Equal(new[] { "CT:刷卡", "CT:现金", "ZJ:身份证" }, codes.Cast<PubCode>().Select(c => c.Type + ":" + c.Code).OrderBy(x => x));
        }

        /// <summary>
        /// Gets G0001's retail price pack for a shop as of now, then prices it as the till does,
        /// passing null, two zeros and an empty GoodsForPosVO.
        /// </summary>
        private double TillPrice(string shopId)
        {
            PricePack pack = Call<PricePack>(new GoodsPriceRequest
            { ActionMode = GoodsPriceRequest.ActionType.GetRetailPricePack, ShopId = shopId, GoodsId = "G0001", RetailBillDate = DateTime.Now });
            return GoodsPriceManager.GetRetailPrice(pack, null, 0, 0, new GoodsForPosVO()).Price;
        }

        /// <summary>
        /// Each call gives a new bill id with the same content: G0001 at special price 49 in
        /// WH0001, from today to three days on. Any two calls therefore overlap.
        /// </summary>
        private static RetailSpePromotionVO Promotion()
        {
            RetailSpePromotionVO vo = new RetailSpePromotionVO();
            vo.BillId = Guid.NewGuid().ToString("N");
            vo.BillDate = DateTime.Now;
            vo.BeginDate = DateTime.Now.Date;
            vo.EndDate = DateTime.Now.Date.AddDays(3);
            vo.PromotionTypeId = RetailPromotionTypes.RETAIL_PRO_LSTJ;
            vo.RangeId = "1";
            vo.StatusFlag = "NA";
            RetailSpePromotionDetail d = new RetailSpePromotionDetail();
            d.GoodsId = "G0001";
            d.SpePriceTypeId = "TJ";
            d.SpePrice = 49;
            vo.DetailList.Add(d);
            RetailPromotionWarehouse w = new RetailPromotionWarehouse();
            w.WarehouseId = "WH0001";
            vo.WarehouseList.Add(w);
            return vo;
        }
    }
}
