/*
 * Exercises supplier payables through RPC requests, proxies and the business layer, without
 * opening any form. Receipt creates a payable the way the system does: it saves and audits a
 * purchase receipt for SUP0002 worth 60. The settlement test then draws on a prepayment of 100
 * through bills built by NewMatch and driven by Match. LaterMatches repeats the query the
 * settlement list runs before an un-audit, so the test can show that a later open settlement is
 * counted until it is cancelled. Every test uses SUP0002, so lookups go by the ids and numbers
 * each test created itself.
 */
using System;
using System.Linq;
using GARTEDOR.BLL;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.UtilityTools;
using Xunit;

namespace GARTEDOR.Tests
{
    /// <summary>
    /// Payables against the in-process stand-in: a settlement un-audited gives the payables and the prepayment back,
    /// the inquiries' list and row refresh, and the payables tracking report.
    /// </summary>
    public class PayableJobTests : IClassFixture<AppServerFixture>
    {
        public PayableJobTests(AppServerFixture fixture)
        {
            // Only the server login is done, because no form is opened in this class.
            fixture.Login("admin", "123");
        }

        /// <summary>
        /// 供应商 SUP0002 的入库验收单（一件 G0002，60 元），经 BLL 保存并审核，返回它的应付账款
        /// </summary>
        private static Payable Receipt()
        {
            StoIoVO vo = new StoIoVO();
            vo.StoIo.IoTypeFlag = "PI";
            vo.StoIo.BillDate = DateTime.Today;
            vo.StoIo.SupplierId = "SUP0002";
            vo.StoIo.WarehouseId = "WH0001";
            vo.StoIo.EmpId = "administrator";
            vo.StoIo.CompanyId = "COM0001";
            vo.StoIo.BillStateFlag = "NA";
            vo.DetailList.Add(new StoIoDetail { GoodsId = "G0002", Color = "-", SizeValue = "-", Qty = 1, Price = 60, Amount = 60 });
            // The header's Qty and Amount are set to match the single detail, 1 × 60 = 60.
            vo.StoIo.Qty = 1;
            vo.StoIo.Amount = 60;
            StoIo saved;
            // Insert fills saved with the stored bill, and the payable is found by its BillId
            // after the audit.
            Assert.True(StoIoHandler.Insert(vo, out saved));
            Assert.True(StoIoHandler.Audit(saved));
            // Single asserts that the audit made exactly one payable for the receipt; that payable
            // carries the receipt's 60.
            return PayableProxy.Select("p.bill_id = '" + saved.BillId + "'").Cast<Payable>().Single();
        }

        private static PurPayMatch Match(PayMatchRequest.Action action, PayMatchVO vo)
        {
            // PayMatchId is taken from the vo's BillId, so the vo must already carry its id for
            // every action.
            Response<PurPayMatch> response = Rpc.Call<PurPayMatch>(new PayMatchRequest { ActionMode = action, VO = vo, PayMatchId = vo.PurPayMatch.BillId });
            // When there is an exception, its message becomes the assertion message, so a refused
            // action shows the server's reason.
            Assert.True(response.IsDone, response.Exception == null ? "" : response.Exception.Message);
            return response.Value;
        }

        /// <summary>
        /// 结算单：从预付款 payment 付 amount 给应付账款 payable，如编辑界面建立时那样
        /// </summary>
        private static PayMatchVO NewMatch(Payable payable, Payment payment, double amount)
        {
            PayMatchVO vo = new PayMatchVO();
            // CreateTime is set here on the client, and LaterMatches compares other settlements of
            // the supplier against the create time stored for a settlement.
            vo.PurPayMatch = new PurPayMatch { BillId = Sequence.NewKey(), SupplierId = "SUP0002", PaymentAmount = amount, CreateTime = DateTime.Now };
            vo.DetailList = new PurPayMatchDetailList();
            // The detail points at the payable by its number, and the usage row takes the same
            // amount from the prepayment, so the amount paid and the amount used always agree.
            vo.DetailList.Add(new PurPayMatchDetail { DetailId = Sequence.NewKey(), BizBillNo = payable.PayableNo, CurrentPaymentAmount = amount });
            vo.DetailList2 = new PaymatchDetail2List();
            vo.DetailList2.Add(new PaymatchDetail2 { DetailId = Sequence.NewKey(), PaymentId = payment.PaymentId, UsedAmount = amount });
            // The bill is only inserted; auditing or cancelling it is left to the caller.
            Match(PayMatchRequest.Action.Insert, vo);
            return vo;
        }

        /// <summary>
        /// 采购结算单列表弃审前的查询：同一供应商在 match 之后建立、未作废的结算单
        /// </summary>
        private static int LaterMatches(PurPayMatch match)
        {
            // Counts the supplier's settlements created strictly after match, leaving out those
            // with status CC; the time is written to ten-thousandths of a second, so settlements
            // made moments apart still compare in order.
            return PurPayMatchProxy.Select(SqlBuilder.Equal("p.supplier_id", match.SupplierId)
                .Add(SqlBuilder.Greater("p.create_time", match.CreateTime.ToString("yyyy-MM-dd HH:mm:ss.ffff")))
                .Add(SqlBuilder.NotEqual("p.status_flag", "CC")).ToString()).Count;
        }

        // 采购结算单 弃审: a later settlement of the supplier is found by the list's check until it is cancelled; the
        // un-audit then gives the payable and the prepayment back, as read after reopening.
        [Fact]
        public void SettlementUnauditGivesPayableAndPrepaymentBack()
        {
            // The receipt's payable is 60, and the prepayment of 100 funds both settlements below.
            Payable payable = Receipt();
            Payment payment = Rpc.Call<Payment>(new PaymentRequest { ActionMode = PaymentRequest.ActionType.Save, Payment = new Payment
            {
                PaymentId = Sequence.NewKey(), SupplierId = "SUP0002", BillDate = DateTime.Today, PaymentAmount = 100, BillTypeFlag = "AD", BillStateFlag = "OP"
            } }).Value;
            // The first settlement pays 40 of the 60 and is then audited.
            PayMatchVO first = NewMatch(payable, payment, 40);
            Match(PayMatchRequest.Action.Audit, first);
            // The audited settlement is read back, so LaterMatches works from its stored supplier
            // and create time.
            PurPayMatch audited = PurPayMatchProxy.Select("p.bill_id = '" + first.PurPayMatch.BillId + "'").Cast<PurPayMatch>().Single();
            Assert.Equal(0, LaterMatches(audited));
            // 应付账单管理的列表：状态、结算状态
            Payable row = Rpc.Call<PayableList>(new PayableQueryRequest { ActionMode = PayableQueryRequest.ActionType.query, PayableNo = payable.PayableNo })
                .Value.Cast<Payable>().Single();
            Assert.Equal("已审核", row.StateNameOfPs);
            // With 40 of 60 paid, the list shows the payable as partly settled.
            Assert.Equal("部分结算", row.StateNameOfM);

            // A second settlement of 20, made after the first and not audited, is the one the
            // list's check finds.
            PayMatchVO second = NewMatch(payable, payment, 20);
            Assert.Equal(1, LaterMatches(audited));
            Assert.Equal("CC", Match(PayMatchRequest.Action.Cancel, second).StatusFlag);
            // A cancelled settlement (CC) is left out of the count, so it drops back to 0.
            Assert.Equal(0, LaterMatches(audited));

            // Un-auditing the first settlement returns it to NA and reverses its 40.
            Assert.Equal("NA", Match(PayMatchRequest.Action.UnAudit, first).StatusFlag);
            Payable reopened = PayableProxy.Select("p.payable_id = '" + payable.PayableId + "'").Cast<Payable>().Single();
            Assert.Equal(0d, reopened.MatchedMoney);
            // MatchedMoney is back to 0, leaving the whole 60 open.
            Assert.Equal(60d, reopened.LeftAmount);
            // Neither settlement uses the prepayment any more: the cancelled 20 and the reversed
            // 40 both come back, so all 100 is unused.
            Assert.Equal(100d, PaymentProxy.Select("p.payment_id = '" + payment.PaymentId + "'").Cast<Payment>().Single().UnUseAmount);
            // 已弃审的不能再弃审
            Assert.False(Rpc.Call<PurPayMatch>(new PayMatchRequest { ActionMode = PayMatchRequest.Action.UnAudit, VO = first, PayMatchId = first.PurPayMatch.BillId }).IsDone);
        }

        // 采购询价单 list: the list (Load) holds the inquiry, and the row refreshed after its audit reads 已审核.
        [Fact]
        public void InquiryListAndRowRefreshShowTheState()
        {
            PurchInquiryVO vo = new PurchInquiryVO();
            // An inquiry with no lines is enough; it goes in marked 未审核, and the audit must change
            // that.
            vo.PurInquiry = new PurInquiry { BillId = Sequence.NewKey(), SupplierId = "SUP0001", BillDate = DateTime.Today, BillStateFlag = "NA", StateNameOfO = "未审核" };
            vo.PurInquiryDetailList = new PurInquiryDetailList();
            Assert.True(Rpc.Call<PurchInquiryVO>(new PurchInquiryRequest { ActionMode = PurchInquiryRequest.ActionType.Insert, PurchInquiryVO = vo }).IsDone);
            // The audit is sent with the same vo that was inserted.
            Assert.True(Rpc.Call<PurchInquiryVO>(new PurchInquiryRequest { ActionMode = PurchInquiryRequest.ActionType.Audit, PurchInquiryVO = vo }).IsDone);

            Response<PurInquiryList> list = Rpc.Call<PurInquiryList>(new PurchInquiryRequest { ActionMode = PurchInquiryRequest.ActionType.Load });
            // Load returns every inquiry, so the row is picked out by its id.
            PurInquiry row = list.Value.Cast<PurInquiry>().Single(o => o.BillId == vo.PurInquiry.BillId);
            Assert.Equal("已审核", row.StateNameOfO);
            // The vo never set the supplier name, so the name must come from the list query.
            Assert.Equal("华东服饰", row.SupplierNameOfS);
            // GetWith reads the single row again and must carry the same state name as the list.
            Assert.Equal("已审核", PurInquiryProxy.GetWith(vo.PurInquiry.BillId).StateNameOfO);
        }

        // 应付账单管理: the payable made by the receipt's audit shows who audited it and when, as one audited by hand does.
        [Fact]
        public void PayableMadeByAuditShowsTheAuditor()
        {
            Payable payable = Receipt();
            // The receipt was audited under the logged-in user, and the payable records that
            // user's name as its auditor.
            Assert.Equal("管理员", payable.AuditedBy);
            // Neither time may be left at DateTime's default value.
            Assert.NotEqual(default(DateTime), payable.AuditedTime);
            Assert.NotEqual(default(DateTime), payable.UpdatedTime);
        }

        // 应付账单跟踪表: a cancelled manual payable is left out; each row's settled and unsettled add up to its amount.
        [Fact]
        public void TrackingReportLeavesOutCancelledPayables()
        {
            Payable payable = Receipt();
            // A manual payable of 30 for the same supplier, dated today so it falls inside the
            // report's range.
            Payable manual = new Payable { PayableId = Sequence.NewKey(), BizBillTypeFlag = "HA", SupplierId = "SUP0002", EstaDate = DateTime.Today,
                LastPayDate = DateTime.Today, EstaMoney = 30, StateFlag = "NA" };
            // The first save returns the payable with its number; the second save, with status CC,
            // must return CC.
            manual = Rpc.Call<Payable>(new PayableRequest { ActionMode = PayableRequest.ActionType.Save, Payable = manual }).Value;
            manual.StateFlag = "CC";
            Assert.Equal("CC", Rpc.Call<Payable>(new PayableRequest { ActionMode = PayableRequest.ActionType.Save, Payable = manual }).Value.StateFlag);

            PayableAlterQueryList rows = Rpc.Call<PayableAlterQueryList>(new PayableAlterQueryRequest
            {
                ActionMode = PayableAlterQueryRequest.ActionType.Query, SupplierId = "SUP0002", Date1 = DateTime.Today.ToString("yyyy-MM-dd")
            }).Value;
            // The cancelled manual payable is absent, while the receipt's payable from the same
            // day is present.
            Assert.DoesNotContain(rows.Cast<PayableAlterQuery>(), r => r.PayableNo == manual.PayableNo);
            Assert.Contains(rows.Cast<PayableAlterQuery>(), r => r.PayableNo == payable.PayableNo);
            // This holds for every row, not only this test's rows; for example, the fresh receipt
            // payable gives 60 = 0 + 60.
            Assert.All(rows.Cast<PayableAlterQuery>(), r => Assert.Equal(r.EstaMoney, r.MatchedMoney + r.UnMatchedMoney));
        }
    }
}
