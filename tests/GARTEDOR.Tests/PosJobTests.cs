using GARTEDOR.AppServer;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.PosUI;
using GARTEDOR.PosUI.Cash;
using GARTEDOR.PosUI.Pos;
using GARTEDOR.PosUI.Pos.INPUT.INPUTCTL;
using GARTEDOR.PosUI.Pos.OnLineHandler.SaveHandler;
using GARTEDOR.PosUI.Pos.Shortcuts;
using GARTEDOR.RPC;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.RPC.SYS;
using GARTEDOR.UtilityTools;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace GARTEDOR.Tests
{
    /// <summary>
    /// The till selling online: goods entry through PosExecuteHandler and the save the cashier screen sends,
    /// against the in-process stand-in.
    /// </summary>
    public class PosJobTests : IClassFixture<AppServerFixture>
    {
        private class Inputer : IGoodsInputer
        {
            public void SetFocus() { }
            public void SetReadOnly(bool readOnly) { }
        }

        private readonly AppServerFixture fixture;
        private readonly Db db;
        private readonly PosContext ctx = Singleton<PosContext>.Instance;

        public PosJobTests(AppServerFixture fixture)
        {
            this.fixture = fixture;
            db = new Db(fixture.Settings.DbPath, null);
            Global.User = fixture.Login("admin", "123").EmpInfo;
            PosExecuteHandler.CreateNewBill(ctx);
            ctx.VO.WarehouseId = "WH0002";
            ctx.GoodsCache.Clear();
        }

        private double Stock(string goodsId, string color, string size)
        {
            return System.Convert.ToDouble(db.Scalar("select qty from stock where warehouse_id = 'WH0002' and goods_id = @a0 and color = @a1 and size_value = @a2", goodsId, color, size));
        }

        // A bill of one goods by barcode (white M) and one by number is priced, passes the stock check, is saved with its
        // cash line, lowers the shop's stock and reads back with its lines and pay line.
        [Fact]
        public void BillByBarcodeAndNumberIsSavedLowersStockAndReadsBack()
        {
            double white = Stock("G0001", "白色", "M"), jeans = Stock("G0002", "-", "-");
            PosExecuteHandler.GoodsNoInput_new(new Inputer(), "69000000011011", "barcode", ctx);
            PosExecuteHandler.GoodsNoInput_new(new Inputer(), "A002", "barcode", ctx);
            Assert.True(ctx.VO.retaildetaillist.Count == 2, ctx.MsgVO.CountlimiteEnqueue);
            Assert.Equal("白色", ctx.VO.retaildetaillist[0].Color);
            Assert.Equal(188, ctx.VO.Amount);
            string msg;
            Assert.True(RetailPosVO.IsEnoughStock(ctx.VO.retaildetaillist, "WH0002", Global.BizParamConfig, out msg), msg);

            RetailCashDetail cash = new RetailCashDetail();
            cash.PayTypeId = "CASH";
            cash.Amount = 188;
            ctx.VO.retailCashDetailList.Add(cash);
            ResultValue result = RetailPosVO.SaveRetailPos(ctx.VO, ctx.VO.retailCashDetailList, true);
            Assert.True(result.IsSuccess);
            StoIoVO saved = (StoIoVO)result.Obj;
            Assert.StartsWith("RO", saved.BillNo);
            Assert.Equal(white - 1, Stock("G0001", "白色", "M"));
            Assert.Equal(jeans - 1, Stock("G0002", "-", "-"));

            RetailPosResponse back = RetailPosVO.GetRetailPosBill(saved.BillId);
            Assert.Equal(2, back.retailDetailList.Count);
            Assert.Equal(188, back.cashDetailList[0].Amount);
        }

        // The part of a bill paid from a deposit counts as the deposit's used amount.
        [Fact]
        public void DepositPaymentCountsAsTheDepositsUsedAmount()
        {
            PosExecuteHandler.GoodsNoInput_new(new Inputer(), "B001", "barcode", ctx);
            ctx.VO.retailDeposit.BillId = "RD0001";
            RetailCashDetail deposit = new RetailCashDetail();
            deposit.PayTypeId = "定金";
            deposit.ReceivedAmount = deposit.FactAmount = 50;
            RetailCashDetail cash = new RetailCashDetail();
            cash.PayTypeId = "现金";
            cash.ReceivedAmount = cash.FactAmount = 39;
            ctx.VO.retailCashDetailList.Add(deposit);
            ctx.VO.retailCashDetailList.Add(cash);
            Assert.True(RetailPosVO.SaveRetailPos(ctx.VO, ctx.VO.retailCashDetailList, true).IsSuccess);
            Assert.Equal(50.0, System.Convert.ToDouble(db.Scalar("select matched_amount from retail_deposit where bill_id = 'RD0001'")));
        }

        private static T Call<T>(Request request)
        {
            Response<T> response = Rpc.Call<T>(request);
            Assert.True(response.IsDone, response.Exception == null ? null : response.Exception.Message);
            return response.Value;
        }

        private StoIoVO Sell(string code, double paid)
        {
            PosExecuteHandler.GoodsNoInput_new(new Inputer(), code, "barcode", ctx);
            PaidBy("现金", paid);
            return (StoIoVO)RetailPosVO.SaveRetailPos(ctx.VO, ctx.VO.retailCashDetailList, true).Obj;
        }

        // Adds a pay line of that type and amount to the bill.
        private RetailCashDetail PaidBy(string payType, double amount)
        {
            RetailCashDetail paid = new RetailCashDetail();
            paid.PayTypeId = payType;
            paid.ReceivedAmount = paid.FactAmount = amount;
            ctx.VO.retailCashDetailList.Add(paid);
            return paid;
        }

        // Esc closes by default. The cashier's own keys are kept by the server and read back when the till opens; a key of
        // them raises its action and no default key does any more; back to the defaults the server keeps none.
        [Fact]
        public void CustomShortcutsAreKeptPerCashierAndReplaceTheDefaults()
        {
            Assert.Equal(PosActionEnu.退出, ShortcutsUtil.Instance.GetActionByKeyEventArgs(new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Escape)));
            CustomShortcuts present = new CustomShortcuts();
            present.Action = PosActionEnu.赠品.ToString();
            present.Shortcuts = "F12";
            CustomShortcutsList keys = new CustomShortcutsList();
            keys.Add(present);
            Call<CustomShortcutsList>(new CustomShortcutsRequest { ActionMode = CustomShortcutsRequest.ActionType.Save, EmpId = Global.User.EmpId, CustomShortcutsList = keys });
            try
            {
                ShortcutsUtil.Instance.CustomShortcutsList = ShortcutsSettingForm.Query();
                Assert.Equal(PosActionEnu.赠品, ShortcutsUtil.Instance.GetActionByKeys("F12"));
                Assert.Equal(PosActionEnu.无, ShortcutsUtil.Instance.GetActionByKeys("F8"));
            }
            finally
            {
                ShortcutsUtil.Instance.CustomShortcutsList = new CustomShortcutsList();
            }
            Call<CustomShortcutsList>(new CustomShortcutsRequest { ActionMode = CustomShortcutsRequest.ActionType.ComeBackDefault, EmpId = Global.User.EmpId });
            Assert.Empty(ShortcutsSettingForm.Query());
        }

        // A bill put on account is listed for settling until the rest is paid (RetailMatchForm's query and save).
        [Fact]
        public void BillOnAccountIsSettledByPayingTheRest()
        {
            StoIoVO bill = Sell("B001", 50);
            string onAccount = "i.io_type_flag = 'RO' and i.warehouse_id = 'WH0002' and i.retail_cash_state_flag in ('N', 'P')";
            Assert.Contains(StoIoProxy.Select(onAccount), b => b.BillId == bill.BillId);
            RetailCashDetail rest = new RetailCashDetail();
            rest.PayTypeId = "现金";
            rest.ReceivedAmount = 50;
            rest.FactAmount = 39;
            RetailCashDetailList cash = new RetailCashDetailList();
            cash.Add(rest);
            StoIoVO settled = Call<StoIoVO>(new RetailCashRequest { ActionMode = RetailCashRequest.ActionType.Save, StoIoVO = bill, RetailCashDetailList = cash });
            Assert.Equal(89, settled.PaymentAmount);
            Assert.DoesNotContain(StoIoProxy.Select(onAccount), b => b.BillId == bill.BillId);
        }

        // The balance bill counts the cashier's bills since the last one by pay type; once recorded the next starts empty.
        [Fact]
        public void BalanceBillCountsTheShiftsSalesAndStartsAnewWhenRecorded()
        {
            ShiftRecordRequest get = new ShiftRecordRequest { ShopId = "WH0002", MachineNo = 2 };
            RtlShiftRecord before = Call<RtlShiftRecord>(get);
            StoIoVO bill = Sell("B001", 89);
            RtlShiftRecord shift = Call<RtlShiftRecord>(get);
            Assert.Equal(before.BillCount + 1, shift.BillCount);
            Assert.Equal(before.CashAmt + 89, shift.CashAmt);
            Assert.Equal(bill.BillNo, shift.EndNo);
            Call<RtlShiftRecord>(new ShiftRecordRequest { Action = ShiftRecordRequest.ActionEnu.Insert, ShopId = "WH0002", MachineNo = 2, Record = shift });
            Assert.Equal(0, Call<RtlShiftRecord>(get).BillCount);
        }

        // A return of the shift counts against its sales and pays (RR as negative), as the daily close counts it.
        [Fact]
        public void BalanceBillTakesTheShiftsReturnsOff()
        {
            ShiftRecordRequest get = new ShiftRecordRequest { ShopId = "WH0002", MachineNo = 2 };
            RtlShiftRecord before = Call<RtlShiftRecord>(get);
            SellAndReturn("B001", 89);
            RtlShiftRecord shift = Call<RtlShiftRecord>(get);
            Assert.Equal(before.SaleAmt, shift.SaleAmt);
            Assert.Equal(before.CashAmt, shift.CashAmt);
        }

        // 零售收银统计 counts a return of the day against the shop's takings (RR as negative), as the daily close counts it.
        [Fact]
        public void CashStatisticsTakesTheDaysReturnsOff()
        {
            GARTEDOR.RPC.RETAIL.RetailCashStatEverydayQueryRequest stat = new GARTEDOR.RPC.RETAIL.RetailCashStatEverydayQueryRequest();
            stat.WarehouseIdList.Add("WH0002");
            System.Func<double> takings = () => System.Linq.Enumerable.Sum(System.Linq.Enumerable.Cast<RetailCashStatEverydayQuery>(Call<RetailCashStatEverydayQueryList>(stat)), s => s.Amount);
            double before = takings();
            SellAndReturn("B001", 89);
            Assert.Equal(before, takings());
        }

        // 退货's cash form, confirmed as it opens (cash back up to what the sale paid): the refund is the return bill's
        // payment and matched amount.
        [Fact]
        public void ReturnCashFormPutsTheRefundOnTheBill()
        {
            StartReturn("A002", 129);
            PosExecuteHandler.GoodsNoInput_new(new Inputer(), "A002", "barcode", ctx);
            RetailCashDetailList lst = null;
            Confirm<CashForm_Return_New>(() => CashForm_Return_New.Cash(null, ctx.VO, out lst), null);
            Assert.Equal(lst.Sum(d => d.FactAmount), ctx.VO.PaymentAmount);
            Assert.NotEqual(0, ctx.VO.PaymentAmount);
            Assert.Equal(ctx.VO.PaymentAmount, ctx.VO.MatchedAmount);
        }

        // 退货 of one of two goods against a sale paid partly by stored-value card, confirmed as the cash form opens: the
        // card money comes back first and cash only for the rest, so the refund is the goods' price.
        [Fact]
        public void ReturnCashFormRefundsCardMoneyAndCashUpToTheGoodsPrice()
        {
            PaidBy("充值卡", 30);
            PosExecuteHandler.GoodsNoInput_new(new Inputer(), "A002", "barcode", ctx);
            StartReturn("B001", 188);
            PosExecuteHandler.GoodsNoInput_new(new Inputer(), "A002", "barcode", ctx);
            RetailCashDetailList lst = null;
            Confirm<CashForm_Return_New>(() => CashForm_Return_New.Cash(null, ctx.VO, out lst), null);
            Assert.Equal(129, ctx.VO.PaymentAmount);
        }

        // 退货 against a sale paid partly by card: OK with all of it by card is refused for want of a card number; the
        // cashier then puts it all in cash (empty at the first OK) and OK takes it.
        [Fact]
        public void ReturnCashFormTakesCashEnteredAfterARefusedOk()
        {
            PaidBy("刷卡", 100);
            StartReturn("A002", 29);
            PosExecuteHandler.GoodsNoInput_new(new Inputer(), "A002", "barcode", ctx);
            WithReturnForm((form, rows) =>
            {
                RetailCashDetail cash = rows.First(d => d.PayTypeId == "现金"), card = rows.First(d => d.PayTypeId == "刷卡");
                System.Action ok = () => typeof(CashForm_Return_New).GetMethod("btnOK_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(form, new object[] { null, System.EventArgs.Empty });
                cash.ReceivedAmount = 0;
                card.ReceivedAmount = 129;
                Assert.Equal(new[] { "请先输入卡号！" }, MessageBoxes.Closed(ok));
                card.ReceivedAmount = 0;
                cash.ReceivedAmount = 129;
                Assert.Empty(MessageBoxes.Closed(ok));
                Assert.Equal(129, rows.Sum(d => d.FactAmount));
            });
        }

        // 退货 against a sale paid 10 by 1000 points (admin's rate: 100 points a yuan) and the rest in cash: points money
        // typed above 10 is cut back to 10.
        [Fact]
        public void ReturnCashFormCapsPointsMoneyAtThePointsTheSaleUsed()
        {
            PaidBy("积分转现金", 10).UseIntegral = 1000;
            StartReturn("A002", 119);
            PosExecuteHandler.GoodsNoInput_new(new Inputer(), "A002", "barcode", ctx);
            WithReturnForm((form, rows) =>
            {
                RetailCashDetail integral = rows.First(d => d.PayTypeId == "积分转现金");
                rows.First(d => d.PayTypeId == "现金").ReceivedAmount = 100;
                MessageBoxes.Closed(delegate { integral.ReceivedAmount = 29; });
                Assert.Equal(10, integral.ReceivedAmount);
                Assert.Equal(10, integral.FactAmount);
            });
        }

        // The sale's cash form, paid in full in cash: what it took is the bill's payment and matched amount.
        [Fact]
        public void SaleCashFormPutsThePaymentOnTheBill()
        {
            PosExecuteHandler.GoodsNoInput_new(new Inputer(), "A002", "barcode", ctx);
            RetailCashDetailList lst;
            Confirm<CashForm>(() => CashForm.Cash(null, ctx.VO, out lst), form =>
                ((RetailCashDetailList)typeof(CashForm).GetField("detailList", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).First(d => d.PayTypeId == "现金").ReceivedAmount = 129);
            Assert.Equal(129, ctx.VO.PaymentAmount);
            Assert.Equal(129, ctx.VO.MatchedAmount);
        }

        // Runs a cash form's Cash call with admin's VIP settings and presses the form's OK as it opens, after fill (if any).
        private void Confirm<T>(System.Func<bool> cash, System.Action<T> fill) where T : Form
        {
            WithAdminVipSettings(delegate
            {
                using (Timer closer = new Timer { Interval = 300, Enabled = true })
                {
                    closer.Tick += delegate
                    {
                        foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                        {
                            if (!(open is T)) { open.Close(); continue; }
                            if (fill != null) fill((T)open);
                            ((Button)typeof(T).GetField("btnOK", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(open)).PerformClick();
                        }
                    };
                    Assert.True(cash());
                }
            });
        }

        // Opens 退货's cash form on the bill and hands it and its pay rows to use.
        private void WithReturnForm(System.Action<CashForm_Return_New, RetailCashDetailList> use)
        {
            WithCashForm("Create", new object[] { ctx.VO }, use);
        }

        // Builds a cash form of type T on the bill with its init method (admin's VIP settings) and hands it and its pay
        // rows to use.
        private void WithCashForm<T>(string init, object[] args, System.Action<T, RetailCashDetailList> use) where T : Form, new()
        {
            BindingFlags own = BindingFlags.Instance | BindingFlags.NonPublic;
            WithAdminVipSettings(delegate
            {
                using (T form = new T())
                {
                    typeof(T).GetField("vo", own).SetValue(form, ctx.VO);
                    typeof(T).GetMethod(init, own).Invoke(form, args);
                    use(form, (RetailCashDetailList)typeof(T).GetField("detailList", own).GetValue(form));
                }
            });
        }

        // Runs step with admin's VIP settings (the cash forms read the points rate from them), then puts the till's back.
        private void WithAdminVipSettings(System.Action step)
        {
            VipParamConfig vip = Global.VipParamConfig;
            Global.VipParamConfig = fixture.Login("admin", "123").VipParamConfig;
            try
            {
                step();
            }
            finally
            {
                Global.VipParamConfig = vip;
            }
        }

        // VIP查询 by the cashier, who has the VIP sale right but not the special discount one: the VIP picker opens.
        [Fact]
        public void CashierWithTheVipSaleRightIsOfferedTheVips()
        {
            LoginResponse cashier = fixture.Login("cashier", "123");
            Privilege.Instance.LoadPrivilege(cashier.VPosUserActionsList);
            bool offered = false;
            try
            {
                using (Timer closer = new Timer { Interval = 300, Enabled = true })
                {
                    closer.Tick += delegate
                    {
                        foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                        {
                            offered |= open is GARTEDOR.PosUI.VIP.SelectVipForm;
                            open.Close();
                        }
                    };
                    typeof(GARTEDOR.PosUI.Pos.OnLineHandler.PosSpeVip).GetMethod("ctx_ActionChanged", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(new GARTEDOR.PosUI.Pos.OnLineHandler.PosSpeVip(), new object[] { ctx, PosActionEnu.VIP查询 });
                }
            }
            finally
            {
                Privilege.Instance.LoadPrivilege(new UserPosActionsQueryList());
            }
            Assert.True(offered, ctx.MsgVO.CountlimiteEnqueue);
        }

        // A sale at 二号店 and its return (RR) on a new bill.
        private void SellAndReturn(string code, double paid)
        {
            StartReturn(code, paid);
            Assert.Equal("RR", Sell(code, paid).IoTypeFlag);
        }

        // A sale at 二号店, then a new bill that returns against it.
        private void StartReturn(string code, double paid)
        {
            StoIoVO bill = Sell(code, paid);
            PosExecuteHandler.CreateNewBill(ctx);
            ctx.VO.WarehouseId = "WH0002";
            ctx.VO.IoMode = 1;
            ctx.VO.RefBillId = bill.BillId;
        }

        private double VipIntegral()
        {
            return System.Convert.ToDouble(db.Scalar("select vip_integral from vip where vip_id = 'V0004'"));
        }

        // Integral turned into cash at the till leaves the VIP's integral, the bill's goods add theirs; with the multiple
        // integral strategy on, a rule of today for all shops multiplies what they add (kept with the bill for its receipt).
        [Fact]
        public void VipIntegralOfABillLessWhatPaidAndTimesTheRuleOfTheDay()
        {
            ctx.VO.VipId = "V0004";
            double before = VipIntegral();
            PaidBy("积分转现金", 1).UseIntegral = 100;
            Sell("B001", 88);
            Assert.Equal(before + 89 - 100, VipIntegral());

            RetailMultiplesIntegral rule = new RetailMultiplesIntegral { PkId = "MUL.POS", BillNo = "MUL.POS", StatusFlag = "OP", IsAllShop = 1,
                BeginDate = System.DateTime.Today.AddDays(-1), EndDate = System.DateTime.Today.AddDays(1) };
            RetailMulIntegralDetList days = new RetailMulIntegralDetList();
            days.Add(new RetailMulIntegralDet { DetailId = "MUL.POS.1", PkId = rule.PkId, TypeId = "DATE", SpecificDate = System.DateTime.Today, Multiples = 3 });
            Call<RetailMultiplesIntegral>(new RetailMultiplesIntegralRequest { ActionMode = RetailMultiplesIntegralRequest.ActionType.Save, Master = rule, DetailList = days });
            db.Execute("update pub_vip_param_config set use_double_integral = 1");
            try
            {
                PosExecuteHandler.CreateNewBill(ctx);
                ctx.VO.WarehouseId = "WH0002";
                ctx.VO.VipId = "V0004";
                before = VipIntegral();
                StoIoVO bill = Sell("B001", 89);
                Assert.Equal(before + 3 * 89, VipIntegral());
                Assert.Equal(3 * 89, bill.vipintegralDetailList[0].Integral);
                // as VIP客户资料's 查询积分兑换 reads it: the bill's number, the level's conversion rate
                RetailVipintegralDetail read = RetailVipintegralDetailProxy.SelectWith("r.bill_id = '" + bill.BillId + "'")[0];
                Assert.Equal(bill.BillNo, read.BillNoOfI);
                Assert.Equal(1, read.ConversionRate);
            }
            finally
            {
                db.Execute("update pub_vip_param_config set use_double_integral = 0");
            }
        }

        // A goods of an audited 零售特价 (A001 at 45 at 二号店) passes the cashier's bill discount check (at most 10% off): the
        // promotion's price is no discount of the cashier's; the bill is saved at that price.
        [Fact]
        public void PromotedGoodsIsSavedWithinTheCashiersDiscountRight()
        {
            db.Execute("insert into retail_spe_promotion (bill_id, bill_no, begin_date, end_date, promotion_type_id, range_id, status_flag, is_stop, is_integral)"
                + " values ('PRO.POS', 'CX.POS', @a0, @a1, 'RETAIL_PRO_LSTJ', '1', 'OP', 0, 1)", System.DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd"), System.DateTime.Today.AddDays(1).ToString("yyyy-MM-dd"));
            db.Execute("insert into retail_spe_promotion_detail (detail_id, bill_id, goods_id, spe_price_type_id, spe_price) values ('PRO.POS.1', 'PRO.POS', 'G0001', 'TJ', 45)");
            db.Execute("insert into retail_promotion_warehouse (detail_id, bill_id, warehouse_id) values ('PRO.POS.W', 'PRO.POS', 'WH0002')");
            LoginResponse cashier = fixture.Login("cashier", "123");
            Global.User = cashier.EmpInfo;
            Privilege.Instance.LoadPrivilege(cashier.VPosUserActionsList);
            try
            {
                PosExecuteHandler.GoodsNoInput_new(new Inputer(), "A001", "barcode", ctx);
                Assert.Equal(45, ctx.VO.retaildetaillist[0].SalePrice);
                Assert.True(new ValidateWorker().Handle(ctx), ctx.MsgVO.CountlimiteEnqueue);
                ctx.VO.retailCashDetailList.Add(new RetailCashDetail { PayTypeId = "现金", ReceivedAmount = 45, FactAmount = 45 });
                Assert.Equal(45, ((StoIoVO)RetailPosVO.SaveRetailPos(ctx.VO, ctx.VO.retailCashDetailList, true).Obj).Amount);
            }
            finally
            {
                Privilege.Instance.LoadPrivilege(new UserPosActionsQueryList());
                db.Execute("delete from retail_promotion_warehouse where bill_id = 'PRO.POS'");
            }
        }

        // 下一行明细 (Down, or its button) moves the till's current line: 删除当前行 then takes the second line off.
        [Fact]
        public void DownThenDeleteCurrentLineTakesTheSecondLineOff()
        {
            Global.Shop = new Warehouse { WarehouseId = "WH0002", WarehouseName = "二号店" };
            ctx.ResetPosContext();   // the till opens on a context of its own, as after signing in
            PosContext till = Singleton<PosContext>.Instance;
            RetailPosForm form = new RetailPosForm();
            try
            {
                form.Show();
                Application.DoEvents();
                PosExecuteHandler.GoodsNoInput_new(new Inputer(), "A002", "barcode", till);
                PosExecuteHandler.GoodsNoInput_new(new Inputer(), "B001", "barcode", till);
                Application.DoEvents();
                till.RaiseActionChanged(PosActionEnu.下一行明细);
                form.RetailDetailView.Focus();
                till.RaiseActionChanged(PosActionEnu.删除当前行);
                Assert.Equal("A002", Assert.Single(till.VO.retaildetaillist).GoodsNoOfG);
            }
            finally
            {
                form.Close();
            }
        }

        // A deposit typed above what it has left is cut back to that and counts as paid at it, as the cash form shows.
        [Fact]
        public void DepositTypedAboveItsBalanceCountsAtTheBalance()
        {
            PosExecuteHandler.GoodsNoInput_new(new Inputer(), "A002", "barcode", ctx);
            ctx.VO.retailDeposit.Amount = 50;
            WithCashForm<CashForm>("InitUI", null, (form, rows) =>
            {
                RetailCashDetail deposit = rows.First(d => d.PayTypeId == "定金");
                deposit.ReceivedAmount = 20;
                MessageBoxes.Closed(delegate { deposit.ReceivedAmount = 80; });
                Assert.Equal(50, deposit.ReceivedAmount);
                Assert.Equal(50, deposit.FactAmount);
            });
        }

        // An unknown code adds no line and leaves the till's message.
        [Fact]
        public void UnknownBarcodeAddsNoLineAndSaysSo()
        {
            PosExecuteHandler.GoodsNoInput_new(new Inputer(), "999999", "barcode", ctx);
            Assert.Empty(ctx.VO.retaildetaillist);
            Assert.StartsWith("找不到商品：[999999]", ctx.MsgVO.CountlimiteEnqueue);
        }
    }
}
