using System;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using GARTEDOR.BLL;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.RPC.PROXY;
using Xunit;

namespace GARTEDOR.Tests
{
    /// <summary>
    /// Purchasing against the in-process stand-in: a receipt audited raises the stock and makes the supplier's payable,
    /// a return lowers both, a settlement pays the payables from a prepayment and the tracking report shows it.
    /// </summary>
    public class PurchJobTests : IClassFixture<AppServerFixture>
    {
        public PurchJobTests(AppServerFixture fixture)
        {
            GARTEDOR.CommonData.Global.User = fixture.Login("admin", "123").EmpInfo;
        }

        private static double Stock(string goodsId, string color, string size)
        {
            return StockProxy.Select(string.Format("s.warehouse_id = 'WH0001' and s.goods_id = '{0}' and s.color = '{1}' and s.size_value = '{2}'", goodsId, color, size))
                .Cast<Stock>().Sum(s => s.Qty);
        }

        private static Payable PayableOf(string billId)
        {
            return PayableProxy.Select("p.bill_id = '" + billId + "'").Cast<Payable>().SingleOrDefault();
        }

        private static StoIoDetail Line(string goodsId, string color, string size, double qty, double price)
        {
            StoIoDetail d = new StoIoDetail();
            d.GoodsId = goodsId;
            d.Color = color;
            d.SizeValue = size;
            d.Qty = qty;
            d.Price = price;
            d.Amount = qty * price;
            return d;
        }

        /// <summary>
        /// 入库验收单（PI）或采购退货单（PR）：一件不分尺码的 G0002，一件分颜色尺码的 G0001，经 BLL 保存并审核
        /// </summary>
        private static StoIo SaveAndAudit(string io, double qty)
        {
            StoIoVO vo = new StoIoVO();
            vo.StoIo.IoTypeFlag = io;
            vo.StoIo.BillDate = DateTime.Today;
            vo.StoIo.SupplierId = "SUP0001";
            vo.StoIo.WarehouseId = "WH0001";
            vo.StoIo.EmpId = "administrator";
            vo.StoIo.CompanyId = "COM0001";
            vo.StoIo.BillStateFlag = "NA";
            vo.DetailList.Add(Line("G0002", "-", "-", qty, 60));
            vo.DetailList.Add(Line("G0001", "白色", "M", qty, 30));
            vo.StoIo.Qty = 2 * qty;
            vo.StoIo.Amount = qty * 90;
            StoIo saved;
            Assert.True(StoIoHandler.Insert(vo, out saved));
            Assert.True(StoIoHandler.Audit(saved));
            return saved;
        }

        // 入库验收: auditing raises both goods' stock and makes the supplier's payable; un-auditing takes both back.
        [Fact]
        public void ReceiptAuditRaisesStockAndMakesThePayableUnauditTakesThemBack()
        {
            double plain = Stock("G0002", "-", "-"), sized = Stock("G0001", "白色", "M");
            StoIo bill = SaveAndAudit("PI", 5);
            Assert.Equal(plain + 5, Stock("G0002", "-", "-"));
            Assert.Equal(sized + 5, Stock("G0001", "白色", "M"));
            Payable payable = PayableOf(bill.BillId);
            Assert.Equal(450d, payable.EstaMoney);
            // 入库验收单管理的列表：入库日期与状态名
            PurchIn row = Rpc.Call<PurchInList>(new StoIoQueryRequest { Action = StoIoQueryRequest.ActionType.QueryPurchIn, BillNo = bill.BillNo }).Value.Cast<PurchIn>().Single();
            Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd"), row.BillDateText);
            Assert.Equal("已审核", row.StateNameOfState);
            Assert.Equal("SUP0001", payable.SupplierId);

            Assert.True(StoIoHandler.UnAudit(bill));
            Assert.Equal(plain, Stock("G0002", "-", "-"));
            Assert.Null(PayableOf(bill.BillId));
            // 已弃审的单据不能再弃审
            Assert.False(Rpc.Call<bool>(new StoIoRequest { ActionMode = StoIoRequest.ActionType.UnAudit, PkId = bill.BillId }).IsDone);
        }

        // 采购退货: a return lowers the stock and makes a negative payable.
        [Fact]
        public void ReturnLowersStockAndPayable()
        {
            double plain = Stock("G0002", "-", "-");
            StoIo bill = SaveAndAudit("PR", 2);
            Assert.Equal(plain - 2, Stock("G0002", "-", "-"));
            Assert.Equal(-180d, PayableOf(bill.BillId).EstaMoney);
        }

        // 入库验收单管理 › 退货: the return made from an audited receipt is saved unaudited and the receipt records what
        // was returned (its lines give the next return's LeftQty, its list row reads 部分退货); cancelling the return frees it.
        [Fact]
        public void ReturnFromAReceiptRecordsTheReturnedQuantity()
        {
            StoIo receipt = SaveAndAudit("PI", 3);
            StoIoVO vo = new StoIoVO();
            vo.StoIo.IoTypeFlag = "PR";
            vo.StoIo.BillId = Guid.NewGuid().ToString("N");
            vo.StoIo.BillDate = DateTime.Today;
            vo.StoIo.SupplierId = "SUP0001";
            vo.StoIo.WarehouseId = "WH0001";
            vo.StoIo.EmpId = "administrator";
            vo.StoIo.BillStateFlag = "NA";
            vo.StoIo.RefBillId = receipt.BillId;
            foreach (StoIoDetail line in GARTEDOR.SelectData.StoIoUtil.GetVOByBillIdForOut(receipt.BillId, receipt.Version, true).DetailList)
            {
                StoIoDetail d = Line(line.GoodsId, line.Color, line.SizeValue, 2, line.Price);
                d.RefDetailId = line.DetailId;
                vo.DetailList.Add(d);
            }
            Assert.Empty(MessageBoxes.Closed(delegate { Assert.True(StoIoHandler.Return(vo)); }));
            Assert.Equal("NA", StoIoHandler.GetOnlyMaster(vo.StoIo.BillId).BillStateFlag);
            Assert.Equal(new[] { 2d, 2d }, GARTEDOR.SelectData.StoIoUtil.GetVOByBillIdForOut(receipt.BillId, receipt.Version, true).DetailList.Cast<StoIoDetail>().Select(d => d.ReturnQty).ToArray());
            Func<PurchIn> row = () => Rpc.Call<PurchInList>(new StoIoQueryRequest { Action = StoIoQueryRequest.ActionType.QueryPurchIn, BillNo = receipt.BillNo }).Value.Cast<PurchIn>().Single();
            Assert.Equal(4d, row().ReturnQty);
            Assert.Equal("部分退货", row().ReturnStateNameOfRs);
            Assert.True(StoIoHandler.Cancel(vo.StoIo));
            Assert.Equal("N", row().ReturnStateFlag);
        }

        // 采购结算单: the audited settlement pays the payable from a prepayment; the tracking report shows it settled,
        // and a payable already paid keeps its receipt from being un-audited.
        [Fact]
        public void SettlementPaysThePayableFromAPrepayment()
        {
            StoIo bill = SaveAndAudit("PI", 1);
            Payable payable = PayableOf(bill.BillId);
            Payment payment = new Payment();
            payment.SupplierId = "SUP0001";
            payment.BillDate = DateTime.Today;
            payment.PaymentAmount = 100;
            payment.BillTypeFlag = "AD";
            payment.BillStateFlag = "OP";
            payment = Rpc.Call<Payment>(new PaymentRequest { ActionMode = PaymentRequest.ActionType.Save, Payment = payment }).Value;

            PayMatchVO vo = new PayMatchVO();
            vo.PurPayMatch = new PurPayMatch { BillId = Guid.NewGuid().ToString("N"), SupplierId = "SUP0001", PaymentAmount = 90 };
            vo.DetailList = new PurPayMatchDetailList();
            vo.DetailList.Add(new PurPayMatchDetail { DetailId = Guid.NewGuid().ToString("N"), BizBillNo = payable.PayableNo, CurrentPaymentAmount = 90 });
            vo.DetailList2 = new PaymatchDetail2List();
            vo.DetailList2.Add(new PaymatchDetail2 { DetailId = Guid.NewGuid().ToString("N"), PaymentId = payment.PaymentId, UsedAmount = 90 });
            Assert.Equal("NA", Rpc.Call<PurPayMatch>(new PayMatchRequest { ActionMode = PayMatchRequest.Action.Insert, VO = vo }).Value.StatusFlag);
            Assert.Equal("已审核", Rpc.Call<PurPayMatch>(new PayMatchRequest { ActionMode = PayMatchRequest.Action.Audit, VO = vo }).Value.DescriptionOfMs);

            Assert.Equal(90d, PayableOf(bill.BillId).MatchedMoney);
            Assert.Equal(10d, PaymentProxy.Select("p.payment_id = '" + payment.PaymentId + "'").Cast<Payment>().Single().UnUseAmount);
            PayableAlterQuery row = Rpc.Call<PayableAlterQueryList>(new PayableAlterQueryRequest { ActionMode = PayableAlterQueryRequest.ActionType.Query, PayableNo = payable.PayableNo })
                .Value.Cast<PayableAlterQuery>().Single();
            Assert.Equal("全部结算", row.MatchStateName);
            Assert.Equal(bill.BillNo, row.StoioBillNo);
            // 入库验收单管理的列表行带上已结算金额，列表据此拒绝弃审
            Assert.Equal(90d, Rpc.Call<PurchInList>(new StoIoQueryRequest { Action = StoIoQueryRequest.ActionType.QueryPurchIn, BillNo = bill.BillNo }).Value.Cast<PurchIn>().Single().MatchedAmount);
            Assert.False(Rpc.Call<bool>(new StoIoRequest { ActionMode = StoIoRequest.ActionType.UnAudit, PkId = bill.BillId }).IsDone);
        }

        // 预付款管理 › 新增: a supplier code typed in the editor and Enter is taken, as the picker's choice is.
        [Fact]
        public void PaymentEditorTakesATypedSupplierCode()
        {
            using (GARTEDOR.PurchUI.PaymentEditForm form = new GARTEDOR.PurchUI.PaymentEditForm())
            {
                form.Show();
                System.Windows.Forms.Control box = (System.Windows.Forms.Control)form.GetType().GetField("btnSupprierId", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                box.Text = "S001";
                typeof(System.Windows.Forms.Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(box, new object[] { new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Enter) });
                Payment payment = (Payment)form.GetType().GetField("payment", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                Assert.Equal("SUP0001", payment.SupplierId);
                Assert.Equal("华东服饰", payment.SupplierNameOfS);
            }
        }

        // 预付款管理 › 修改: a prepayment nothing has used yet keeps its 余额 (未用金额) equal to its changed amount.
        [Fact]
        public void ModifiedPrepaymentKeepsItsBalance()
        {
            Payment payment = new Payment { SupplierId = "SUP0001", BillDate = DateTime.Today, PaymentAmount = 120, BillTypeFlag = "AD", BillStateFlag = "NA" };
            payment = Rpc.Call<Payment>(new PaymentRequest { ActionMode = PaymentRequest.ActionType.Save, Payment = payment }).Value;
            payment.PaymentAmount = 150;
            Assert.Equal(150d, Rpc.Call<Payment>(new PaymentRequest { ActionMode = PaymentRequest.ActionType.Save, Payment = payment }).Value.UnUseAmount);
        }

        // 采购询价单: an inquiry saved with its line reads back whole, and its audit leaves it audited with the line.
        [Fact]
        public void InquirySavedWithItsLineIsAudited()
        {
            PurchInquiryVO vo = new PurchInquiryVO();
            vo.PurInquiry = new PurInquiry { BillId = Guid.NewGuid().ToString("N"), SupplierId = "SUP0001", BillDate = DateTime.Today, BillStateFlag = "NA" };
            vo.PurInquiryDetailList = new PurInquiryDetailList();
            vo.PurInquiryDetailList.Add(new PurInquiryDetail { DetailId = Guid.NewGuid().ToString("N"), GoodsId = "G0002", Qty = 3, Price = 55 });
            PurchInquiryVO saved = Rpc.Call<PurchInquiryVO>(new PurchInquiryRequest { ActionMode = PurchInquiryRequest.ActionType.Insert, PurchInquiryVO = vo }).Value;
            Assert.Single(saved.PurInquiryDetailList.Cast<PurInquiryDetail>());
            PurchInquiryVO audited = Rpc.Call<PurchInquiryVO>(new PurchInquiryRequest { ActionMode = PurchInquiryRequest.ActionType.Audit, PurInquiry = saved.PurInquiry }).Value;
            Assert.Equal("OP", audited.PurInquiry.BillStateFlag);
            Assert.Equal(55d, audited.PurInquiryDetailList.Cast<PurInquiryDetail>().Single().Price);
        }

        // 采购特价单: a new offer saved audited reads back numbered; the editor's overlap check finds its line by supplier.
        [Fact]
        public void SpecialOfferSavedAuditedIsFoundByItsSupplier()
        {
            PurSpeOffersVO vo = new PurSpeOffersVO();
            vo.PurSpeOffers.BillId = Guid.NewGuid().ToString("N");
            vo.PurSpeOffers.SupplierId = "SUP0002";
            vo.PurSpeOffers.BillDate = vo.PurSpeOffers.BeginDate = vo.PurSpeOffers.EndDate = DateTime.Today;
            vo.PurSpeOffers.StatusFlag = "OP";
            vo.PurSpeOffersDetailList.Add(new PurSpeOffersDetail { DetailId = Guid.NewGuid().ToString("N"), GoodsId = "G0003", Price = 40 });
            PurSpeOffersVO saved = Rpc.Call<PurSpeOffersVO>(new PurSpeOffersRequest { ActinMode = PurSpeOffersRequest.ActionType.Save, PurSpeOffersVO = vo }).Value;
            Assert.False(string.IsNullOrEmpty(saved.PurSpeOffers.BillNo));
            PurSpeOffersDetail line = PurSpeOffersDetailProxy.SelectWith("o.supplier_id = 'SUP0002' and s.goods_id = 'G0003'").Cast<PurSpeOffersDetail>().Single();
            Assert.Equal("SUP0002", line.SupplierIdOfO);
        }

        // 作废: an unaudited receipt cancelled through the BLL reads back 已作废 in the list; an audited one can't be cancelled.
        [Fact]
        public void CancelVoidsAnUnauditedReceiptOnly()
        {
            StoIoVO vo = new StoIoVO();
            vo.StoIo.IoTypeFlag = "PI";
            vo.StoIo.BillDate = DateTime.Today;
            vo.StoIo.SupplierId = "SUP0001";
            vo.StoIo.WarehouseId = "WH0001";
            vo.StoIo.EmpId = "administrator";
            vo.StoIo.BillStateFlag = "NA";
            vo.DetailList.Add(Line("G0002", "-", "-", 1, 60));
            StoIo saved;
            Assert.True(StoIoHandler.Insert(vo, out saved));
            Assert.True(StoIoHandler.Cancel(saved));
            Assert.Equal("已作废", Rpc.Call<PurchInList>(new StoIoQueryRequest { Action = StoIoQueryRequest.ActionType.QueryPurchIn, BillNo = saved.BillNo, IsNotSelectCC = false })
                .Value.Cast<PurchIn>().Single().StateNameOfState);
            StoIo audited = SaveAndAudit("PI", 1);
            Assert.False(Rpc.Call<bool>(new StoIoRequest { ActionMode = StoIoRequest.ActionType.Cancel, PkId = audited.BillId }).IsDone);
        }

        // 扫描: a line the barcode scan fills (goods, colour and size from the barcode) takes the supplier's purchase price
        // in the receipt's own line handler, as a typed goods number does.
        [Fact]
        public void ScannedLineTakesTheSupplierPrice()
        {
            StoIoVO vo = new StoIoVO();
            vo.StoIo.SupplierId = "SUP0001";
            vo.StoIo.WarehouseId = "WH0001";
            vo.StoIo.BillDate = DateTime.Today;
            GARTEDOR.PurchUI.PurchInEditForm form = (GARTEDOR.PurchUI.PurchInEditForm)FormatterServices.GetUninitializedObject(typeof(GARTEDOR.PurchUI.PurchInEditForm));
            GC.SuppressFinalize(form);
            Set(form, typeof(GARTEDOR.PurchUI.PurchInEditForm), "vo", vo);
            Set(form, typeof(GARTEDOR.PurchUI.PurchInEditForm), "gridViewDetail", new DevExpress.XtraGrid.Views.Grid.GridView());
            Set(form, typeof(GARTEDOR.PurchUI.PurchInEditForm), "dicReceveGoods", new System.Collections.Generic.Dictionary<string, StoIoDetail>());
            Set(form, typeof(GARTEDOR.BaseUI.BillBaseForm), "MasterSource", new System.Windows.Forms.BindingSource());
            Barcode barcode = Rpc.Call<Barcode>(new GoodsRequest { Action = GoodsRequest.ActionType.GetByBarcode, GoodsBarcode = "69000000011011" }).Value;
            barcode.ScanQty = 2;
            var helper = new GARTEDOR.SelectData.BarcodeInputForStoIoHelper(null, vo,
                (StoIoDetail.ChangedHandler)Delegate.CreateDelegate(typeof(StoIoDetail.ChangedHandler), form, "Detail_Changed"));
            helper.GetType().GetMethod("BarcodeInputForStoIoHelper_ScanedNewBarcode", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(helper, new object[] { barcode, GARTEDOR.SelectData.ScanBarcodeType.ByAssBarcode });
            StoIoDetail line = vo.DetailList.Cast<StoIoDetail>().Single();
            Assert.Equal("M", line.SizeValue);
            Assert.Equal(30d, line.Price);
            Assert.Equal(60d, line.Amount);
        }

        // 入库验收: the form's header handler, reached through StoIo.Changed, moves the due date with a changed bill date
        // (bill date + 账期) and gives the 账期 of a typed due date.
        [Fact]
        public void ReceiptBillDateMovesTheDueDate()
        {
            StoIoVO vo = new StoIoVO();
            vo.StoIo.BillDate = new DateTime(2026, 12, 1);
            vo.StoIo.MoneyBackDays = 30;
            GARTEDOR.PurchUI.PurchInEditForm form = (GARTEDOR.PurchUI.PurchInEditForm)FormatterServices.GetUninitializedObject(typeof(GARTEDOR.PurchUI.PurchInEditForm));
            GC.SuppressFinalize(form);
            Set(form, typeof(GARTEDOR.PurchUI.PurchInEditForm), "vo", vo);
            vo.StoIo.Changed += (StoIo.ChangedHandler)Delegate.CreateDelegate(typeof(StoIo.ChangedHandler), form, "Master_Changed");
            vo.StoIo.BillDate = new DateTime(2026, 12, 15);
            Assert.Equal(new DateTime(2027, 1, 14), vo.StoIo.LastPayDate);
            vo.StoIo.LastPayDate = new DateTime(2027, 1, 24);
            Assert.Equal(40, vo.StoIo.MoneyBackDays);
        }

        // 采购结算单: after a save the form refuses (请选择供应商。), the prepayment it then spreads over the lines shows in
        // its box, which the next save reads back.
        [Fact]
        public void SettlementShowsThePrepaymentAfterARefusedSave()
        {
            Type type = typeof(GARTEDOR.PurchUI.PurPayMatchEditForm);
            using (System.Windows.Forms.Form form = (System.Windows.Forms.Form)Activator.CreateInstance(type, true))
            {
                type.GetMethod("NewMaster", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
                type.GetMethod("BindUI", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
                form.Show();
                Assert.Equal(new[] { "请选择供应商。" }, MessageBoxes.Closed(delegate { ((GARTEDOR.BaseUI.BaseForm)form).InvokeAction("Save", null); }));
                PayMatchVO vo = (PayMatchVO)type.GetField("vo", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                vo.DetailList.Add(new PurPayMatchDetail { CurrentPayableAmount = 200 });
                type.GetMethod("MatchDetailAmount", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { 150d });
                Assert.Equal("150", ((System.Windows.Forms.Control)type.GetField("bePayment", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).Text);
            }
        }

        private static void Set(object target, Type owner, string field, object value)
        {
            owner.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);
        }

        // 尺码横排: a goods' sizes come from its size group in order; a goods without one has none.
        [Fact]
        public void SizeAcrossTakesTheGoodsSizesInOrder()
        {
            Assert.Equal(new[] { "M", "L", "XL" }, GARTEDOR.SelectData.SizeCross.DB._Instance.GetSize("A001"));
            Assert.Empty(GARTEDOR.SelectData.SizeCross.DB._Instance.GetSize("A002"));
        }

        // 尺码横排: the receipt's switch (the form's style Size through SizCross) builds a row whose sizes hold the lines,
        // its check finds no difference, and the row restores to the same lines.
        [Fact]
        public void SizeAcrossSwitchKeepsTheLines()
        {
            StoIoDetailList lines = new StoIoDetailList();
            foreach (string size in new[] { "M", "L" })
            {
                StoIoDetail d = new StoIoDetail();
                GARTEDOR.SelectData.StoIoUtil.SetGoods(d, "A001");
                d.Color = "白色";
                d.SizeValue = size;
                d.Qty = size == "M" ? 2 : 1;
                lines.Add(d);
            }
            var sizes = new System.Collections.Generic.Dictionary<string, string[]> { { "A001", GARTEDOR.SelectData.SizeCross.DB._Instance.GetSize("A001") } };
            StoIoDetailViewList view = GARTEDOR.SelectData.SizCross.StoIoModeConvert.ToViewListByStyle(lines, sizes, DisplayStyle.Size, false, false);
            string msg;
            Assert.True(GARTEDOR.SelectData.StoIoUtil.ValidSizeMode(lines, view, out msg), msg);
            StoIoDetailList back = GARTEDOR.SelectData.SizCross.StoIoModeConvert.RestoreToDetail(view, sizes);
            Assert.Equal(new[] { "M2", "L1" }, back.Cast<StoIoDetail>().Select(d => d.SizeValue + d.Qty).ToArray());
        }

        // 采购退货 from a receipt (入库验收单管理's 退货): the return shows the receipt's 经销方式 and its lines' 吊牌金额
        // (G0002 129 and G0001 59, two of each).
        [Fact]
        public void ReturnFromAReceiptShowsItsSaleTypeAndTagAmount()
        {
            GARTEDOR.CommonData.Global.ExecutingForm = new MainForm();
            StoIo receipt = StoIoProxy.GetWith(SaveAndAudit("PI", 2).BillId);
            receipt.SaleType = 2;
            using (GARTEDOR.PurchUI.PurchReturnOutEditForm form = new GARTEDOR.PurchUI.PurchReturnOutEditForm())
            {
                form.Show();
                Assert.True(form.InvokeAction("Return", receipt));
                StoIoVO vo = (StoIoVO)typeof(GARTEDOR.PurchUI.PurchReturnOutEditForm).GetField("vo", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                Assert.Equal("代销", vo.StoIo.SaleTypeName);
                Assert.Equal(376d, vo.StoIo.TagAmt);
            }
        }

        // 采购退货 with 使用尺码: A002 typed on the size tab's empty row takes its name and its one barcode's colour.
        [Fact]
        public void ReturnSizeTabTakesAGoodsTypedOnItsEmptyRow()
        {
            StockJobTests.SizeTabTakesA002OnItsEmptyRow(new GARTEDOR.PurchUI.PurchReturnOutEditForm());
        }
    }
}
