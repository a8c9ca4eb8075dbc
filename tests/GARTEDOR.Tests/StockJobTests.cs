using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using GARTEDOR.BLL;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.PosUI.StoIoUI;
using GARTEDOR.RPC;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.RPC.SYS;
using GARTEDOR.StockUI;
using Xunit;

namespace GARTEDOR.Tests
{
    /// <summary>
    /// 库存管理 (GARTEDOR.StockUI) against the in-process stand-in: moves and counts change the one set of stock figures.
    /// </summary>
    public class StockJobTests : IClassFixture<AppServerFixture>, IDisposable
    {
        private readonly Timer closer = new Timer();
        private readonly LoginResponse login;

        public StockJobTests(AppServerFixture fixture)
        {
            login = fixture.Login("admin", "123");
            // the handlers' errors are message boxes: close them as they open
            closer.Interval = 200;
            closer.Tick += delegate
            {
                Form[] open = new Form[Application.OpenForms.Count];
                ((System.Collections.ICollection)Application.OpenForms).CopyTo(open, 0);
                foreach (Form f in open)
                    if (f.Modal) f.Close();
            };
            closer.Start();
        }

        public void Dispose()
        {
            closer.Dispose();
        }

        private static double Qty(string warehouseId, string goodsId)
        {
            double qty = 0;
            foreach (Stock s in StockProxy.Select("s.warehouse_id = '" + warehouseId + "' and s.goods_id = '" + goodsId + "'")) qty += s.Qty;
            return qty;
        }

        private static StoIoVO MoveOut(string from, string to, params object[] goodsQty)
        {
            StoIoVO vo = new StoIoVO();
            vo.IoTypeFlag = "MO";
            vo.IoMode = -1;
            vo.BillDate = DateTime.Today;
            vo.WarehouseId = from;
            vo.InWarehouseId = to;
            for (int i = 0; i < goodsQty.Length; i += 2)
            {
                StoIoDetail d = new StoIoDetail();
                d.GoodsId = (string)goodsQty[i];
                d.Qty = (double)goodsQty[i + 1];
                vo.DetailList.Add(d);
            }
            StoIo bill;
            Assert.True(StoIoHandler.Insert(vo, out bill));
            return StoIoHandler.Get(bill.BillId);
        }

        // 调出单: two goods moved out of the central warehouse leave it when audited; the move in the audit makes
        // for the shop puts them there when the shop audits it.
        [Fact]
        public void MoveOutAndInChangeBothWarehouses()
        {
            double out2 = Qty("WH0000", "G0002"), out3 = Qty("WH0000", "G0003"), in2 = Qty("WH0002", "G0002");
            StoIoVO mo = MoveOut("WH0000", "WH0002", "G0002", 2d, "G0003", 3d);
            Assert.Equal(5, mo.Qty);
            // the edit form opens the saved bill with its warehouse's stock
            Assert.Equal(2, GARTEDOR.SelectData.StoIoUtil.GetVOByBillIdForOut(mo.BillId, mo.Version, true).DetailList.Count);

            Assert.True(StoIoHandler.Audit(mo));
            Assert.Equal(out2 - 2, Qty("WH0000", "G0002"));
            Assert.Equal(out3 - 3, Qty("WH0000", "G0003"));
            Assert.Equal(in2, Qty("WH0002", "G0002"));

            StoIoVO mi = StoIoHandler.Get(StoIoHandler.GetOnlyMaster(mo.BillId).InBillId);
            Assert.Equal("MI", mi.IoTypeFlag);
            Assert.Equal("WH0002", mi.WarehouseId);
            Assert.True(StoIoHandler.Audit(mi));
            Assert.Equal(in2 + 2, Qty("WH0002", "G0002"));

            // once received, the move out can no longer be taken back
            Assert.False(StoIoHandler.UnAudit(mo));
            Assert.Equal(out2 - 2, Qty("WH0000", "G0002"));

            // 仓库业务明细表: the move out's lines leave the central warehouse, the move in's enter the shop
            StockBizDetailRequest request = new StockBizDetailRequest();
            request.ActionMode = StockBizDetailRequest.ActionType.Query;
            request.StartDate = DateTime.Today.ToString("yyyy-MM-dd");
            request.EndDate = request.StartDate;
            request.GoodsNo = "A002";
            StockBizDetailList lines = Rpc.Call<StockBizDetailList>(request).Value;
            Assert.Contains(lines, l => l.BillNo == mo.BillNo && l.OutQty == 2 && l.InQty == 0);
            Assert.Contains(lines, l => l.BillNo == mi.BillNo && l.InQty == 2 && l.WarehouseName == "二号店");
        }

        // 调入单管理 › 弃审 of an audited 调入单: the receiving form opened for it offers 弃审, which takes the bill back
        // and its goods out of the receiving shop again.
        [Fact]
        public void AuditedMoveInOpenedForAntiAuditIsTakenBack()
        {
            StoIoVO mo = MoveOut("WH0000", "WH0002", "G0002", 2d);
            Assert.True(StoIoHandler.Audit(mo));
            StoIo mi = StoIoHandler.GetOnlyMaster(StoIoHandler.GetOnlyMaster(mo.BillId).InBillId);
            double before = Qty("WH0002", "G0002");
            Assert.True(StoIoHandler.Audit(mi));
            Assert.Equal(before + 2, Qty("WH0002", "G0002"));
            mi = StoIoHandler.GetOnlyMaster(mi.BillId);

            Global.Login(login);
            Global.User = login.EmpInfo;
            Global.ExecutingForm = new MainForm();
            using (ReceiveInEditForm form = new ReceiveInEditForm(new FormTypeParam(typeof(ReceiveInEditForm), null, "AntiAudit", mi, FormInvokeMode.CreateNew, true, FormShowMode.None)))
            {
                Assert.True(form.InvokeAction("AntiAudit", mi));
                form.Show();
                foreach (Control dock in form.BarManager.DockControls)
                    foreach (ToolStrip strip in dock.Controls.OfType<ToolStrip>())
                        MessageBoxes.Closed(strip.Items.Cast<ToolStripItem>().First(i => i.Text == "弃审").PerformClick);
            }
            Assert.Equal("NA", StoIoHandler.GetOnlyMaster(mi.BillId).BillStateFlag);
            Assert.Equal(before, Qty("WH0002", "G0002"));
        }

        // 调入单管理 › 审核 of a move in that can no longer be loaded (gone meanwhile): the form offers no 审核 to press.
        [Fact]
        public void MoveInThatFailsToLoadForAuditOffersNoAudit()
        {
            StoIo gone = new StoIo { BillId = "MI.GONE", IoTypeFlag = "MI" };
            Global.Login(login);
            Global.User = login.EmpInfo;
            Global.ExecutingForm = new MainForm();
            using (ReceiveInEditForm form = new ReceiveInEditForm(new FormTypeParam(typeof(ReceiveInEditForm), null, "Audit", gone, FormInvokeMode.CreateNew, true, FormShowMode.None)))
            {
                form.InvokeAction("Audit", gone);
                form.Show();
                foreach (Control dock in form.BarManager.DockControls)
                    foreach (ToolStrip strip in dock.Controls.OfType<ToolStrip>())
                        Assert.DoesNotContain(strip.Items.Cast<ToolStripItem>(), i => i.Text == "审核" && i.Visible && i.Enabled);
            }
        }

        // 调出单浏览: the audited move out shows the number of the move in its audit made; that move in, not yet
        // audited, has no audit time.
        [Fact]
        public void AuditedMoveOutShowsItsUnauditedMoveIn()
        {
            StoIoVO mo = MoveOut("WH0000", "WH0001", "G0002", 1d);
            Assert.True(StoIoHandler.Audit(mo));
            StoIoVO shown = GARTEDOR.SelectData.StoIoUtil.GetVOByBillIdForOut(mo.BillId, mo.Version, true);
            StoIoVO mi = StoIoHandler.Get(shown.InBillId);
            Assert.Equal(mi.BillNo, shown.BillNoOfInBill);
            Assert.Equal(default(DateTime), mi.AuditedTime);
        }

        // 调出单 with 使用尺码: a line of A001 (白色 M × 2) switches to 尺码横排 with a row per colour; 3 typed
        // in 黑色/L comes back to the detail tab as a line.
        [Fact]
        public void MoveOutSizeTabTakesAQuantityBackToTheLines()
        {
            Global.Login(login);
            Global.User = login.EmpInfo;
            NewBillOnSizeTab(new GARTEDOR.StockUI.MoveOutEditForm(), delegate(StoIoVO vo, System.Func<string, object> field)
            {
                StoIoDetail line = new StoIoDetail();
                GARTEDOR.SelectData.StoIoUtil.SetGoods(line, "A001");
                line.Color = "白色";
                line.SizeValue = "M";
                line.Qty = 2;
                vo.DetailList.Add(line);
            }, delegate(StoIoVO vo, System.Func<string, object> field)
            {
                StoIoDetailViewList rows = (StoIoDetailViewList)((DevExpress.XtraGrid.GridControl)field("gridControl2")).DataSource;
                rows.Single(r => r.Color == "黑色").Property_2 = "3";
                ((DevExpress.XtraTab.XtraTabControl)field("xtraTabControl1")).SelectedTabPage = (DevExpress.XtraTab.XtraTabPage)field("xtraTabPage1");
                Assert.Equal(new[] { "白色M2", "黑色L3" }, vo.DetailList.Cast<StoIoDetail>().Select(d => d.Color + d.SizeValue + d.Qty).OrderBy(s => s).ToArray());
            });
        }

        // 调出单 with 使用尺码: A002 typed on the size tab's empty row takes its name and its one barcode's colour.
        [Fact]
        public void MoveOutSizeTabTakesAGoodsTypedOnItsEmptyRow()
        {
            Global.Login(login);
            Global.User = login.EmpInfo;
            SizeTabTakesA002OnItsEmptyRow(new GARTEDOR.StockUI.MoveOutEditForm());
        }

        // 调出单 with 使用尺码: A002 typed again on the size tab's empty row, below a row of A002, is turned away.
        [Fact]
        public void MoveOutSizeTabTurnsAwayAGoodsAlreadyOnIt()
        {
            Global.Login(login);
            Global.User = login.EmpInfo;
            NewBillOnSizeTab(new GARTEDOR.StockUI.MoveOutEditForm(), delegate(StoIoVO vo, System.Func<string, object> field)
            {
                vo.StoIo.WarehouseId = "WH0000";
            }, delegate(StoIoVO vo, System.Func<string, object> field)
            {
                GridView sizeView = (GridView)field("gridViewSize");
                sizeView.AddNewRow();
                ((StoIoDetailView)sizeView.GetRow(Global.GridViewNewRowHandle)).GoodsNoOfGoods = "A002";
                sizeView.AddNewRow();
                StoIoDetailView again = (StoIoDetailView)sizeView.GetRow(Global.GridViewNewRowHandle);
                again.GoodsNoOfGoods = "A002";
                Assert.Equal("", again.GoodsNoOfGoods);
            });
        }

        // A new bill of the form (调出单, 采购退货) with 使用尺码 on, from warehouse 000: A002 typed on its size tab's empty
        // row takes its name and its one barcode's colour.
        internal static void SizeTabTakesA002OnItsEmptyRow(GARTEDOR.BaseUI.BaseForm form)
        {
            NewBillOnSizeTab(form, delegate(StoIoVO vo, System.Func<string, object> field)
            {
                vo.StoIo.WarehouseId = "WH0000";
            }, delegate(StoIoVO vo, System.Func<string, object> field)
            {
                GridView sizeView = (GridView)field("gridViewSize");
                sizeView.AddNewRow();
                StoIoDetailView row = (StoIoDetailView)sizeView.GetRow(Global.GridViewNewRowHandle);
                row.GoodsNoOfGoods = "A002";
                Assert.Equal("牛仔裤", row.GoodsNameOfGoods);
                Assert.Equal("-", row.Color);
            });
        }

        // A new bill of the form with 使用尺码 on: before sets up its bill, then the 尺码横排 tab is selected and onSizeTab
        // runs; field reads the form's own fields by name.
        static void NewBillOnSizeTab(GARTEDOR.BaseUI.BaseForm form, System.Action<StoIoVO, System.Func<string, object>> before, System.Action<StoIoVO, System.Func<string, object>> onSizeTab)
        {
            Global.ExecutingForm = new MainForm();
            int useSize = Global.BizParamConfig.IsUseSizevalue;
            Global.BizParamConfig.IsUseSizevalue = 1;
            try
            {
                using (form)
                {
                    System.Func<string, object> field = name => form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                    form.Show();
                    Assert.True(form.InvokeAction("Add", null));
                    StoIoVO vo = (StoIoVO)field("vo");
                    before(vo, field);
                    DevExpress.XtraTab.XtraTabControl tabs = (DevExpress.XtraTab.XtraTabControl)field("xtraTabControl1");
                    tabs.SelectedTabPage = (DevExpress.XtraTab.XtraTabPage)field("xtbSizePage");
                    Assert.Same(field("xtbSizePage"), tabs.SelectedTabPage);
                    onSizeTab(vo, field);
                }
            }
            finally
            {
                Global.BizParamConfig.IsUseSizevalue = useSize;
            }
        }

        // 仓库盘点: a full count of a shop lists its stock; with one goods counted two short, the audit makes a
        // gain/loss bill and the stock then equals the count.
        [Fact]
        public void CountAuditBringsStockToCountedFigures()
        {
            StoCheck check = new StoCheck();
            check.BillDate = DateTime.Today;
            check.WarehouseId = "WH0001";
            check.EmpId = "administrator";
            check.IsPart = "N";
            check.BillStateFlag = "NA";
            StoCheckRequest create = new StoCheckRequest();
            create.ActionMode = StoCheckRequest.ActionType.Create;
            create.VO.MasterBill = check;
            Exception ex;
            Assert.True(create.Save(out ex));
            string msg;
            Assert.True(StockCheckManager.IsStockChecking("WH0001", out msg));

            StoCheck saved = StoCheckProxy.SelectWith("m.warehouse_id = 'WH0001'")[0];
            Assert.Equal("未审核", saved.StateNameOfB);
            StoCheckVO vo = new StoCheckRequest().GetBill(saved.BillId, saved.Version);
            Assert.Equal(3, vo.DetailList.Count);
            foreach (StoCheckDetail d in vo.DetailList)
                d.CheckQty = d.GoodsNoOfG == "A002" ? d.StockQty - 2 : d.StockQty;
            double a002 = Qty("WH0001", "G0002"), b001 = Qty("WH0001", "G0003");
            StoCheckRequest update = new StoCheckRequest();
            update.ActionMode = StoCheckRequest.ActionType.Update;
            update.VO = vo;
            Assert.True(update.Save(out ex));

            Assert.True(new StoCheckRequest().Audit(saved.BillId, saved.Version, null, out msg), msg);
            Assert.Equal(a002 - 2, Qty("WH0001", "G0002"));
            Assert.Equal(b001, Qty("WH0001", "G0003"));
            StoIo gainLoss = StoIoProxy.SelectWith("i.io_type_flag = 'CP' and i.ref_bill_id = '" + saved.BillId + "'")[0];
            Assert.Contains(gainLoss.BillNo, msg);
            Assert.Equal(-2, gainLoss.Qty);
            Assert.False(StockCheckManager.IsStockChecking("WH0001", out msg));

            // 仓库业务量汇总: the shop's loss of two (and the day's retail sales) between its opening and closing figures
            StockQueryRequest summary = new StockQueryRequest();
            summary.ActionMode = StockQueryRequest.ActionType.QueryByDay;
            summary.StartDate = DateTime.Today.ToShortDateString();
            summary.NextStartDate = DateTime.Today.AddDays(1).ToShortDateString();
            summary.WarehouseId = "WH0001";
            summary.WarehouseDetail = 1;
            StockQuery shop = Rpc.Call<StockQueryList>(summary).Value[0];
            Assert.Equal(2, shop.ClQty);
            Assert.Equal(shop.QcQty - 2 - shop.RoQty, shop.QmQty);
        }
            // 库存安全设定: the same goods has its own limits in each warehouse
        [Fact]
        public void SafetyStockIsKeptPerWarehouse()
        {
            foreach (string warehouseId in new[] { "WH0001", "WH0002" })
            {
                SafetyStockRequest request = new SafetyStockRequest();
                request.Action = Actions.Insert;
                request.Safety = new SafetyStock();
                request.Safety.SafetyId = Guid.NewGuid().ToString("N");
                request.Safety.WarehouseId = warehouseId;
                request.Safety.GoodsId = "G0003";
                request.Safety.MinQty = warehouseId == "WH0001" ? 3 : 4;
                request.Safety.MaxQty = 20;
                Assert.True(Rpc.Call<bool>(request).Value);
            }
            SafetyStockList list = SafetyStockProxy.SelectWith("s.goods_id = 'G0003'", "w.warehouse_no");
            Assert.Equal(new[] { "一号店", "二号店" }, new[] { list[0].WarehouseNameOfW, list[1].WarehouseNameOfW });
            Assert.Equal(4, list[1].MinQty);
        }

        private static StoCheckDetail Counted(string goodsNo, double qty)
        {
            StoCheckDetail d = new StoCheckDetail();
            d.GoodsNoOfG = goodsNo;
            d.CheckQty = qty;
            return d;
        }

        // 录入实盘数据: a slip's counted quantities go onto its count when the slip is audited, and the count's audit
        // brings the stock to them; once the count is audited the slip can no longer be taken back.
        [Fact]
        public void CountInputSlipBringsStockToCount()
        {
            double a002 = Qty("WH0002", "G0002"), b001 = Qty("WH0002", "G0003");
            StoCheckRequest create = new StoCheckRequest();
            create.ActionMode = StoCheckRequest.ActionType.Create;
            create.VO.MasterBill = new StoCheck();
            create.VO.MasterBill.BillDate = DateTime.Today;
            create.VO.MasterBill.WarehouseId = "WH0002";
            create.VO.MasterBill.IsPart = "Y";
            create.VO.DetailList = new StoCheckDetailList();
            create.VO.DetailList.Add(Counted("A002", 0));
            Exception ex;
            Assert.True(create.Save(out ex));
            StoCheck check = StoCheckProxy.SelectWith("m.warehouse_id = 'WH0002' and m.bill_state_flag = 'NA'")[0];

            StoCheckInputRequest input = new StoCheckInputRequest();
            input.VO = new StoCheckInputVO();
            input.VO.MasterBill = new StoCheckInput();
            input.VO.MasterBill.StoCheckBillId = check.BillId;
            input.VO.DetailList.Add(Counted("A002", a002 - 2));
            input.VO.DetailList.Add(Counted("B001", b001));
            Assert.True(input.Insert(out ex), ex == null ? null : ex.Message);
            Assert.Equal(a002 - 2 + b001, input.VO.MasterBill.Qty);
            Assert.True(input.Audit(out ex), ex == null ? null : ex.Message);

            string msg;
            Assert.True(new StoCheckRequest().Audit(check.BillId, check.Version, null, out msg), msg);
            Assert.Equal(a002 - 2, Qty("WH0002", "G0002"));
            Assert.Equal(b001, Qty("WH0002", "G0003"));
            Assert.False(input.AntiAudit(out ex));
        }

        // 录入实盘数据 › a saved slip opened for 审核 is only looked at: its line's 实盘数 opens no editor, so the screen
        // cannot show a count other than the stored one that 审核 puts on the count.
        [Fact]
        public void CountInputSlipOpenedForAuditTakesNoLineEdits()
        {
            StoCheckInputRequest input = new StoCheckInputRequest();
            input.VO = new StoCheckInputVO();
            input.VO.MasterBill = new StoCheckInput();
            input.VO.DetailList.Add(Counted("A002", 3));
            Exception ex;
            Assert.True(input.Insert(out ex), ex == null ? null : ex.Message);
            Global.Login(login);
            Global.User = login.EmpInfo;
            Global.ExecutingForm = new MainForm();
            using (StockCheckInputEditForm form = new StockCheckInputEditForm())
            {
                Assert.True(form.InvokeAction("Audit", new object[] { input.VO.MasterBill.BillId, input.VO.MasterBill.Version }));
                form.Show();
                Application.DoEvents();
                GridView view = (GridView)((GridControl)form.Controls.Find("pnlBody", true)[0].Controls[0]).MainView;
                view.FocusedColumn = view.Columns["CheckQty"];
                view.FocusedRowHandle = 0;
                view.ShowEditor();
                Assert.False(view.GridControl.Controls.Cast<Control>().Any(c => c.Controls.OfType<DevExpress.XtraEditors.BaseEdit>().Any()));
            }
        }
    }
}
