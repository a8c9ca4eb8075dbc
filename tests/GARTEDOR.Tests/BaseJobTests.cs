using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.RPC.SYS;
using GARTEDOR.UtilityTools;
using Xunit;

namespace GARTEDOR.Tests
{
    /// <summary>
    /// 基础资料与价格体系：商品资料的保存与检查、助记码规则、调价单审核，及弹出窗体关闭后重新创建
    /// </summary>
    public class BaseJobTests : IClassFixture<AppServerFixture>
    {
        private readonly LoginResponse login;

        public BaseJobTests(AppServerFixture fixture)
        {
            login = fixture.Login("admin", "123");
        }

        private static T Call<T>(Request request)
        {
            Response<T> response = Rpc.Call<T>(request);
            Assert.True(response.IsDone, response.Exception == null ? "" : response.Exception.ToString());
            return response.Value;
        }

        // 价格体系.编辑调价资料: the sheet the wholesale price type's 调价 saves, once audited (执行调价), sets the goods'
        // price in that price type and, as it is the first wholesale price type, the goods' wholesale reference price.
        [Fact]
        public void AuditedPriceAdjustmentChangesTheGoodsPrices()
        {
            GoodsPriceAdjustVO vo = new GoodsPriceAdjustVO();
            vo.PriceAdjust = new GoodsPriceAdjust();
            vo.PriceAdjust.BillId = Sequence.NewKey();
            vo.PriceAdjust.BillDate = DateTime.Now;
            vo.PriceAdjust.StateFlag = "NA";
            vo.PriceAdjust.PriceTypeProp = "S";
            vo.PriceAdjust.PriceTypeId = "PT03";
            GoodsPriceAdjustDetail detail = new GoodsPriceAdjustDetail();
            detail.DetailId = Sequence.NewKey();
            detail.BillId = vo.PriceAdjust.BillId;
            detail.GoodsId = "G0001";
            detail.AdjustedPrice = 48;
            vo.PriceAdjustDetailList = new GoodsPriceAdjustDetailList();
            vo.PriceAdjustDetailList.Add(detail);

            GoodsPriceAdjustVO saved = Call<GoodsPriceAdjustVO>(new GoodsPriceAdjustRequest { ActionMode = GoodsPriceAdjustRequest.ActionType.Insert, PriceAdjust = vo });
            Assert.Equal(45d, GoodsPriceProxy.GetByGoodsIdAndPriceTypeId("G0001", "PT03").Price);

            GoodsPriceAdjustVO audited = Call<GoodsPriceAdjustVO>(new GoodsPriceAdjustRequest { ActionMode = GoodsPriceAdjustRequest.ActionType.Audit, PriceAdjust = saved });
            Assert.Equal("OP", audited.PriceAdjust.StateFlag);
            Assert.Equal(48d, GoodsPriceProxy.GetByGoodsIdAndPriceTypeId("G0001", "PT03").Price);
            GoodsInfoVO goods = Call<GoodsInfoVO>(new GoodsRequest { Action = GoodsRequest.ActionType.GetGoodsInfoVO, PkId = "G0001" });
            Assert.Equal(48d, goods.BizProperty.WholesalePrice);
            Assert.Equal(48d, Call<double>(new GoodsPriceRequest { ActionMode = GoodsPriceRequest.ActionType.GetPrice, GoodsId = "G0001", PriceTypeId = "PT03" }));
        }

        // 执行调价 › a saved 调价单 opened for 审核 is only looked at: its line's 商品调后价 opens no editor (the lines take no
        // typing and offer no new row), so 审核 cannot apply a price typed there.
        [Fact]
        public void PriceAdjustmentOpenedForAuditTakesNoLineEdits()
        {
            Global.Login(login);
            Global.User = login.EmpInfo;
            GoodsPriceAdjust bill = new GoodsPriceAdjust { BillId = Sequence.NewKey(), BillDate = DateTime.Now, StateFlag = "NA", PriceTypeProp = "S", PriceTypeId = "PT03" };
            GoodsPriceAdjustVO vo = new GoodsPriceAdjustVO { PriceAdjust = bill, PriceAdjustDetailList = new GoodsPriceAdjustDetailList() };
            vo.PriceAdjustDetailList.Add(new GoodsPriceAdjustDetail { DetailId = Sequence.NewKey(), BillId = bill.BillId, GoodsId = "G0001", AdjustedPrice = 66 });
            Call<GoodsPriceAdjustVO>(new GoodsPriceAdjustRequest { ActionMode = GoodsPriceAdjustRequest.ActionType.Insert, PriceAdjust = vo });
            bool editor = true;
            using (Timer look = new Timer { Interval = 300, Enabled = true })
            {
                look.Tick += delegate
                {
                    Form form = Application.OpenForms.OfType<GARTEDOR.PriceTypeUI.GoodsPriceAdjustEditForm>().FirstOrDefault();
                    if (form == null) return;
                    look.Stop();
                    Control grid = form.Controls.Find("grdDetail", true)[0];
                    GridView view = (GridView)((GridControl)grid).MainView;
                    view.RefreshData();
                    view.FocusedColumn = view.Columns["AdjustedPrice"];
                    view.FocusedRowHandle = 0;
                    view.ShowEditor();
                    editor = grid.Controls.Cast<Control>().Any(c => c.Controls.OfType<DevExpress.XtraEditors.BaseEdit>().Any());
                    form.Close();
                };
                GARTEDOR.PriceTypeUI.GoodsPriceAdjustEditForm.ShowAudit(null, bill, GARTEDOR.PriceTypeUI.PriceTypePropsEnu.WholeSale);
            }
            Assert.False(editor);
        }

        // 基础资料.商品助记码规则: the rule saved (type code, then a 3-digit sequence) gives the next new goods its code, and
        // 刷新助记码 by the rule renumbers listed goods.
        [Fact]
        public void GoodsCodeRuleGivesTheNextGoodsItsCode()
        {
            GoodsCodeRuleRequest rules = new GoodsCodeRuleRequest();
            rules.RuleList.Add(new GoodsCodeRule { RuleId = Sequence.NewKey(), RuleNo = 1, RuleType = "GoodsType" });
            rules.RuleList.Add(new GoodsCodeRule { RuleId = Sequence.NewKey(), RuleNo = 2, RuleType = "Sequence", RuleValue = "3,0" });
            Assert.Equal(2, Call<GoodsCodeRuleList>(rules).Count);
            Assert.Equal(2, GoodsCodeRuleProxy.Select().Count);

            GoodsInfoVO vo = new GoodsInfoVO();
            vo.Goods = new Goods { GoodsId = Sequence.NewKey(), GoodsNo = "T9001", GoodsName = "测试外套", GoodsTypeId = "GT0001", CompanyId = "COM0001" };
            vo.BizProperty = new GoodsBizProperty { PropertyId = Sequence.NewKey(), GoodsId = vo.Goods.GoodsId, CompanyId = "COM0001" };
            GoodsInfoVO saved = Call<GoodsInfoVO>(new GoodsRequest { Action = GoodsRequest.ActionType.SaveGoodsInfoVO, GoodsInfoVO = vo });
            Assert.Equal("001001001", saved.Goods.GoodsCode);

            GoodsList list = new GoodsList();
            list.Add(Call<GoodsInfoVO>(new GoodsRequest { Action = GoodsRequest.ActionType.GetGoodsInfoVO, PkId = "G0002" }).Goods);
            GoodsList refreshed = Call<GoodsList>(new GoodsRequest { Action = GoodsRequest.ActionType.GenerateGoodsCode, GoodsList = list, RefreshGoodsCodeFlag = 1 });
            Assert.Equal("001001002", refreshed[0].GoodsCode);
        }

        // 基础资料.编辑商品资料 › 新增: a goods saved with its number left to the system (<系统自动编码>) is numbered by the
        // goods-code rule (基础资料.商品助记码规则), here the brand's number and a 3-digit sequence, through the editor's 保存并新增;
        // the next goods it starts leaves its 助记码 to the rule again.
        [Fact]
        public void NewGoodsIsNumberedByTheGoodsCodeRule()
        {
            GoodsCodeRuleRequest rules = new GoodsCodeRuleRequest();
            rules.RuleList.Add(new GoodsCodeRule { RuleId = Sequence.NewKey(), RuleNo = 0, RuleType = "Brand" });
            rules.RuleList.Add(new GoodsCodeRule { RuleId = Sequence.NewKey(), RuleNo = 1, RuleType = "Sequence", RuleValue = "3,0" });
            Call<GoodsCodeRuleList>(rules);

            Global.Login(login);
            Global.User = login.EmpInfo;
            GoodsInfoVO vo = new GoodsInfoVO();
            vo.Goods = new Goods { GoodsId = Sequence.NewKey(), GoodsName = "针织开衫", GoodsTypeId = "GT0001", BrandId = "BR0002" };
            vo.BizProperty = new GoodsBizProperty { PropertyId = Sequence.NewKey(), GoodsId = vo.Goods.GoodsId };
            GARTEDOR.BaseDocumentUI.GoodsEditForm form = new GARTEDOR.BaseDocumentUI.GoodsEditForm(new FormNodeParam { Action = "Add" });
            form.GetType().GetField("vo", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, vo);
            using (Timer closer = new Timer { Interval = 300, Enabled = true })
            {
                // the editor's 保存成功 (or, broken, its error) is a message box
                closer.Tick += delegate { foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) box.Close(); };
                Invoke(form, "SaveAndNew");
            }
            Assert.Equal("B02001", GoodsProxy.Get(vo.Goods.GoodsId).GoodsNo);
            Assert.Empty(((GoodsInfoVO)form.GetType().GetField("vo", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).Goods.GoodsCode);
        }

        // 商品资料 › 修改 while the server cannot be reached: 编辑商品资料 shows the load's error and offers no 保存 (it threw on
        // the goods it had not loaded, and 保存 threw again).
        [Fact]
        public void GoodsThatFailsToLoadForModifyOffersNoSave()
        {
            Global.Login(login);
            Global.User = login.EmpInfo;
            Goods goods = GoodsProxy.Get("G0001");
            string url = Rpc.URL;
            using (var form = new GARTEDOR.BaseDocumentUI.GoodsEditForm(new FormNodeParam { Action = "Modify" }))
            using (Timer closer = new Timer { Interval = 300, Enabled = true })
            {
                closer.Tick += delegate { foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) box.Close(); };
                form.InvokeAction("Modify", goods);
                Rpc.URL = "127.0.0.1:1";
                try
                {
                    form.Show();
                    Application.DoEvents();
                }
                finally
                {
                    Rpc.URL = url;
                }
                foreach (Control dock in form.BarManager.DockControls)
                    foreach (ToolStrip strip in dock.Controls.OfType<ToolStrip>())
                        Assert.DoesNotContain(strip.Items.Cast<ToolStripItem>(), i => i.Text == "保存" && i.Visible);
            }
        }

        // 编辑商品资料 checks: a goods number or a barcode another goods has is refused, and goods in stock are not deleted.
        [Fact]
        public void GoodsChecksRefuseDuplicatesAndDeletingGoodsInStock()
        {
            Goods copy = new Goods { GoodsId = "NEW1", GoodsNo = "A001", Barcode = "" };
            Assert.False(Call<ResultValue>(new GoodsRequest { Action = GoodsRequest.ActionType.ValidateGoods, Goods = copy }).IsSuccess);
            copy.GoodsNo = "A009";
            Assert.True(Call<ResultValue>(new GoodsRequest { Action = GoodsRequest.ActionType.ValidateGoods, Goods = copy }).IsSuccess);

            BarcodeList barcodes = new BarcodeList();
            barcodes.Add(new Barcode { GoodsId = "NEW1", BarcodeNo = "69000000011011", Color = "白色", SizeValue = "M" });
            Assert.False(Call<ResultValue>(new GoodsRequest { Action = GoodsRequest.ActionType.ValidateBarcodeAndColorSize, BarcodeDetailList = barcodes }).IsSuccess);

            Assert.True(Call<Result>(new GoodsRequest { Action = GoodsRequest.ActionType.GetDeleteMessage, PkId = "G0001" }).Flag);
        }

        // A closed (disposed) form leaves the open-form list, so the next open of a pop-up (编辑商品资料) builds a new form in the mode
        // asked instead of the old one.
        [Fact]
        public void ClosedFormIsCreatedAnewOnTheNextOpen()
        {
            Global.Login(login);
            Global.ExecutingForm = new MainForm();
            string dll = typeof(GARTEDOR.BaseUI.BaseForm).Assembly.Location;
            Form first = ModuleLoader.Instance.LoadForm(dll, "GARTEDOR.BaseUI.BaseForm");
            Assert.Same(first, ModuleLoader.Instance.LoadForm(dll, "GARTEDOR.BaseUI.BaseForm"));
            first.Dispose();
            Assert.NotSame(first, ModuleLoader.Instance.LoadForm(dll, "GARTEDOR.BaseUI.BaseForm"));
        }
    
        // 基础资料.供应商资料 / 客户资料: a new supplier (no number typed) is saved with its contact, numbered after the seeded ones
        // and read back as the edit form reads it; the supplier list shows it with its category.
        [Fact]
        public void SupplierIsSavedNumberedAndListed()
        {
            SupplierVO vo = new SupplierVO { Master = new Supplier { SupplierId = Sequence.NewKey() }, LinkmanList = new SupplierLinkmanList() };
            vo.Master.SupplierName = "北方针织";
            vo.Master.SupplierTypeId = "ST0001";
            vo.LinkmanList.Add(new SupplierLinkman { SupplierLinkmanId = Sequence.NewKey(), SupplierId = vo.Master.SupplierId, LinkmanName = "李四", Tel = "010-1" });
            SupplierVO saved = Call<SupplierVO>(new SupplierRequest { ActionMode = SupplierRequest.ActionType.Insert, SupplierVO = vo });
            Assert.Equal("S003", saved.Master.SupplierNo);
            SupplierVO read = SupplierVO.GetSupplier(vo.Master.SupplierId);
            Assert.Equal("北方针织", read.Master.SupplierName);
            Assert.Single(read.LinkmanList);
            Assert.Contains(SupplierProxy.SelectWith("s.supplier_no = 'S003'"), s => s.SupplierTypeNameOfT == "服装供应商");
        }

        // 基础资料.公告编辑 from 系统通知: a bulletin saved with an attachment, issued, is among the issued ones the notices show;
        // unissued it is not.
        [Fact]
        public void IssuedBulletinShowsOnTheNotices()
        {
            Bulletin b = new Bulletin { BulletinId = Sequence.NewKey(), Title = "放假通知", BulletinTypeId = "BT0001", State = "OP", Content = new byte[] { 1, 2 } };
            BulletinAttachList attachments = new BulletinAttachList();
            attachments.Add(new BulletinAttach { BulletinAttachId = Sequence.NewKey(), BulletinId = b.BulletinId, Path = "/tmp/通知.txt", Attachment = new byte[] { 65 } });
            Assert.True(BulletinHandler.Insert(b, attachments));
            Assert.Single(BulletinHandler.GetBulletinAttachSimpleList(b.BulletinId));
            Assert.True(BulletinHandler.Issue(b.BulletinId));
            Assert.Contains(BulletinProxy.Select("state = 'IS'"), x => x.Title == "放假通知");
            Assert.True(BulletinHandler.Unissue(b.BulletinId));
            Assert.DoesNotContain(BulletinProxy.Select("state = 'IS'"), x => x.Title == "放假通知");
        }

        // 公告编辑 (系统通知 › 新增): a title typed and saved straight from the toolbar's 保存, the title box still focused,
        // is stored with the bulletin.
        [Fact]
        public void BulletinTitleTypedLastIsSavedFromTheToolbar()
        {
            Global.Login(login);
            Global.User = login.EmpInfo;
            var form = new GARTEDOR.BaseDocumentUI.CallBoard.BulletinEditForm();
            form.Add(new BulletinType { BulletinTypeId = "BT0001" }, delegate { });
            form.Show();
            Application.DoEvents();
            DevExpress.XtraEditors.TextEdit subject = (DevExpress.XtraEditors.TextEdit)form.Controls.Find("txtSubject", true)[0];
            subject.Focus();
            subject.Text = "盘点通知";
            using (Timer closer = new Timer { Interval = 300, Enabled = true })
            {
                closer.Tick += delegate { foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) box.Close(); };
                foreach (Control dock in form.BarManager.DockControls)
                    foreach (ToolStrip strip in dock.Controls.OfType<ToolStrip>())
                        strip.Items.Cast<ToolStripItem>().First(i => i.Text == "保存").PerformClick();
            }
            form.Dispose();
            Assert.Contains(BulletinProxy.Select("title = '盘点通知'"), x => x.BulletinTypeId == "BT0001");
        }

        // 基础资料.导入商品资料: the import's check finds a goods number already there, and the imported goods are saved with their
        // prices, so the goods list (goods joined with the company's business property) shows them.
        [Fact]
        public void ImportedGoodsAreCheckedAndSaved()
        {
            GoodsRequest check = new GoodsRequest { Action = GoodsRequest.ActionType.GetImportDataPack };
            check.GoodsNoList.Add("A001");
            check.GoodsNoList.Add("Z001");
            Assert.Single((GoodsList)Call<DataPack>(check)["相同编号"]);

            GoodsList list = new GoodsList();
            list.Add(new Goods { GoodsNo = "Z001", GoodsName = "裸钻", GoodsTypeId = "GT0001", RetailPriceOfP = 1999 });
            Assert.True(Call<bool>(new GoodsRequest { Action = GoodsRequest.ActionType.InsertAllGood, GoodsList = list }));
            Goods saved = GoodsProxy.SelectWith("g.goods_no = 'Z001' and p.company_id = 'COM0001'")[0];
            Assert.Equal(1999d, saved.RetailPriceOfP);
        }

        // 基础资料.编辑员工资料 (the one copy, SelectData's, that the employee list and the picker open): an employee added with
        // a login to the back office, opened again with 修改, shows it; given 手机WAP too and saved, both are read back.
        [Fact]
        public void EmployeeLoginsAreSavedAndReplacedOnModify()
        {
            Global.Login(login);
            Global.User = login.EmpInfo;
            Employee emp = new Employee { EmpId = Sequence.NewKey(), EmpNo = "E300", EmpName = "王五", ComId = "COM0001", IsValid = 1 };
            EmployeeProjectList logins = new EmployeeProjectList();
            logins.Add(new EmployeeProject { EmpId = emp.EmpId, ProjectId = "GARTEDOR.MainUI" });
            Assert.True(Call<bool>(new EmployeeRequest { Action = EmployeeRequest.ActionType.Insert, Employee = emp, ProjectList = logins }));

            Func<EmployeeProjectList> reopen = delegate
            {
                GARTEDOR.SelectData.EmployeeEditForm form = new GARTEDOR.SelectData.EmployeeEditForm(new FormNodeParam { Action = "Modify" });
                Invoke(form, "Modify", emp);
                Invoke(form, "SetProjectChecked", "GARTEDOR.WAP", true);
                return (EmployeeProjectList)Invoke(form, "GetProjectList");
            };
            EmployeeProjectList shown = reopen();
            Assert.Equal(2, shown.Count);
            Call<Employee>(new EmployeeRequest { Action = EmployeeRequest.ActionType.Update, Employee = emp, ProjectList = shown });
            Assert.Equal(new[] { "GARTEDOR.MainUI", "GARTEDOR.WAP" }, Call<EmpImageData>(new EmpImageRequest { Action = EmpImageRequest.ActionEnum.GetIcon, EmpId = emp.EmpId })
                .EmpProjectList.Cast<EmployeeProject>().Select(p => p.ProjectId).OrderBy(x => x));
        }

        private static object Invoke(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
        }

        // 基础资料.组织架构: a department and a warehouse added as the add dialogs save them (OrgManager) are found by number,
        // as the dialogs' duplicate checks ask; the warehouse, saved without a company, belongs to the signed-in one.
        [Fact]
        public void AddedDeptAndWarehouseAreFoundByNumber()
        {
            Dept dept = new Dept { DeptId = Sequence.NewKey(), DeptNo = "07", DeptName = "门店部", ParentId = "COM0001", CompanyId = "COM0001" };
            GARTEDOR.SelectData.OrgManager.SaveDept(dept, GARTEDOR.SelectData.OrgManager.ActionType.Insert);
            WarehouseVO vo = new WarehouseVO { Warehouse = new Warehouse { WarehouseId = Sequence.NewKey(), WarehouseNo = "007", WarehouseName = "北仓", WarehouseType = "W", ParentId = dept.DeptId } };
            Assert.True(GARTEDOR.SelectData.OrgManager.SaveWarehouse(ref vo, GARTEDOR.SelectData.OrgManager.ActionType.Insert));
            Assert.Equal(dept.DeptId, Call<Dept>(new DeptRequest { ActionMode = DeptRequest.ActionType.Get_ByDeptNo, DeptNo = "07" }).DeptId);
            Assert.Null(Call<Dept>(new DeptRequest { ActionMode = DeptRequest.ActionType.Get_ByDeptNo, DeptNo = "08" }));
            Warehouse found = Call<Warehouse>(new WarehouseRequest { ActionMode = WarehouseRequest.ActionType.SelectByNo, WarehouseNo = "007" });
            Assert.Equal("COM0001", found.CompanyId);
        }

        // 基础资料.组织架构 › 新增: a department saved with its number left to the system (可由系统自动编码) gets one.
        [Fact]
        public void DeptSavedWithoutNumberGetsOne()
        {
            Dept dept = new Dept { DeptId = Sequence.NewKey(), DeptName = "系统编号部", ParentId = "COM0001", CompanyId = "COM0001" };
            Dept saved = Call<Dept>(new DeptRequest { ActionMode = DeptRequest.ActionType.Insert, Dept = dept });
            Assert.Equal(dept.DeptId, Call<Dept>(new DeptRequest { ActionMode = DeptRequest.ActionType.Get_ByDeptNo, DeptNo = saved.DeptNo }).DeptId);
        }

        // 组织架构 › 新增 after a refused save: DeptCtl sends the retry of the department not yet stored as Update; left
        // without a number it gets one as on Insert.
        [Fact]
        public void DeptRetriedAsUpdateWithoutNumberGetsOne()
        {
            Dept dept = new Dept { DeptId = Sequence.NewKey(), DeptName = "DEPT81", ParentId = "COM0001", CompanyId = "COM0001" };
            Dept saved = Call<Dept>(new DeptRequest { ActionMode = DeptRequest.ActionType.Update, Dept = dept });
            Assert.Equal(dept.DeptId, Call<Dept>(new DeptRequest { ActionMode = DeptRequest.ActionType.Get_ByDeptNo, DeptNo = saved.DeptNo }).DeptId);
        }

        // 基础资料.条码库资料: a barcode-library row added as 编辑条码库资料 saves it comes back with its id, modified it answers
        // true, and the editor's read back by id and the list show the change.
        [Fact]
        public void BarcodeLibraryRowIsAddedAndModified()
        {
            GoodsWarehouse added = Call<GoodsWarehouse>(new GoodsWarehouseRequest { Action = GoodsWarehouseRequest.ActionType.Insert, goods = new GoodsWarehouse { GoodsNo = "W001", GoodsName = "茶杯", RetailPrice = 18 } });
            added.RetailPrice = 16;
            Assert.True(Call<bool>(new GoodsWarehouseRequest { Action = GoodsWarehouseRequest.ActionType.Update, goods = added }));
            Assert.Equal(16d, GoodsWarehouseProxy.Get(added.GoodsId).RetailPrice);
            Assert.Contains(GoodsWarehouseProxy.Select().Cast<GoodsWarehouse>(), g => g.GoodsNo == "W001");
        }

        // 批发管理.批发特价表: a special price saved for a customer type is found by the query for that type within its dates,
        // not for another type nor after its last day.
        [Fact]
        public void WholesaleSpecialPriceIsFoundByTypeAndDates()
        {
            WholeSaleSpePriceList list = new WholeSaleSpePriceList();
            list.Add(new WholeSaleSpePrice { PkId = Sequence.NewKey(), CustomerTypeId = "CT0001", GoodsId = "G0001", SpePrice = 38,
                BeginDate = new DateTime(2026, 1, 1), EndDate = new DateTime(2026, 1, 3, 23, 59, 59) });
            Call<WholeSaleSpePriceList>(new WholeSaleSpePriceRequest { ActionMode = WholeSaleSpePriceRequest.ActionType.Save, WholeSaleSpePriceList = list });
            System.Func<string, string, int> found = (type, day) => Call<WholeSaleSpePriceList>(new WholeSaleSpePriceRequest
                { ActionMode = WholeSaleSpePriceRequest.ActionType.Query, CustomerTypeId = type, BeginDate = day, EndDate = day }).Count;
            Assert.Equal(1, found("CT0001", "2026-01-03"));
            Assert.Equal(0, found("CT0002", "2026-01-03"));
            Assert.Equal(0, found("CT0001", "2026-01-04"));
        }

        // 客户类别: a category dragged onto 批发客户 takes its whole subtree along, so its sub-sub-category, recoded under
        // its recoded parent, still hangs in the tree.
        [Fact]
        public void DraggedCustomerTypeTakesItsWholeSubtreeAlong()
        {
            Global.Login(login);
            string[] codes = { "10000091", "100000910001", "1000009100010001" };
            for (int i = 0; i < codes.Length; i++)
                Call<CustomerType>(new CustomerTypeRequest { Action = CustomerTypeRequest.ActionType.Insert,
                    CustomerType = new CustomerType { CustomerTypeId = "CT009" + i, CustomerTypeName = "拖动" + i, InsideId = codes[i] } });
            using (var form = new GARTEDOR.BaseDocumentUI.CustomerTypeListForm())
            {
                Invoke(form, "Query", new object[] { null });
                BindingSource all = (BindingSource)form.GetType().GetField("bindingAll", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                var top = ((DevExpress.XtraTreeList.TreeList)form.GetType().GetField("treeList", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).Nodes[0].Nodes;
                System.Func<string, DevExpress.XtraTreeList.Nodes.TreeListNode> node = name => top.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>().Single(n => ((CustomerType)all[n.Id]).CustomerTypeName == name);
                Invoke(form, "treeHelper_TreeNodeDragDrop", node("拖动0"), node("批发客户"));
            }
            CustomerTypeList types = Call<CustomerTypeList>(new CustomerTypeRequest { Action = CustomerTypeRequest.ActionType.Query });
            CustomerType child = types.Cast<CustomerType>().Single(t => t.CustomerTypeId == "CT0091"), grandchild = types.Cast<CustomerType>().Single(t => t.CustomerTypeId == "CT0092");
            Assert.StartsWith("10000001", child.InsideId);
            Assert.Equal(child.InsideId, grandchild.ParentId);
        }

        // 基础资料.导入商品资料 (录入珠宝售价, 录入珠宝成本): the goods the import saves in one batch are listed with their retail price.
        [Fact]
        public void BatchSavedGoodsKeepTheirRetailPrice()
        {
            GoodsList list = new GoodsList();
            list.Add(new Goods { GoodsNo = "S001", GoodsName = "钻石戒指", GoodsTypeId = "GT0001", RetailPriceOfP = 8800 });
            Assert.True(Call<bool>(new GoodsRequest { Action = GoodsRequest.ActionType.BatchSave, GoodsList = list }));
            Assert.Equal(8800d, GoodsProxy.SelectWith("g.goods_no = 'S001' and p.company_id = 'COM0001'")[0].RetailPriceOfP);
        }
}
}
