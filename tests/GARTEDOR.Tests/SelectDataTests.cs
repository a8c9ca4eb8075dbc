using System.Collections.Generic;
using GARTEDOR.AppServer;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.RPC.SYS;
using GARTEDOR.SelectData;
using GARTEDOR.UtilityTools;
using Xunit;

namespace GARTEDOR.Tests
{
    /// <summary>
    /// SelectData's lookups against the application server stand-in, signed in as admin of COM0001.
    /// </summary>
    public class SelectDataTests : IClassFixture<AppServerFixture>
    {
        private readonly Db db;

        public SelectDataTests(AppServerFixture fixture)
        {
            db = new Db(fixture.Settings.DbPath, null);
            LoginRequest request = new LoginRequest();
            request.LoginCode = "admin";
            request.CustomerCode = "DEMO";
            request.Mac = "00-11-22-33-44-66";
            request.Password = Security.MD5("123");
            request.ProjectId = "GARTEDOR.EShang";
            request.ProjectVersion = fixture.Settings.ServerVersion;
            request.ProjectPurview = "GARTEDOR.MainUI";
            LoginResponse login = Rpc.Call<LoginResponse>(request).Value;
            Rpc.ClientIdentity = login.Identity;
            Global.User = login.EmpInfo;
        }

        // The goods panel's jewelry pages show their own fields: the fineness (成色) beside its caption, not the colour again,
        // and a loose diamond's weight (ZsWeight, as the goods edit page stores it) under 重量.
        [Fact]
        public void GoodsPanelShowsTheJewelryFinenessAndTheLooseDiamondWeight()
        {
            using (System.Windows.Forms.Form form = new System.Windows.Forms.Form())
            using (GARTEDOR.SelectData.GoodsRefInfo.GoodsInfoCtl ctl = new GARTEDOR.SelectData.GoodsRefInfo.GoodsInfoCtl())
            {
                form.Controls.Add(ctl);
                form.Show();
                System.Reflection.BindingFlags own = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                System.Windows.Forms.BindingSource source = (System.Windows.Forms.BindingSource)typeof(GARTEDOR.SelectData.GoodsRefInfo.GoodsInfoCtl).GetField("bindingSource", own).GetValue(ctl);
                System.Func<string, string> label = name => ((System.Windows.Forms.Control)typeof(GARTEDOR.SelectData.GoodsRefInfo.GoodsInfoCtl).GetField(name, own).GetValue(ctl)).Text;
                source.DataSource = new Goods { ColOfJ = "白色", GoldFinenessOfJ = "足金" };
                Assert.Equal("足金", label("labelEx53"));
                source.DataSource = new Goods { JewelryTypeOfJ = "裸钻", ZsWeightOfJ = 0.5 };
                Assert.Equal(0.5.ToString(), label("labelEx76"));
            }
        }

        // The warehouse box lists the company's warehouses and shops still in use and shows the bound one.
        [Fact]
        public void WarehouseLookUpEditListsOpenWarehousesAndShowsTheBoundOne()
        {
            db.Execute("insert or ignore into pub_warehouse (warehouse_id, warehouse_no, warehouse_name, warehouse_type, is_stop,"
                + " can_return, can_ration, can_retail, company_id) values ('WH0009', '009', '旧仓库', 'W', 1, 1, 1, 0, 'COM0001')");
            using (WarehouseLookUpEdit edit = new WarehouseLookUpEdit())
            {
                edit.ShowWarehouseName = true;
                edit.CreateControl();
                List<string> ids = new List<string>();
                foreach (Warehouse w in (WarehouseList)edit.Properties.DataSource) ids.Add(w.WarehouseId);
                Assert.Contains("WH0001", ids);
                Assert.DoesNotContain("WH0009", ids);

                edit.WarehouseId = "WH0001";
                Assert.Equal("一号店", edit.Text);
            }
        }

        // The colour group of a goods holds one barcode per colour.
        [Fact]
        public void ColorGroupHasOneBarcodePerColour()
        {
            db.Execute("insert or ignore into pub_barcode (barcode_id, goods_id, barcode_no, color, size_value, created_by) values"
                + " ('BC0091', 'G0003', '690000000091', '红', 'S', 'admin'), ('BC0092', 'G0003', '690000000092', '红', 'M', 'admin'),"
                + " ('BC0093', 'G0003', '690000000093', '蓝', 'S', 'admin')");

            List<string> colors = new List<string>();
            foreach (Barcode b in SimpleBarcodeSelect.GetColorGroup("B001")) colors.Add(b.Color);

            colors.Sort();
            Assert.Equal(new[] { "-", "红", "蓝" }, colors.ToArray());
        }

        // Imported rows name their goods type, which is found by that name.
        [Fact]
        public void GoodsTypeIsFoundByName()
        {
            Assert.Equal("GT0001", SelectGoodsTypeForm.GetByName("服装").GoodsTypeId);
            Assert.Null(SelectGoodsTypeForm.GetByName("没有的类别"));
        }

        // What this settlement already used from a receipt counts as available again while it is edited.
        [Fact]
        public void ReceivedListAddsBackTheAmountThisSettlementUsed()
        {
            ReceivedList list = new ReceivedList();
            list.Add(new Received { ReceivedId = "R1", MatchedAmt = 700, LeftAmount = 300 });
            list.Add(new Received { ReceivedId = "R2", MatchedAmt = 0, LeftAmount = 50 });
            ReceiveMatchDetail2List used = new ReceiveMatchDetail2List();
            used.Add(new ReceiveMatchDetail2 { PaymentId = "R1", UsedAmount = 200 });

            SelectReceivedForm.ReceivedList(list, used);

            Assert.Equal(500, list[0].MatchedAmt);
            Assert.Equal(500, list[0].LeftAmount);
            Assert.Equal(50, list[1].LeftAmount);
        }

        // 采购结算单's supplier box: a code typed and taken with Enter is not taken again when the cursor leaves the box
        // (保存 moves it), which reloaded the payables and dropped what was settled.
        [Fact]
        public void SupplierBoxTakesATypedCodeOnce()
        {
            using (System.Windows.Forms.Form form = new System.Windows.Forms.Form())
            {
                SupplierButtonEdit box = new SupplierButtonEdit();
                System.Windows.Forms.TextBox next = new System.Windows.Forms.TextBox();
                form.Controls.Add(box);
                form.Controls.Add(next);
                form.Show();
                int changed = 0;
                box.SupplierChanged += delegate { changed++; };
                box.Focus();
                box.Text = "S001";
                typeof(System.Windows.Forms.Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(box, new object[] { new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Enter) });
                next.Focus();
                Assert.Equal("SUP0001", box.Tag);
                Assert.Equal(1, changed);
            }
        }

        // 用户权限管理's department tree: a third-level department is listed under its parent, not under the root.
        [Fact]
        public void DeptUserTreeListsAGrandchildDepartmentUnderItsParent()
        {
            db.Execute("insert or ignore into pub_dept (dept_id, dept_no, dept_name, dept_code, is_stop, company_id) values"
                + " ('DEPT0091', '91', '华东区', '801', 0, 'COM0001'), ('DEPT0092', '92', '上海', '801001', 0, 'COM0001'),"
                + " ('DEPT0093', '93', '浦东店', '801001001', 0, 'COM0001')");
            using (GARTEDOR.SelectData.BizSelectControl.DeptUserTree tree = new GARTEDOR.SelectData.BizSelectControl.DeptUserTree())
            {
                tree.BuildTree();
                DevExpress.XtraTreeList.Nodes.TreeListNode node = null;
                foreach (DevExpress.XtraTreeList.Nodes.TreeListNode n in tree.Nodes[0].Nodes)
                    foreach (DevExpress.XtraTreeList.Nodes.TreeListNode c in n.Nodes)
                        foreach (DevExpress.XtraTreeList.Nodes.TreeListNode g in c.Nodes)
                            if (g.Tag is Dept && ((Dept)g.Tag).DeptId == "DEPT0093") node = g;
                Assert.NotNull(node);
                Assert.Equal("DEPT0092", ((Dept)node.ParentNode.Tag).DeptId);
            }
        }

        // 尺码横排's print header: with eighteen size columns, the seventeenth keeps its own caption.
        [Fact]
        public void SeventeenthSizeCaptionIsNotOverwrittenByTheEighteenth()
        {
            string[] sizes = new string[18];
            for (int i = 0; i < sizes.Length; i++) sizes[i] = "S" + (i + 1);
            SizeValueCaption caption = GARTEDOR.SelectData.SizCross.SizeValueCaptionUtil.GetCaption(new List<string[]> { sizes });
            Assert.Equal("S17", caption.Caption17);
        }
    }
}
