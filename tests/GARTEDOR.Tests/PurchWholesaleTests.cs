using System;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using GARTEDOR.BaseUI;
using GARTEDOR.MOD;
using GARTEDOR.PurchUI;
using GARTEDOR.WholesaleUI;
using Xunit;

namespace GARTEDOR.Tests
{
    /// <summary>
    /// The purchase and wholesale screens: a receipt's totals, the payment spread over a consignment settlement's lines,
    /// the receipt spread over a sales settlement's lines after the customer's credits.
    /// </summary>
    public class PurchWholesaleTests
    {
        private static void SetVo(object form, object vo)
        {
            form.GetType().GetField("vo", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, vo);
        }

        private static void Call(object form, string method, params object[] args)
        {
            form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);
        }

        private static StoIoDetail Line(double qty, double amount, double hangPrice)
        {
            StoIoDetail detail = new StoIoDetail();
            detail.Qty = qty;
            detail.Amount = amount;
            detail.HangPriceOfGoods = hangPrice;
            return detail;
        }

        // 入库验收单: quantity, line total, tag total come from the lines; the amount to pay is the line total less the discount.
        [Fact]
        public void PurchaseReceiptTotalsComeFromItsLinesLessTheDiscount()
        {
            StoIoVO vo = new StoIoVO();
            vo.StoIo.FavoredAmount = 20;
            vo.DetailList.Add(Line(2, 100, 80));
            vo.DetailList.Add(Line(3, 150.5, 60));
            // built without its designer, which would read the colours the server stand-in doesn't hold
            PurchInEditForm form = (PurchInEditForm)FormatterServices.GetUninitializedObject(typeof(PurchInEditForm));
            GC.SuppressFinalize(form);
            typeof(BillBaseForm).GetField("MasterSource", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, new BindingSource());
            SetVo(form, vo);
            Call(form, "Summary");
            Assert.Equal(5d, vo.StoIo.Qty);
            Assert.Equal(250.5, vo.StoIo.OrderAmount);
            Assert.Equal(230.5, vo.StoIo.Amount);
            Assert.Equal(340d, vo.StoIo.TagAmt);
        }

        // 入库验收单: a supplier taken in 供应商 gives the bill its sale type and the name 经销方式 shows.
        [Fact]
        public void PurchaseReceiptShowsTheSuppliersSaleType()
        {
            StoIoVO vo = new StoIoVO();
            PurchInEditForm form = (PurchInEditForm)FormatterServices.GetUninitializedObject(typeof(PurchInEditForm));
            GC.SuppressFinalize(form);
            typeof(BillBaseForm).GetField("MasterSource", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, new BindingSource(vo, null));
            Supplier supplier = new Supplier();
            supplier.SaleType = 2;
            using (GARTEDOR.SelectData.SupplierButtonEdit box = new GARTEDOR.SelectData.SupplierButtonEdit())
            {
                box.GetType().GetField("supplier", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(box, supplier);
                Call(form, "beSupplierName_SupplierChanged", box);
            }
            Assert.Equal(2, vo.SaleType);
            Assert.Equal("代销", vo.SaleTypeName);
        }

        // 代销结算单: the payment fills the consignment lines in order, each up to what it still owes; the header pays the lot.
        [Fact]
        public void ConsignmentSettlementPaysTheLinesInOrderUpToWhatEachOwes()
        {
            ProxySaleMatchVO vo = new ProxySaleMatchVO();
            vo.ProxySaleMatch = new ProxySaleMatch();
            vo.DetailList = new ProxySaleMatchDetailList();
            vo.PaymentList = new PaymentList();
            foreach (double owed in new double[] { 300, 400, 100 })
            {
                ProxySaleMatchDetail detail = new ProxySaleMatchDetail();
                detail.CurrentPayableAmount = owed;
                vo.DetailList.Add(detail);
            }
            ProxySaleMatchEditForm form = (ProxySaleMatchEditForm)System.Activator.CreateInstance(typeof(ProxySaleMatchEditForm), true);
            using (form)
            {
                SetVo(form, vo);
                Call(form, "MatchDetailAmount", 500d);
            }
            Assert.Equal(300d, vo.DetailList[0].CurrentPaymentAmount);
            Assert.Equal(200d, vo.DetailList[1].CurrentPaymentAmount);
            Assert.Equal(0d, vo.DetailList[2].CurrentPaymentAmount);
            Assert.Equal(500d, vo.ProxySaleMatch.PaymentAmount);
            Assert.Equal(0d, vo.ProxySaleMatch.MatcheAmount);
        }

        private static ReceiveMatchDetail Receivable(double amount)
        {
            ReceiveMatchDetail detail = new ReceiveMatchDetail();
            detail.BizAmount = amount;
            detail.CurrentReceivableAmount = amount;
            return detail;
        }

        // 销售结算单: the customer's credit first offsets the first sale, then the receipt fills what the sales still owe, in order.
        [Fact]
        public void SalesSettlementOffsetsCreditsThenSpreadsTheReceipt()
        {
            ReceiveMatchVO vo = new ReceiveMatchVO();
            vo.ReceiveMatch = new ReceiveMatch();
            vo.ReceivedList = new ReceivedList();
            vo.DetailList = new ReceiveMatchDetailList();
            vo.DetailList.Add(Receivable(300));
            vo.DetailList.Add(Receivable(-100));
            vo.DetailList.Add(Receivable(400));
            using (SaleMatchEditForm form = new SaleMatchEditForm())
            {
                SetVo(form, vo);
                Call(form, "MatchDetailAmount", 500d);
            }
            Assert.Equal(300d, vo.DetailList[0].CurrentReceivedAmount);
            Assert.Equal(-100d, vo.DetailList[1].CurrentReceivedAmount);
            Assert.Equal(300d, vo.DetailList[2].CurrentReceivedAmount);
            Assert.Equal(500d, vo.ReceiveMatch.PaymentAmount);
            Assert.Equal(0d, vo.ReceiveMatch.MatcheAmount);
        }
    }
}
