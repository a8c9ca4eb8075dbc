/*
 * Drives the consignment settlement editor and the settlement request handler through RPC against
 * a supplier created for each test. A test imports consignment stock for that supplier, sells part
 * of it with an audited sale, then settles the sold part and checks the amounts, the open rows and
 * the bill state. The editor's private steps are reached by reflection and run through Run, whose
 * timer closes any modal message box so the step can return, and which keeps the box texts for
 * assertions. Order matters: NewMaster fills the vo, the supplier is set on it, Match fills the
 * lines, and Save stores the bill into the list field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GARTEDOR.BLL;
using GARTEDOR.CommonData;
using GARTEDOR.Login.LOGIN;
using GARTEDOR.MOD;
using GARTEDOR.PurchUI;
using GARTEDOR.RPC;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.RPC.SYS;
using GARTEDOR.UtilityTools;
using Xunit;

namespace GARTEDOR.Tests
{
    /// <summary>
    /// 代销结算单 against the in-process stand-in: consignment stock of C001 imported for a consignment supplier into the
    /// central warehouse, some of it sold, the sold part settled.
    /// </summary>
    public class ConsignJobTests : IClassFixture<AppServerFixture>
    {
        /// <summary>
        /// Texts of the message boxes Run has closed, in closing order; xUnit builds a new instance
        /// for each test, so each test starts with an empty list.
        /// </summary>
        private readonly List<string> messages = new List<string>();
        /// <summary>
        /// A new key for each test, so Unsettled, which filters by supplier, sees only this test's
        /// consignment stock.
        /// </summary>
        private readonly string supplierId = Sequence.NewKey();

        /// <summary>
        /// The fixture is shared by the class, but this constructor runs before each test: it logs
        /// in, loads the user info, and inserts the consignment supplier, asserting success so a
        /// failed insert stops the test before any import.
        /// </summary>
        public ConsignJobTests(AppServerFixture fixture)
        {
            LoginResponse login = fixture.Login("admin", "123");
            Global.Login(login);
            // LoadUserInfo is private and an instance method, so a fresh handler is used only to
            // run it with this login response.
            typeof(LoginExecuteHandler).GetMethod("LoadUserInfo", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(new LoginExecuteHandler(), new object[] { login });
            // 代销供应商（经销方式 2 代销）
            SupplierVO supplier = new SupplierVO { Master = new Supplier { SupplierId = supplierId, SupplierName = "杭州丝绸", SupplierTypeId = "ST0001", SaleType = SaleType.代销 } };
            Assert.True(Rpc.Call<SupplierVO>(new SupplierRequest { ActionMode = SupplierRequest.ActionType.Insert, SupplierVO = supplier }).IsDone);
        }

        /// <summary>Runs the editor's private member; message boxes it opens are closed (their texts kept in messages).</summary>
        private void Run(object form, string method)
        {
            // A Windows Forms timer ticks on the UI thread; a modal box runs its own message loop,
            // so the tick still fires while the box is open and can close it. Every 300 ms the
            // open modal forms are checked.
            Timer closer = new Timer();
            closer.Interval = 300;
            closer.Tick += delegate
            {
                // ToList copies the modal forms first, because closing one changes
                // Application.OpenForms while it is being enumerated.
                foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    // A form with a msgbox_text field gives that field's text; any other modal
                    // form gives its title.
                    FieldInfo text = open.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    messages.Add(text == null ? open.Text : (string)text.GetValue(open));
                    open.Close();
                }
            };
            closer.Start();
            try
            {
                // An exception from the member arrives wrapped in TargetInvocationException; the
                // finally still disposes the timer so it cannot close boxes opened by later steps.
                form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
            }
            finally
            {
                closer.Dispose();
            }
        }

        /// <summary>代销期初库存（按导入顺序）导入中央仓库，再经销售发货单卖出 sold 条</summary>
        private void ImportAndSell(double sold, params double[] qtyAndPrice)
        {
            // Imports into and sells from the central warehouse.
            ImportAndSell("WH0000", sold, qtyAndPrice);
        }

        /// <summary>同上，导入 warehouseId 并从该仓库卖出（各仓库先进先出互不相干）</summary>
        private void ImportAndSell(string warehouseId, double sold, params double[] qtyAndPrice)
        {
            StockList stock = new StockList();
            // qtyAndPrice holds quantity and price pairs, one stock row per pair in import order:
            // 6, 40, 10, 45 gives 6 at 40 then 10 at 45. It must have an even length.
            for (int i = 0; i < qtyAndPrice.Length; i += 2)
                stock.Add(new Stock { GoodsId = "G0004", GoodsNo = "C001", Color = "-", SizeValue = "-", Qty = qtyAndPrice[i], Price = qtyAndPrice[i + 1] });
            // The import is tagged as consignment for this supplier, which is what ties the rows
            // to Unsettled.
            Assert.True(Rpc.Call<StockImportList>(new StockImportRequest { ActionMode = StockImportRequest.Action.New, WarehouseId = warehouseId,
                SaleType = SaleType.代销, SupplierId = supplierId, StockList = stock }).IsDone);
            StoIoVO vo = new StoIoVO();
            vo.IoTypeFlag = "SO";
            vo.CustomerId = "CUS0001";
            vo.WarehouseId = warehouseId;
            vo.BillDate = DateTime.Today;
            // The sale price only sets the sale's amount (8 sold gives 560); the settlement
            // amounts the tests expect come from the import prices.
            vo.DetailList.Add(new StoIoDetail { GoodsId = "G0004", Color = "-", SizeValue = "-", Qty = sold, SalePrice = 70, Amount = sold * 70 });
            StoIo bill;
            // The sale is inserted and then audited, each asserted, before any settlement is
            // tried.
            Assert.True(StoIoHandler.Insert(vo, out bill));
            Assert.True(StoIoHandler.Audit(bill));
        }

        private FifoInList Unsettled()
        {
            // Returns this supplier's import rows that still have sold quantity to settle.
            return Rpc.Call<FifoInList>(new ProxySaleMatchRequest { ActionMode = ProxySaleMatchRequest.Action.FindFifoIn, SupplierId = supplierId }).Value;
        }

        private static ProxySaleMatch Call(ProxySaleMatchRequest.Action action, ProxySaleMatchVO vo)
        {
            Response<ProxySaleMatch> r = Rpc.Call<ProxySaleMatch>(new ProxySaleMatchRequest { ActionMode = action, VO = vo });
            // A response that is not done gives null, so a refused action, such as cancelling an
            // audited bill, shows up as null.
            return r.IsDone ? r.Value : null;
        }

        // 代销结算单: 8 sold of 6 + 10 imported are the first row's 6 and the second's 2; 全额结算 pays them, the bill saves,
        // reads back and is audited, after which nothing is left to settle; un-audited it is open again, then cancelled.
        [Fact]
        public void TheSoldConsignmentStockIsSettledFirstInFirstOut()
        {
            // First in, first out, 8 sold takes all 6 of the first row and 2 of the second: 6 × 40
            // = 240 and 2 × 45 = 90, 330 in all.
            ImportAndSell(8, 6, 40, 10, 45);
            ProxySaleMatchList list = new ProxySaleMatchList();
            // The editor's constructor is not public, hence Activator with nonPublic set to true.
            ProxySaleMatchEditForm form = (ProxySaleMatchEditForm)Activator.CreateInstance(typeof(ProxySaleMatchEditForm), true);
            using (form)
            {
                FieldInfo action = typeof(ProxySaleMatchEditForm).GetField("action", BindingFlags.Instance | BindingFlags.NonPublic);
                action.SetValue(form, Enum.ToObject(action.FieldType, 1));
                // Save adds the saved bill to this list, and it is read back from there below.
                typeof(ProxySaleMatchEditForm).GetField("list", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, list);
                Run(form, "NewMaster");
                // The vo is read only after NewMaster has created it, and the supplier is set on
                // it before Match looks up the stock.
                ProxySaleMatchVO vo = (ProxySaleMatchVO)typeof(ProxySaleMatchEditForm).GetField("vo", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                vo.ProxySaleMatch.SupplierId = supplierId;
                Run(form, "Match");
                Assert.Equal(new double[] { 240, 90 }, vo.DetailList.Cast<ProxySaleMatchDetail>().Select(d => d.CurrentPaymentAmount).ToArray());
                Run(form, "Save");
            }
            // Run's timer kept this text when it closed Save's message box.
            Assert.Contains("代销结算单保存成功。", messages);
            ProxySaleMatch saved = list.Cast<ProxySaleMatch>().Single();
            Assert.StartsWith("DX", saved.BillNo);
            Assert.Equal(330d, saved.MatcheAmount);

            ProxySaleMatchVO read = Rpc.Call<ProxySaleMatchVO>(new ProxySaleMatchRequest { ActionMode = ProxySaleMatchRequest.Action.Get, PayMatchId = saved.BillId }).Value;
            Assert.Equal("杭州丝绸", read.ProxySaleMatch.SupplierNameOfSupplier);
            Assert.Equal(330d, read.DetailList.Cast<ProxySaleMatchDetail>().Sum(d => d.CurrentPaymentAmount));
            // Saving alone settles nothing: both import rows are still open until the audit.
            Assert.Equal(2, Unsettled().Count);
            Assert.Equal("已审核", Call(ProxySaleMatchRequest.Action.Audit, read).DescriptionOfState);
            Assert.Empty(Unsettled());
            Assert.Null(Call(ProxySaleMatchRequest.Action.Cancel, read));
            Assert.Equal("NA", Call(ProxySaleMatchRequest.Action.UnAudit, read).StatusFlag);
            // After un-auditing, the open amount is back to 6 × 40 + 2 × 45 − 0 settled = 330.
            Assert.Equal(330d, Unsettled().Cast<FifoIn>().Sum(f => f.InPrice * f.SaleQty - f.SettledMoney));
            Assert.Equal("CC", Call(ProxySaleMatchRequest.Action.Cancel, read).StatusFlag);
        }

        // 代销结算单 modified: the saved bill paid 240 and 90; a line's payment is edited to 200 (not saved) and the supplier
        // is picked again. The reloaded lines take back what the bill saved, so that line is again 240 payable, none settled.
        [Fact]
        public void ModifiedSettlementPickedAgainTakesBackTheSavedPayments()
        {
            // Uses a second warehouse, so this test's first-in-first-out rows stay apart from
            // those of the central warehouse.
            ImportAndSell("WH0001", 8, 6, 40, 10, 45);
            ProxySaleMatchList list = new ProxySaleMatchList();
            FieldInfo action = typeof(ProxySaleMatchEditForm).GetField("action", BindingFlags.Instance | BindingFlags.NonPublic);
            FieldInfo voField = typeof(ProxySaleMatchEditForm).GetField("vo", BindingFlags.Instance | BindingFlags.NonPublic);
            using (ProxySaleMatchEditForm form = (ProxySaleMatchEditForm)Activator.CreateInstance(typeof(ProxySaleMatchEditForm), true))
            {
                action.SetValue(form, Enum.ToObject(action.FieldType, 1));
                typeof(ProxySaleMatchEditForm).GetField("list", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, list);
                Run(form, "NewMaster");
                ((ProxySaleMatchVO)voField.GetValue(form)).ProxySaleMatch.SupplierId = supplierId;
                Run(form, "Match");
                Run(form, "Save");
            }
            using (ProxySaleMatchEditForm form = (ProxySaleMatchEditForm)Activator.CreateInstance(typeof(ProxySaleMatchEditForm), true))
            {
                // Unlike the new bill, this editor is given the saved bill by its id through
                // GetPurPayVO and bound with BindUI before editing.
                action.SetValue(form, Enum.ToObject(action.FieldType, 2));
                voField.SetValue(form, typeof(ProxySaleMatchEditForm).GetMethod("GetPurPayVO", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(form, new object[] { list.Cast<ProxySaleMatch>().Single().BillId }));
                Run(form, "BindUI");
                ProxySaleMatchVO vo = (ProxySaleMatchVO)voField.GetValue(form);
                // The 240 line is changed to 200 only in memory; nothing is saved.
                vo.DetailList.Cast<ProxySaleMatchDetail>().Single(d => d.CurrentPaymentAmount == 240).CurrentPaymentAmount = 200;
                // Picking the supplier again reloads the lines: none are matched and the payables
                // are again 240 and 90, the saved payments, not the unsaved 200.
                typeof(ProxySaleMatchEditForm).GetMethod("GetFifoInBySupplier", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { supplierId });
                Assert.Equal(new double[] { 0, 0 }, vo.DetailList.Cast<ProxySaleMatchDetail>().Select(d => d.MatchedAmount).ToArray());
                Assert.Equal(new double[] { 240, 90 }, vo.DetailList.Cast<ProxySaleMatchDetail>().Select(d => d.CurrentPayableAmount).ToArray());
            }
        }

        // Audit uses the settlement's prepayment (its matched amount rises), and the bill read back offers it again;
        // un-auditing gives it back.
        [Fact]
        public void AuditUsesThePrepaymentAndUnauditGivesItBack()
        {
            // An advance payment of 100 for the supplier, stored first so the settlement can point
            // at its PaymentId.
            Payment payment = Rpc.Call<Payment>(new PaymentRequest { ActionMode = PaymentRequest.ActionType.Save, Payment = new Payment
                { SupplierId = supplierId, BillDate = DateTime.Today, PaymentAmount = 100, BillTypeFlag = "AD", BillStateFlag = "OP" } }).Value;
            ProxySaleMatchVO vo = new ProxySaleMatchVO();
            // The settlement is built here and inserted through the request handler without the
            // editor; its one usage row takes 60 of the 100.
            vo.ProxySaleMatch = new ProxySaleMatch { BillId = Guid.NewGuid().ToString("N"), SupplierId = supplierId, StatusFlag = "NA", PaymentAmount = 60 };
            vo.DetailList.Add(new ProxySaleMatchDetail { DetaileId = Guid.NewGuid().ToString("N"), CurrentPaymentAmount = 60 });
            vo.DetailList2.Add(new ProxySaleMatchDetail2 { DetailId = Guid.NewGuid().ToString("N"), PaymentId = payment.PaymentId, UsedAmount = 60 });
            Call(ProxySaleMatchRequest.Action.Insert, vo);
            // Reads the payment again on each call, so its matched amount can be compared before
            // and after audit and un-audit.
            Func<double> matched = () => PaymentProxy.Select("p.payment_id = '" + payment.PaymentId + "'").Cast<Payment>().Single().MatchedAmount;

            // The audit leaves this bill's state flag as OP and raises the payment's matched
            // amount from 0 to 60.
            Assert.Equal("OP", Call(ProxySaleMatchRequest.Action.Audit, vo).StatusFlag);
            Assert.Equal(60d, matched());
            ProxySaleMatchVO read = Rpc.Call<ProxySaleMatchVO>(new ProxySaleMatchRequest { ActionMode = ProxySaleMatchRequest.Action.Get, PayMatchId = vo.ProxySaleMatch.BillId }).Value;
            Assert.Contains(read.PaymentList.Cast<Payment>(), p => p.PaymentId == payment.PaymentId);
            // Un-auditing gives the 60 back, so the matched amount returns to 0.
            Call(ProxySaleMatchRequest.Action.UnAudit, vo);
            Assert.Equal(0d, matched());
        }

        // 代销结算单 for a return (-80 to settle) with a supplier's negative payment of -50: the summary takes -50 from it,
        // and the save's usage rows record that -50 against the payment.
        [Fact]
        public void ReturnSettlementRecordsTheNegativePaymentItUses()
        {
            // No stock or payment is stored here; the negative payment and the return line are
            // added in memory to the editor's vo.
            ProxySaleMatchEditForm form = (ProxySaleMatchEditForm)Activator.CreateInstance(typeof(ProxySaleMatchEditForm), true);
            using (form)
            {
                FieldInfo action = typeof(ProxySaleMatchEditForm).GetField("action", BindingFlags.Instance | BindingFlags.NonPublic);
                action.SetValue(form, Enum.ToObject(action.FieldType, 1));
                Run(form, "NewMaster");
                ProxySaleMatchVO vo = (ProxySaleMatchVO)typeof(ProxySaleMatchEditForm).GetField("vo", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                vo.PaymentList.Add(new Payment { PaymentId = "P-RET", PaymentAmount = -50 });
                vo.DetailList.Add(new ProxySaleMatchDetail { CurrentPayableAmount = -80, CurrentPaymentAmount = -80 });
                // With -80 to settle and a payment of -50, the summary's payment amount is
                // expected to be the whole -50.
                Run(form, "SummaryDetail");
                Assert.Equal(-50d, vo.ProxySaleMatch.PaymentAmount);
                // Fills DetailList2 from the summary amount and the payment list; with one payment
                // that gives one usage row of -50 against P-RET.
                typeof(ProxySaleMatchEditForm).GetMethod("AnalysPaymatchDetail2", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(form, new object[] { vo.ProxySaleMatch.PaymentAmount, vo.PaymentList });
                ProxySaleMatchDetail2 used = vo.DetailList2.Cast<ProxySaleMatchDetail2>().Single();
                Assert.Equal("P-RET", used.PaymentId);
                Assert.Equal(-50d, used.UsedAmount);
            }
        }
    }
}
