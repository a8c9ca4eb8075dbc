/*
 * Runs the wholesale flow end to end through the application's RPC calls, handlers and edit forms:
 * price quotes, sale-out bills and their returns, receipts and settlements, hand-made receivables
 * and the receivables tracking report. The constructor signs in as admin and opens a direct
 * database handle. Tests use that handle to seed rows the forms need. The helpers build audited
 * sale-out bills, and a receivable only appears once a bill is audited, so insert must come before
 * audit. Later tests read the receivables, stock and receipts that those audits produce. Private
 * form members are reached by reflection and called in the same order the form's own buttons use.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using DevExpress.XtraGrid.Views.Grid;
using GARTEDOR.BLL;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.PriceTypeUI;
using GARTEDOR.RPC;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.WholesaleUI;
using Xunit;

namespace GARTEDOR.Tests
{
    /// <summary>
    /// Wholesale against the in-process stand-in: quotes, sales out and returns through StoIoHandler, receipts
    /// and settlements, the receivables tracking report. Each test makes its own bills for the wholesale customer C001
    /// (CUS0001, wholesale price type) from the central warehouse WH0000.
    /// </summary>
    public class WholesaleJobTests : IClassFixture<AppServerFixture>
    {
        /// <summary>
        /// Direct database handle on the fixture's file, used to insert or update rows that no RPC
        /// call in these tests creates, such as sale orders, goods and barcodes.
        /// </summary>
        private readonly GARTEDOR.AppServer.Db db;

        public WholesaleJobTests(AppServerFixture fixture)
        {
            // Global.User is shared state that the server side reads, for example to record who
            // made a receivable, so it is set before any test runs.
            Global.User = fixture.Login("admin", "123").EmpInfo;
            db = new GARTEDOR.AppServer.Db(fixture.Settings.DbPath, null);
        }

        private static double Stock(string goodsId)
        {
            // Sums every stock row for the goods in WH0000, so several batches of one goods count
            // together; a goods with no rows gives 0.
            double qty = 0;
            foreach (Stock s in StockProxy.Select("s.warehouse_id = 'WH0000' and s.goods_id = '" + goodsId + "'"))
                qty += s.Qty;
            return qty;
        }

        private static StoIoDetail Line(string goodsId, double qty, double price)
        {
            // Amount is always quantity times price, so Line("G0002", 2, 99) carries 198; the bill
            // totals and receivables checked later rest on this.
            StoIoDetail d = new StoIoDetail();
            d.GoodsId = goodsId;
            d.Qty = qty;
            d.SalePrice = price;
            d.Amount = qty * price;
            return d;
        }

        /// <summary>
        /// 一张审核过的销售发货单：G0002 两条、G0003 一条
        /// </summary>
        private static StoIo AuditedSaleOut()
        {
            // Totals 2 × 99 + 1 × 60 = 258, the receivable amount the later tests expect; G0002 is
            // first so ReturnOne's first-detail lookup lands on it.
            return AuditedSaleOut("CUS0001", Line("G0002", 2, 99), Line("G0003", 1, 60));
        }

        private static StoIo AuditedSaleOut(string customerId, params StoIoDetail[] lines)
        {
            // The header quantity is accumulated from the lines, so two lines of 2 and 1 give a
            // bill quantity of 3.
            StoIoVO vo = new StoIoVO();
            vo.IoTypeFlag = "SO";
            vo.CustomerId = customerId;
            vo.WarehouseId = "WH0000";
            vo.BillDate = DateTime.Today;
            foreach (StoIoDetail line in lines)
            {
                vo.DetailList.Add(line);
                vo.Qty += line.Qty;
            }
            StoIo bill;
            // Insert hands back the saved bill through the out parameter, and that bill is what
            // Audit must receive; auditing is the step that lowers stock and opens the receivable.
            Assert.True(StoIoHandler.Insert(vo, out bill));
            Assert.True(StoIoHandler.Audit(bill));
            return bill;
        }

        /// <summary>
        /// 销售发货单 bill 的第一条明细（G0002，99 元）退回一件
        /// </summary>
        private static bool ReturnOne(StoIo bill, string customerId)
        {
            // An SR bill that points back at the sale out both by bill id and by detail id; the
            // return is tied to one line, not just to the bill.
            StoIoVO back = new StoIoVO();
            back.IoTypeFlag = "SR";
            back.CustomerId = customerId;
            back.WarehouseId = "WH0000";
            back.BillDate = DateTime.Today;
            back.RefBillId = bill.BillId;
            StoIoDetail line = Line("G0002", 1, 99);
            // The sale out is read back so the line carries the detail id the server gave it,
            // since the in-memory lines have no saved id; index 0 is G0002 in both AuditedSaleOut
            // overloads.
            line.RefDetailId = StoIoHandler.Get(bill.BillId).DetailList[0].DetailId;
            back.DetailList.Add(line);
            // The result is returned rather than asserted so each caller asserts it itself.
            return StoIoHandler.Return(back);
        }

        private static ReceivableList Open()
        {
            // Lists only CUS0001's open receivables, the ones still available for settlement; the
            // failure message carries the server exception text when the call fails.
            Response<ReceivableList> r = Rpc.Call<ReceivableList>(new ReceiveMatchRequest
            { ActionMode = ReceiveMatchRequest.Action.GetReceivableByCustomer, CustomerId = "CUS0001" });
            Assert.True(r.IsDone, r.Exception == null ? "" : r.Exception.ToString());
            return r.Value;
        }

        private static Receivable OpenOf(StoIo bill)
        {
            // Gives null when the bill has no open receivable, which ReceiptSettles… uses to show
            // that a settled receivable has left the open list.
            foreach (Receivable a in Open())
                if (a.StoBillId == bill.BillId) return a;
            return null;
        }

        [Fact]
        public void QuoteOfTwoGoodsTakesTheCustomersPriceAndIsAudited()
        {
            // CUS0001's wholesale price for G0002 is 99; the form test and the sale-out amounts
            // rely on the same figure.
            double price = GoodsPriceManager.GetCustomerGoodsPrice("CUS0001", "G0002");
            Assert.Equal(99, price);
            SaleQuoteVO vo = new SaleQuoteVO();
            vo.SaleQuote = new SaleQuote();
            // The client makes the quote id; the server assigns the bill number, whose SA prefix
            // is checked below.
            vo.SaleQuote.BillId = Guid.NewGuid().ToString("N");
            vo.SaleQuote.CustomerId = "CUS0001";
            vo.SaleQuote.BillDate = DateTime.Today;
            vo.SaleQuoteDetailList = new SaleQuoteDetailList();
            foreach (string goods in new string[] { "G0002", "G0003" })
            {
                SaleQuoteDetail d = new SaleQuoteDetail();
                d.GoodsId = goods;
                d.Qty = 3;
                d.Price = GoodsPriceManager.GetCustomerGoodsPrice("CUS0001", goods);
                vo.SaleQuoteDetailList.Add(d);
            }
            Response<SaleQuoteVO> saved = Rpc.Call<SaleQuoteVO>(new SaleQuoteRequest { SaleQuoteVO = vo, ActionMode = SaleQuoteRequest.ActionType.Insert });
            Assert.True(saved.IsDone, saved.Exception == null ? "" : saved.Exception.ToString());
            Assert.StartsWith("SA", saved.Value.SaleQuote.BillNo);
            // Only the saved header is sent for the audit, yet the reply still carries both detail
            // lines, so the server reloads them.
            Response<SaleQuoteVO> audited = Rpc.Call<SaleQuoteVO>(new SaleQuoteRequest { SaleQuote = saved.Value.SaleQuote, ActionMode = SaleQuoteRequest.ActionType.Audit });
            Assert.Equal("OP", audited.Value.SaleQuote.BillStateFlag);
            Assert.Equal("已审核", audited.Value.SaleQuote.StateNameOfO);
            Assert.Equal(2, audited.Value.SaleQuoteDetailList.Count);
            // 报价单列表的查询（不查作废单据）
            Response<SaleQuoteList> list = Rpc.Call<SaleQuoteList>(new SaleQuoteQueryRequest
            { QueryAction = SaleQuoteQueryRequest.AcionMode.Query, BillNo = saved.Value.SaleQuote.BillNo, strCC = "CC" });
            Assert.True(list.IsDone, list.Exception == null ? "" : list.Exception.ToString());
            // Querying by the new bill number must give exactly one row, and its state name must
            // read 已审核 as in the audit reply.
            Assert.Equal("已审核", Assert.Single(list.Value).StateNameOfO);
        }

        // 批发报价单's 弃审: the list counts the sales orders that name the quote and are not cancelled, as the list form
        // asks; none does, so 弃审 takes the quote back to 未审核; an order made from it counts until it is cancelled.
        [Fact]
        public void AuditedQuoteNamedByNoLiveOrderIsTakenBack()
        {
            SaleQuoteVO vo = new SaleQuoteVO { SaleQuote = new SaleQuote { BillId = Guid.NewGuid().ToString("N"), CustomerId = "CUS0001", BillDate = DateTime.Today } };
            vo.SaleQuoteDetailList = new SaleQuoteDetailList();
            vo.SaleQuoteDetailList.Add(new SaleQuoteDetail { GoodsId = "G0002", Qty = 1, Price = 99 });
            SaleQuote quote = Rpc.Call<SaleQuoteVO>(new SaleQuoteRequest { SaleQuoteVO = vo, ActionMode = SaleQuoteRequest.ActionType.Insert }).Value.SaleQuote;
            quote = Rpc.Call<SaleQuoteVO>(new SaleQuoteRequest { SaleQuote = quote, ActionMode = SaleQuoteRequest.ActionType.Audit }).Value.SaleQuote;
            // Same filter the list form builds: orders naming the quote by QUOTE_NO whose
            // STATE_FLAG is not CC.
            string orders = UtilityTools.SqlBuilder.Equal("QUOTE_NO", quote.BillNo).Add(UtilityTools.SqlBuilder.NotEqual("STATE_FLAG", "CC")).ToString();
            Assert.Equal(0, SaleOrderProxy.Count(orders));
            // The quote's id is reused as the order id only to give the seeded row a unique key; a
            // state of OP makes the order count as live.
            db.Execute("insert into sale_order (order_id, quote_no, state_flag) values (@a0, @a1, 'OP')", quote.BillId, quote.BillNo);
            Assert.Equal(1, SaleOrderProxy.Count(orders));
            // Cancelling the order drops the count back to 0, so the un-audit below sees no live
            // order.
            db.Execute("update sale_order set state_flag = 'CC' where order_id = @a0", quote.BillId);
            Assert.Equal(0, SaleOrderProxy.Count(orders));
            Response<SaleQuoteVO> back = Rpc.Call<SaleQuoteVO>(new SaleQuoteRequest { SaleQuote = quote, ActionMode = SaleQuoteRequest.ActionType.UnAudit });
            Assert.Equal("未审核", back.Value.SaleQuote.StateNameOfO);
        }

        [Fact]
        public void SaleOutFormLooksUpTypedGoodsAtTheCustomersPrice()
        {
            using (SaleOutEditForm form = new SaleOutEditForm())
            {
                form.Show();
                // Add prepares an empty bill, so it runs before the private vo field is read.
                Assert.True(form.InvokeAction("Add", null));
                ((StoIoVO)typeof(SaleOutEditForm).GetField("vo", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).CustomerId = "CUS0001";
                GridView view = (GridView)typeof(SaleOutEditForm).GetField("gridView1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                view.AddNewRow();
                StoIoDetail line = (StoIoDetail)view.GetRow(view.FocusedRowHandle);
                // Setting the goods number drives the lookup: A002 resolves to goods G0002 and
                // fills in that customer's price of 99.
                line.GoodsNoOfGoods = "A002";
                Assert.Equal("G0002", line.GoodsId);
                Assert.Equal(99, line.SalePrice);
            }
        }

        // 使用颜色 on: a typed goods takes the colour and size of its barcode (one barcode, so no picker opens).
        [Fact]
        public void SaleOutFormTakesTheColourAndSizeOfTheGoodsBarcode()
        {
            // Goods W583 and its single barcode are seeded directly so the lookup finds exactly
            // one colour and size.
            db.Execute("insert into pub_goods (goods_id, goods_no, goods_name, goods_type_id, is_stock, is_service, hang_price, company_id, created_by, created_time)"
                + " values ('G0583', 'W583', 'W583', 'GT0001', 1, 0, 59, 'COM0001', 'administrator', '2024-01-01 00:00:00')");
            db.Execute("insert into pub_barcode (barcode_id, goods_id, barcode_no, color, size_value, created_by, created_time)"
                + " values ('BC583', 'G0583', '6900000005830', '白色', 'M', 'administrator', '2024-01-01 00:00:00')");
            // UseColor is global configuration shared with the other tests, so the finally block
            // always turns it back off.
            Global.BizParamConfig.UseColor = true;
            try
            {
                using (SaleOutEditForm form = new SaleOutEditForm())
                {
                    form.Show();
                    Assert.True(form.InvokeAction("Add", null));
                    GridView view = (GridView)typeof(SaleOutEditForm).GetField("gridView1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                    view.AddNewRow();
                    StoIoDetail line = (StoIoDetail)view.GetRow(view.FocusedRowHandle);
                    line.GoodsNoOfGoods = "W583";
                    Assert.Equal("G0583", line.GoodsId);
                    Assert.Equal("白色", line.Color);
                    Assert.Equal("M", line.SizeValue);
                }
            }
            finally
            {
                Global.BizParamConfig.UseColor = false;
            }
        }

        // 销售发货 › 修改 on a saved, unaudited two-line bill: the editor opens with both lines.
        [Fact]
        public void SavedSaleOutOpensForModifyWithItsLines()
        {
            // Inserted but not audited, since only an unaudited bill is opened for Modify here.
            StoIoVO vo = new StoIoVO();
            vo.IoTypeFlag = "SO";
            vo.CustomerId = "CUS0001";
            vo.WarehouseId = "WH0000";
            vo.BillDate = DateTime.Today;
            vo.DetailList.Add(Line("G0002", 1, 99));
            vo.DetailList.Add(Line("G0003", 1, 69));
            StoIo bill;
            Assert.True(StoIoHandler.Insert(vo, out bill));
            // an error while the editor shows fails the test instead of waiting in Mono's error dialog
            System.Threading.ThreadExceptionEventHandler rethrow = delegate(object sender, System.Threading.ThreadExceptionEventArgs e) { throw e.Exception; };
            // The handler is removed in the finally block so it does not stay on the
            // application-wide event for the other tests.
            System.Windows.Forms.Application.ThreadException += rethrow;
            try
            {
                using (SaleOutEditForm form = new SaleOutEditForm())
                {
                    // The bill is loaded before the form is shown, so the grid binds to the two
                    // saved lines.
                    Assert.True(form.InvokeAction("Modify", bill));
                    form.Show();
                    Assert.Equal(2, ((GridView)typeof(SaleOutEditForm).GetField("gridView1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).RowCount);
                }
            }
            finally
            {
                System.Windows.Forms.Application.ThreadException -= rethrow;
            }
        }

        [Fact]
        public void SaleOutLowersTheStockAndMakesTheReceivable()
        {
            // Stock is read before the bill is made, so the expected figure is the bill's 2 units
            // of G0002 less than this.
            double before = Stock("G0002");
            StoIo bill = AuditedSaleOut();
            Assert.Equal(before - 2, Stock("G0002"));
            Receivable receivable = OpenOf(bill);
            // 2 × 99 + 1 × 60 = 258, the bill's full amount.
            Assert.Equal(2 * 99 + 60, receivable.EstaAmt);
            Assert.StartsWith("YS", receivable.ReceivableNo);
            // The audit also flags the bill as accounted, which the sale-out list shows as 已立账.
            Assert.Equal(1, StoIoHandler.GetOnlyMaster(bill.BillId).IsAccount);
        }

        // 应收账单管理's 制单人: the receivable a sale out's audit makes is recorded as the signed-in employee's name
        [Fact]
        public void SaleOutsReceivableIsMadeByTheSignedInEmployeesName()
        {
            // CreatedBy holds the signed-in employee's name, not the login name admin.
            Assert.Equal("管理员", OpenOf(AuditedSaleOut()).CreatedBy);
        }

        // 销售发货 › 弃审: the bill loses the 成本金额 and 未收金额 its audit put on it, with the receivable.
        [Fact]
        public void UnAuditedSaleOutLosesItsCostAndOpenAmount()
        {
            StoIo bill = AuditedSaleOut();
            // The bill is re-read with GetOnlyMaster before the un-audit so the handler gets the
            // audited header.
            Assert.True(StoIoHandler.UnAudit(StoIoHandler.GetOnlyMaster(bill.BillId)));
            StoIo back = StoIoHandler.GetOnlyMaster(bill.BillId);
            // Both cost and open amount go back to zero once the audit is undone.
            Assert.Equal(0d, back.CostAmt);
            Assert.Equal(0d, back.LeftAmount);
        }

        [Fact]
        public void ReceiptSettlesTheReceivableAndTheSaleOutCannotBeUnAudited()
        {
            StoIo bill = AuditedSaleOut();
            Receivable receivable = OpenOf(bill);
            Received receipt = new Received();
            receipt.CustomerId = "CUS0001";
            // The receipt covers the whole receivable, 258, so the settlement clears it
            // completely.
            receipt.ReceivedAmt = receivable.EstaAmt;
            receipt.BillDate = DateTime.Today;
            receipt.BillStateFlag = "OP";
            receipt = Rpc.Call<Received>(new ReceivedRequest { ActionMode = ReceivedRequest.ActionType.Save, Received = receipt }).Value;
            Assert.StartsWith("SK", receipt.ReceivedNo);

            ReceiveMatchVO vo = new ReceiveMatchVO();
            vo.ReceiveMatch = new ReceiveMatch();
            vo.ReceiveMatch.BillId = Guid.NewGuid().ToString("N");
            vo.ReceiveMatch.CustomerId = "CUS0001";
            vo.ReceiveMatch.BillDate = DateTime.Today;
            // A settlement is saved as NA and only becomes OP when it is audited.
            vo.ReceiveMatch.StatusFlag = "NA";
            ReceiveMatchDetail line = new ReceiveMatchDetail();
            line.DetaileId = Guid.NewGuid().ToString("N");
            // DetailList names the receivable being paid by its number, while DetailList2 names
            // the receipt money used by its id; both carry the same amount.
            line.BizBillNo = receivable.ReceivableNo;
            line.CurrentReceivedAmount = receivable.EstaAmt;
            vo.DetailList.Add(line);
            ReceiveMatchDetail2 used = new ReceiveMatchDetail2();
            used.DetailId = Guid.NewGuid().ToString("N");
            used.PaymentId = receipt.ReceivedId;
            used.UsedAmount = receivable.EstaAmt;
            vo.DetailList2.Add(used);
            // The same vo is sent for insert and then for audit, so the audit works on the rows
            // just saved.
            Assert.Equal("NA", Rpc.Call<ReceiveMatch>(new ReceiveMatchRequest { ActionMode = ReceiveMatchRequest.Action.Insert, VO = vo }).Value.StatusFlag);
            ReceiveMatch match = Rpc.Call<ReceiveMatch>(new ReceiveMatchRequest { ActionMode = ReceiveMatchRequest.Action.Audit, VO = vo }).Value;
            Assert.Equal("OP", match.StatusFlag);
            Assert.StartsWith("JS", match.BillNo);
            Response<ReceiveMatchList> matches = Rpc.Call<ReceiveMatchList>(new ReceiveMatchRequest { ActionMode = ReceiveMatchRequest.Action.Query, BillNo = match.BillNo });
            Assert.True(matches.IsDone, matches.Exception == null ? "" : matches.Exception.ToString());
            Assert.Equal("已审核", Assert.Single(matches.Value).DescriptionOfM);

            // After the audit the receivable is no longer open and the receipt shows 258 matched.
            Assert.Null(OpenOf(bill));
            Assert.Equal(receivable.EstaAmt, ReceivedMatched(receipt.ReceivedId));
            // A settled sale out reports that it cannot be un-audited, and a direct UnAudit call
            // does not complete.
            Response<ResultValue> can = Rpc.Call<ResultValue>(new StoIoRequest { ActionMode = StoIoRequest.ActionType.CheckIsCanAntiAudit, PkId = bill.BillId });
            Assert.False(can.Value.IsSuccess);
            Assert.False(Rpc.Call<bool>(new StoIoRequest { ActionMode = StoIoRequest.ActionType.UnAudit, PkId = bill.BillId }).IsDone);
        }

        private static double ReceivedMatched(string receivedId)
        {
            // Returns -1 when the receipt is not in the customer's list, a value no matched amount
            // can take.
            foreach (Received r in Rpc.Call<ReceivedList>(new ReceivedQueryRequest { CustomerId = "CUS0001" }).Value)
                if (r.ReceivedId == receivedId) return r.MatchedAmt;
            return -1;
        }

        // 销售结算单 with a credit line: C002's sale (2 × 99) and its return of one give receivables 198 and -99; in the
        // editor's own code the 99 receipt is picked and 全额结算 pressed; the save links the receipt with its 99 and the
        // audit settles both receivables and the receipt.
        [Fact]
        public void SettlementWithAReturnKeepsThePickedReceiptThroughFullSettlement()
        {
            // CUS0002 sells 2 × 99 = 198 and returns one at 99, giving receivables of 198 and -99
            // that net to 99.
            Assert.True(ReturnOne(AuditedSaleOut("CUS0002", Line("G0002", 2, 99)), "CUS0002"));
            Received receipt = new Received();
            receipt.CustomerId = "CUS0002";
            receipt.ReceivedAmt = 99;
            receipt.BillDate = DateTime.Today;
            receipt.BillStateFlag = "OP";
            receipt = Rpc.Call<Received>(new ReceivedRequest { ActionMode = ReceivedRequest.ActionType.Save, Received = receipt }).Value;

            using (SaleMatchEditForm form = new SaleMatchEditForm())
            {
                Type t = typeof(SaleMatchEditForm);
                System.Func<string, object[], object> call = (name, args) => t.GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);
                // The private action field is set to the nested ActionMode's Add value before
                // NewMaster runs, as the form's Add action would do.
                t.GetField("action", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, Enum.Parse(t.GetNestedType("ActionMode", BindingFlags.NonPublic), "Add"));
                call("NewMaster", null);
                ReceiveMatchVO vo = (ReceiveMatchVO)t.GetField("vo", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                vo.ReceiveMatch.CustomerId = "CUS0002";
                // Loads CUS0002's open receivables into the detail lines: the sale's 198 and the
                // return's -99.
                call("GetReceivableByCustomer", new object[] { "CUS0002" });
                Assert.Equal(2, vo.DetailList.Count);
                // 约定收款日期的列（LastPayDateText）显示应收账单的到期日
                foreach (ReceiveMatchDetail d in vo.DetailList) Assert.Equal(d.LastPayDate.ToString("yyyy-MM-dd"), d.LastPayDateText);
                // 选择收款单（本次使用 99），如 bePayment_ButtonClick 所做；然后全额结算、保存时分配收款单
                vo.ReceivedList = new ReceivedList { receipt };
                // Order matters: the picked receipt and its 99 are set first, MatchDetailAmount
                // spreads 99 over the lines, Match settles in full, and AnalysPaymatchDetail2
                // builds the receipt rows from the payment amount and the picked list.
                vo.ReceiveMatch.PaymentAmount = 99;
                call("MatchDetailAmount", new object[] { 99d });
                call("Match", null);
                call("AnalysPaymatchDetail2", new object[] { vo.ReceiveMatch.PaymentAmount, vo.ReceivedList });
                // Full settlement keeps the picked 99 and turns it into a single receipt row using
                // 99.
                Assert.Equal(99d, vo.ReceiveMatch.PaymentAmount);
                Assert.Equal(99d, Assert.Single(vo.DetailList2).UsedAmount);

                Assert.True(Rpc.Call<ReceiveMatch>(new ReceiveMatchRequest { ActionMode = ReceiveMatchRequest.Action.Insert, VO = vo }).IsDone);
                Assert.Equal("OP", Rpc.Call<ReceiveMatch>(new ReceiveMatchRequest { ActionMode = ReceiveMatchRequest.Action.Audit, VO = vo }).Value.StatusFlag);
            }
            // The receipt is fully matched and CUS0002 has no open receivable left, so the -99
            // credit was settled along with the 198.
            Assert.Equal(99d, Assert.Single(Rpc.Call<ReceivedList>(new ReceivedQueryRequest { CustomerId = "CUS0002" }).Value).MatchedAmt);
            Assert.Empty(Rpc.Call<ReceivableList>(new ReceiveMatchRequest
            { ActionMode = ReceiveMatchRequest.Action.GetReceivableByCustomer, CustomerId = "CUS0002" }).Value);
        }

        // 销售结算单: picking receipts a second time (50, then 30) spreads only the new 30 after the credit, not 80.
        [Fact]
        public void SettlementPickedAgainSpreadsOnlyTheNewAmount()
        {
            using (SaleMatchEditForm form = new SaleMatchEditForm())
            {
                Type t = typeof(SaleMatchEditForm);
                System.Func<string, object[], object> call = (name, args) => t.GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);
                // NewMaster is called without setting the action field, which is enough to get an
                // empty vo to fill by hand.
                call("NewMaster", null);
                ReceiveMatchVO vo = (ReceiveMatchVO)t.GetField("vo", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                // The two lines mirror the sale and return above: 198 owed and a -99 credit.
                vo.DetailList.Add(new ReceiveMatchDetail { BizAmount = 198, CurrentReceivableAmount = 198 });
                vo.DetailList.Add(new ReceiveMatchDetail { BizAmount = -99, CurrentReceivableAmount = -99 });
                // Each call replaces the earlier spread instead of adding to it. After 50 and then
                // 30 the 198 line holds 30 + 99 = 129, the credit stays at -99, and the net is 30,
                // not 80.
                call("MatchDetailAmount", new object[] { 50d });
                call("MatchDetailAmount", new object[] { 30d });
                Assert.Equal(new[] { 129d, -99d }, vo.DetailList.Cast<ReceiveMatchDetail>().Select(d => d.CurrentReceivedAmount).ToArray());
            }
        }

        [Fact]
        public void HandAccountIsNumberedListedAndOpenForSettlement()
        {
            // 其他立账的立账类型，应收账单管理列表中带业务类型名
            ReceivableBillType type = Rpc.Call<ReceivableBillType>(new ReceivableRequest { ActionMode = ReceivableRequest.ActionType.QueryReceivableBillType }).Value;
            // OR is the bill type flag given to hand-made receivables.
            Assert.Equal("OR", type.BizBillTypeFlag);
            Receivable hand = new Receivable();
            // The id comes from the client; the server gives the YS-prefixed number and sets the
            // open amount equal to the 500 entered.
            hand.ReceivableId = Guid.NewGuid().ToString("N");
            hand.CustomerId = "CUS0001";
            hand.EstaAmt = 500;
            hand.EstaDate = DateTime.Today;
            hand.BizBillTypeFlag = type.BizBillTypeFlag;
            hand.StateFlag = "OP";
            Response<Receivable> saved = Rpc.Call<Receivable>(new ReceivableRequest { Receivable = hand, ActionMode = ReceivableRequest.ActionType.Save });
            Assert.True(saved.IsDone, saved.Exception == null ? "" : saved.Exception.ToString());
            Assert.Equal(500, saved.Value.LeftAmount);
            Assert.StartsWith("YS", saved.Value.ReceivableNo);
            Response<ReceivableList> listed = Rpc.Call<ReceivableList>(new ReceivableQueryRequest
            { ActionMode = ReceivableQueryRequest.ActionType.query, ReceivableNo = saved.Value.ReceivableNo });
            Assert.True(listed.IsDone, listed.Exception == null ? "" : listed.Exception.ToString());
            // The list row carries the bill type's name, so the type saved on the receivable is
            // joined back to its name.
            Assert.Equal(type.BizBillTypeName, Assert.Single(listed.Value).BizBillTypeNameOfB);
            bool open = false;
            // The new receivable must be among CUS0001's open ones, so it can be settled like a
            // sale out's.
            foreach (Receivable a in Open()) open |= a.ReceivableNo == saved.Value.ReceivableNo;
            Assert.True(open);
            // 作废以审核动作送出，状态为界面所设的 CC
            saved.Value.StateFlag = "CC";
            Assert.Equal("CC", Rpc.Call<Receivable>(new ReceivableRequest { Receivable = saved.Value, ActionMode = ReceivableRequest.ActionType.Audit }).Value.StateFlag);
        }

        [Fact]
        public void ReturnOfPartPutsTheStockBackAndTheTrackingReportShowsBoth()
        {
            StoIo bill = AuditedSaleOut();
            // Stock is measured after the sale out, so the return alone should raise it by 1.
            double before = Stock("G0002");
            Assert.True(ReturnOne(bill, "CUS0001"));

            Assert.Equal(before + 1, Stock("G0002"));
            StoIoVO after = StoIoHandler.Get(bill.BillId);
            // The returned quantity is recorded on both the bill header and the returned line.
            Assert.Equal(1, after.ReturnQty);
            Assert.Equal(1, after.DetailList[0].ReturnQty);

            Response<ReceivableAlterQueryList> report = Rpc.Call<ReceivableAlterQueryList>(new ReceivableAlterQueryRequest
            { ActionMode = ReceivableAlterQueryRequest.ActionType.Query, CustomerId = "CUS0001", StoIoBillNo = bill.BillNo });
            Assert.True(report.IsDone, report.Exception == null ? "" : report.Exception.ToString());
            Assert.Single(report.Value);
            // The sale out's row keeps its full 258 unsettled; the return appears as a separate
            // -99 row, found by filtering on SR below.
            Assert.Equal(258, report.Value[0].UnMatchedMoney);
            Assert.Equal("未结算", report.Value[0].MatchStateName);
            bool returned = false;
            foreach (ReceivableAlterQuery row in Rpc.Call<ReceivableAlterQueryList>(new ReceivableAlterQueryRequest
            { ActionMode = ReceivableAlterQueryRequest.ActionType.Query, CustomerId = "CUS0001", BizBillTypeFlag = "SR" }).Value)
                returned |= row.EstaAmt == -99 && row.BizBillTypeName == "销售退货单";
            Assert.True(returned);
        }

        // 销售发货单管理's 是否已立账 and 退货状态 of an audited sale out partly returned: in the list, and in the row it refreshes after the return
        [Fact]
        public void SaleOutListShowsItsAccountAndReturnState()
        {
            // A partly returned, audited sale out; the list row and a fresh Get must agree on both
            // state texts.
            StoIo bill = AuditedSaleOut();
            Assert.True(ReturnOne(bill, "CUS0001"));
            // The query gives the row as the list form shows it, while Get gives the row the form
            // refreshes after a return.
            StoIo row = Rpc.Call<StoIoList>(new StoIoQueryRequest { IoTypeFlag = "SO", BillNo = bill.BillNo }).Value[0];
            StoIoVO refreshed = StoIoHandler.Get(bill.BillId);
            Assert.Equal(new[] { "已立账", "部分退货" }, new[] { row.IsAccountText, row.ReturnStateNameOfRs });
            Assert.Equal(new[] { "已立账", "部分退货" }, new[] { refreshed.IsAccountText, refreshed.ReturnStateNameOfRs });
        }

        // 导入Excel of a filled template (调价单, 批发特价表): each form finds the sheet's goods by their numbers; an unknown one is left out
        [Fact]
        public void FilledTemplatesGoodsAreFoundByTheirNumbers()
        {
            DataTable sheet = new DataTable();
            sheet.Columns.Add("商品编号");
            // A002 and B001 are known goods numbers and X999 is not, so the X999 row should be
            // dropped from the result.
            foreach (string no in new[] { "A002", "B001", "X999" }) sheet.Rows.Add(no);
            foreach (Type type in new[] { typeof(GoodsPriceAdjustEditForm), typeof(WholeSaleSpePriceListForm) })
            {
                // The form is created without running its constructor, so no controls are built;
                // the finalizer is suppressed because the object was never constructed.
                object form = FormatterServices.GetUninitializedObject(type);
                GC.SuppressFinalize(form);
                BindingFlags own = BindingFlags.Instance | BindingFlags.NonPublic;
                bool adjust = type == typeof(GoodsPriceAdjustEditForm);
                // The price adjust form's GetGoodsNoList also takes the column name, while the
                // special price form's takes only the sheet.
                object nos = adjust ? type.GetMethod("GetGoodsNoList", own).Invoke(form, new object[] { sheet, "商品编号" })
                    : type.GetMethod("GetGoodsNoList", own).Invoke(form, new object[] { sheet });
                GoodsList found = null;
                // The two forms name the lookup differently (GetGoodsList and LoadGoodsList), and
                // the call is made inside MessageBoxes.Closed.
                MessageBoxes.Closed(delegate { found = (GoodsList)type.GetMethod(adjust ? "GetGoodsList" : "LoadGoodsList", own).Invoke(form, new[] { nos }); });
                Assert.Equal(new[] { "A002:牛仔裤", "B001:帆布鞋" }, found.Select(g => g.GoodsNo + ":" + g.GoodsName));
            }
        }
    }
}
