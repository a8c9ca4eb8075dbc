namespace GARTEDOR.SelectData.GoodsRefInfo
{
    partial class GoodsInfoCtl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.bindingSource = new System.Windows.Forms.BindingSource();
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx13 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx14 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx15 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx11 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx6 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx8 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx22 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx18 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx17 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx12 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx5 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx10 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx19 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx9 = new GARTEDOR.UtilityControls.LabelEx();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.labelEx7 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx16 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx20 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx21 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx23 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx24 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx25 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx26 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx27 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx28 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx29 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx30 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx31 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx32 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx33 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx34 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx35 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx36 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx37 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx38 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx39 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx47 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx40 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx41 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx43 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx44 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx57 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx64 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx42 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx45 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx46 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx48 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx49 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx50 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx51 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx52 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx53 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx54 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx59 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx58 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx56 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx60 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx61 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx62 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx65 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx66 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx67 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx68 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx55 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx63 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx69 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx70 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx71 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx72 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx73 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx74 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx75 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx76 = new GARTEDOR.UtilityControls.LabelEx();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).BeginInit();
            this.groupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            this.xtraTabPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl
            // 
            this.groupControl.Controls.Add(this.xtraTabControl1);
            this.groupControl.Size = new System.Drawing.Size(430, 262);
            this.groupControl.Text = "商品资料";
            this.groupControl.Controls.SetChildIndex(this.xtraTabControl1, 0);
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(GARTEDOR.MOD.Goods);
            // 
            // labelEx3
            // 
            this.labelEx3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "RetailPriceOfP", true));
            this.labelEx3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelEx3.Location = new System.Drawing.Point(303, 118);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(94, 23);
            this.labelEx3.TabIndex = 241;
            this.labelEx3.Text = "0";
            this.labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEx13
            // 
            this.labelEx13.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "PurchPriceOfP", true));
            this.labelEx13.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelEx13.Location = new System.Drawing.Point(303, 93);
            this.labelEx13.Name = "labelEx13";
            this.labelEx13.Size = new System.Drawing.Size(94, 23);
            this.labelEx13.TabIndex = 240;
            this.labelEx13.Text = "0";
            this.labelEx13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEx14
            // 
            this.labelEx14.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "GoodsTypeNameOfT", true));
            this.labelEx14.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelEx14.Location = new System.Drawing.Point(303, 14);
            this.labelEx14.Name = "labelEx14";
            this.labelEx14.Size = new System.Drawing.Size(94, 23);
            this.labelEx14.TabIndex = 238;
            this.labelEx14.Text = "0";
            this.labelEx14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEx15
            // 
            this.labelEx15.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Spec", true));
            this.labelEx15.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelEx15.Location = new System.Drawing.Point(303, 43);
            this.labelEx15.Name = "labelEx15";
            this.labelEx15.Size = new System.Drawing.Size(94, 23);
            this.labelEx15.TabIndex = 239;
            this.labelEx15.Text = "0";
            this.labelEx15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEx11
            // 
            this.labelEx11.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "WholesalePriceOfP", true));
            this.labelEx11.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelEx11.Location = new System.Drawing.Point(99, 118);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.Size = new System.Drawing.Size(94, 23);
            this.labelEx11.TabIndex = 237;
            this.labelEx11.Text = "0";
            this.labelEx11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEx1
            // 
            this.labelEx1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "SupplierNameOfS", true));
            this.labelEx1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelEx1.Location = new System.Drawing.Point(99, 68);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(94, 23);
            this.labelEx1.TabIndex = 235;
            this.labelEx1.Text = "0";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEx6
            // 
            this.labelEx6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "HangPrice", true));
            this.labelEx6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelEx6.Location = new System.Drawing.Point(99, 93);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(94, 23);
            this.labelEx6.TabIndex = 236;
            this.labelEx6.Text = "0";
            this.labelEx6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEx8
            // 
            this.labelEx8.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "BrandNameOfB", true));
            this.labelEx8.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelEx8.Location = new System.Drawing.Point(99, 14);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(94, 23);
            this.labelEx8.TabIndex = 233;
            this.labelEx8.Text = "0";
            this.labelEx8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEx2
            // 
            this.labelEx2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Unit", true));
            this.labelEx2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelEx2.Location = new System.Drawing.Point(99, 43);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(94, 23);
            this.labelEx2.TabIndex = 234;
            this.labelEx2.Text = "0";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEx22
            // 
            this.labelEx22.Font = new System.Drawing.Font("SimSun", 8F);
            this.labelEx22.Location = new System.Drawing.Point(42, 14);
            this.labelEx22.Name = "labelEx22";
            this.labelEx22.Size = new System.Drawing.Size(59, 24);
            this.labelEx22.TabIndex = 227;
            this.labelEx22.Text = "品牌：";
            this.labelEx22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx18
            // 
            this.labelEx18.Font = new System.Drawing.Font("SimSun", 8F);
            this.labelEx18.Location = new System.Drawing.Point(218, 43);
            this.labelEx18.Name = "labelEx18";
            this.labelEx18.Size = new System.Drawing.Size(89, 24);
            this.labelEx18.TabIndex = 226;
            this.labelEx18.Text = "规格型号：";
            this.labelEx18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx4
            // 
            this.labelEx4.Font = new System.Drawing.Font("SimSun", 8F);
            this.labelEx4.Location = new System.Drawing.Point(218, 14);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(89, 24);
            this.labelEx4.TabIndex = 225;
            this.labelEx4.Text = "商品类型：";
            this.labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx17
            // 
            this.labelEx17.Font = new System.Drawing.Font("SimSun", 8F);
            this.labelEx17.Location = new System.Drawing.Point(40, 43);
            this.labelEx17.Name = "labelEx17";
            this.labelEx17.Size = new System.Drawing.Size(62, 24);
            this.labelEx17.TabIndex = 224;
            this.labelEx17.Text = "单位：";
            this.labelEx17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx12
            // 
            this.labelEx12.Font = new System.Drawing.Font("SimSun", 8F);
            this.labelEx12.Location = new System.Drawing.Point(29, 93);
            this.labelEx12.Name = "labelEx12";
            this.labelEx12.Size = new System.Drawing.Size(72, 24);
            this.labelEx12.TabIndex = 231;
            this.labelEx12.Text = "吊牌价：";
            this.labelEx12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx5
            // 
            this.labelEx5.Font = new System.Drawing.Font("SimSun", 8F);
            this.labelEx5.Location = new System.Drawing.Point(11, 118);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(91, 24);
            this.labelEx5.TabIndex = 232;
            this.labelEx5.Text = "批发参考价：";
            this.labelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx10
            // 
            this.labelEx10.Font = new System.Drawing.Font("SimSun", 8F);
            this.labelEx10.Location = new System.Drawing.Point(197, 118);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.Size = new System.Drawing.Size(110, 24);
            this.labelEx10.TabIndex = 230;
            this.labelEx10.Text = "零售参考价：";
            this.labelEx10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx19
            // 
            this.labelEx19.Font = new System.Drawing.Font("SimSun", 8F);
            this.labelEx19.Location = new System.Drawing.Point(7, 68);
            this.labelEx19.Name = "labelEx19";
            this.labelEx19.Size = new System.Drawing.Size(94, 24);
            this.labelEx19.TabIndex = 228;
            this.labelEx19.Text = "默认供应商：";
            this.labelEx19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx9
            // 
            this.labelEx9.Font = new System.Drawing.Font("SimSun", 8F);
            this.labelEx9.Location = new System.Drawing.Point(200, 93);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(107, 24);
            this.labelEx9.TabIndex = 229;
            this.labelEx9.Text = "采购参考价：";
            this.labelEx9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(2, 23);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(426, 237);
            this.xtraTabControl1.TabIndex = 242;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage4,
            this.xtraTabPage2,
            this.xtraTabPage3});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.labelEx22);
            this.xtraTabPage1.Controls.Add(this.labelEx2);
            this.xtraTabPage1.Controls.Add(this.labelEx17);
            this.xtraTabPage1.Controls.Add(this.labelEx11);
            this.xtraTabPage1.Controls.Add(this.labelEx12);
            this.xtraTabPage1.Controls.Add(this.labelEx1);
            this.xtraTabPage1.Controls.Add(this.labelEx5);
            this.xtraTabPage1.Controls.Add(this.labelEx6);
            this.xtraTabPage1.Controls.Add(this.labelEx10);
            this.xtraTabPage1.Controls.Add(this.labelEx8);
            this.xtraTabPage1.Controls.Add(this.labelEx19);
            this.xtraTabPage1.Controls.Add(this.labelEx15);
            this.xtraTabPage1.Controls.Add(this.labelEx4);
            this.xtraTabPage1.Controls.Add(this.labelEx9);
            this.xtraTabPage1.Controls.Add(this.labelEx3);
            this.xtraTabPage1.Controls.Add(this.labelEx14);
            this.xtraTabPage1.Controls.Add(this.labelEx13);
            this.xtraTabPage1.Controls.Add(this.labelEx18);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(420, 210);
            this.xtraTabPage1.Text = "普通商品";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.labelEx45);
            this.xtraTabPage2.Controls.Add(this.labelEx64);
            this.xtraTabPage2.Controls.Add(this.labelEx54);
            this.xtraTabPage2.Controls.Add(this.labelEx37);
            this.xtraTabPage2.Controls.Add(this.labelEx42);
            this.xtraTabPage2.Controls.Add(this.labelEx38);
            this.xtraTabPage2.Controls.Add(this.labelEx50);
            this.xtraTabPage2.Controls.Add(this.labelEx39);
            this.xtraTabPage2.Controls.Add(this.labelEx53);
            this.xtraTabPage2.Controls.Add(this.labelEx47);
            this.xtraTabPage2.Controls.Add(this.labelEx49);
            this.xtraTabPage2.Controls.Add(this.labelEx40);
            this.xtraTabPage2.Controls.Add(this.labelEx48);
            this.xtraTabPage2.Controls.Add(this.labelEx41);
            this.xtraTabPage2.Controls.Add(this.labelEx52);
            this.xtraTabPage2.Controls.Add(this.labelEx43);
            this.xtraTabPage2.Controls.Add(this.labelEx46);
            this.xtraTabPage2.Controls.Add(this.labelEx51);
            this.xtraTabPage2.Controls.Add(this.labelEx44);
            this.xtraTabPage2.Controls.Add(this.labelEx57);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(420, 210);
            this.xtraTabPage2.Text = "珠宝";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.labelEx71);
            this.xtraTabPage3.Controls.Add(this.labelEx59);
            this.xtraTabPage3.Controls.Add(this.labelEx76);
            this.xtraTabPage3.Controls.Add(this.labelEx58);
            this.xtraTabPage3.Controls.Add(this.labelEx70);
            this.xtraTabPage3.Controls.Add(this.labelEx56);
            this.xtraTabPage3.Controls.Add(this.labelEx75);
            this.xtraTabPage3.Controls.Add(this.labelEx60);
            this.xtraTabPage3.Controls.Add(this.labelEx69);
            this.xtraTabPage3.Controls.Add(this.labelEx61);
            this.xtraTabPage3.Controls.Add(this.labelEx74);
            this.xtraTabPage3.Controls.Add(this.labelEx62);
            this.xtraTabPage3.Controls.Add(this.labelEx63);
            this.xtraTabPage3.Controls.Add(this.labelEx65);
            this.xtraTabPage3.Controls.Add(this.labelEx73);
            this.xtraTabPage3.Controls.Add(this.labelEx66);
            this.xtraTabPage3.Controls.Add(this.labelEx55);
            this.xtraTabPage3.Controls.Add(this.labelEx67);
            this.xtraTabPage3.Controls.Add(this.labelEx72);
            this.xtraTabPage3.Controls.Add(this.labelEx68);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(420, 210);
            this.xtraTabPage3.Text = "珠宝-裸钻";
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.labelEx7);
            this.xtraTabPage4.Controls.Add(this.labelEx16);
            this.xtraTabPage4.Controls.Add(this.labelEx20);
            this.xtraTabPage4.Controls.Add(this.labelEx21);
            this.xtraTabPage4.Controls.Add(this.labelEx23);
            this.xtraTabPage4.Controls.Add(this.labelEx24);
            this.xtraTabPage4.Controls.Add(this.labelEx25);
            this.xtraTabPage4.Controls.Add(this.labelEx26);
            this.xtraTabPage4.Controls.Add(this.labelEx27);
            this.xtraTabPage4.Controls.Add(this.labelEx28);
            this.xtraTabPage4.Controls.Add(this.labelEx29);
            this.xtraTabPage4.Controls.Add(this.labelEx30);
            this.xtraTabPage4.Controls.Add(this.labelEx31);
            this.xtraTabPage4.Controls.Add(this.labelEx32);
            this.xtraTabPage4.Controls.Add(this.labelEx33);
            this.xtraTabPage4.Controls.Add(this.labelEx34);
            this.xtraTabPage4.Controls.Add(this.labelEx35);
            this.xtraTabPage4.Controls.Add(this.labelEx36);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(420, 210);
            this.xtraTabPage4.Text = "服装";
            // 
            // labelEx7
            // 
            this.labelEx7.Font = new System.Drawing.Font("SimSun", 8F);
            this.labelEx7.Location = new System.Drawing.Point(43, 13);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(59, 24);
            this.labelEx7.TabIndex = 245;
            this.labelEx7.Text = "品牌：";
            this.labelEx7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx16
            // 
            this.labelEx16.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Unit", true));
            this.labelEx16.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelEx16.Location = new System.Drawing.Point(100, 42);
            this.labelEx16.Name = "labelEx16";
            this.labelEx16.Size = new System.Drawing.Size(94, 23);
            this.labelEx16.TabIndex = 252;
            this.labelEx16.Text = "0";
            this.labelEx16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEx20
            // 
            this.labelEx20.Font = new System.Drawing.Font("SimSun", 8F);
            this.labelEx20.Location = new System.Drawing.Point(41, 42);
            this.labelEx20.Name = "labelEx20";
            this.labelEx20.Size = new System.Drawing.Size(62, 24);
            this.labelEx20.TabIndex = 242;
            this.labelEx20.Text = "单位：";
            this.labelEx20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx21
            // 
            this.labelEx21.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "WholesalePriceOfP", true));
            this.labelEx21.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelEx21.Location = new System.Drawing.Point(100, 117);
            this.labelEx21.Name = "labelEx21";
            this.labelEx21.Size = new System.Drawing.Size(94, 23);
            this.labelEx21.TabIndex = 255;
            this.labelEx21.Text = "0";
            this.labelEx21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEx23
            // 
            this.labelEx23.Font = new System.Drawing.Font("SimSun", 8F);
            this.labelEx23.Location = new System.Drawing.Point(30, 92);
            this.labelEx23.Name = "labelEx23";
            this.labelEx23.Size = new System.Drawing.Size(72, 24);
            this.labelEx23.TabIndex = 249;
            this.labelEx23.Text = "吊牌价：";
            this.labelEx23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx24
            // 
            this.labelEx24.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "SupplierNameOfS", true));
            this.labelEx24.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelEx24.Location = new System.Drawing.Point(100, 67);
            this.labelEx24.Name = "labelEx24";
            this.labelEx24.Size = new System.Drawing.Size(94, 23);
            this.labelEx24.TabIndex = 253;
            this.labelEx24.Text = "0";
            this.labelEx24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEx25
            // 
            this.labelEx25.Font = new System.Drawing.Font("SimSun", 8F);
            this.labelEx25.Location = new System.Drawing.Point(12, 117);
            this.labelEx25.Name = "labelEx25";
            this.labelEx25.Size = new System.Drawing.Size(91, 24);
            this.labelEx25.TabIndex = 250;
            this.labelEx25.Text = "批发参考价：";
            this.labelEx25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx26
            // 
            this.labelEx26.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "HangPrice", true));
            this.labelEx26.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelEx26.Location = new System.Drawing.Point(100, 92);
            this.labelEx26.Name = "labelEx26";
            this.labelEx26.Size = new System.Drawing.Size(94, 23);
            this.labelEx26.TabIndex = 254;
            this.labelEx26.Text = "0";
            this.labelEx26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEx27
            // 
            this.labelEx27.Font = new System.Drawing.Font("SimSun", 8F);
            this.labelEx27.Location = new System.Drawing.Point(198, 117);
            this.labelEx27.Name = "labelEx27";
            this.labelEx27.Size = new System.Drawing.Size(110, 24);
            this.labelEx27.TabIndex = 248;
            this.labelEx27.Text = "零售参考价：";
            this.labelEx27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx28
            // 
            this.labelEx28.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "BrandNameOfB", true));
            this.labelEx28.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelEx28.Location = new System.Drawing.Point(100, 13);
            this.labelEx28.Name = "labelEx28";
            this.labelEx28.Size = new System.Drawing.Size(94, 23);
            this.labelEx28.TabIndex = 251;
            this.labelEx28.Text = "0";
            this.labelEx28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEx29
            // 
            this.labelEx29.Font = new System.Drawing.Font("SimSun", 8F);
            this.labelEx29.Location = new System.Drawing.Point(8, 67);
            this.labelEx29.Name = "labelEx29";
            this.labelEx29.Size = new System.Drawing.Size(94, 24);
            this.labelEx29.TabIndex = 246;
            this.labelEx29.Text = "默认供应商：";
            this.labelEx29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx30
            // 
            this.labelEx30.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Spec", true));
            this.labelEx30.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelEx30.Location = new System.Drawing.Point(304, 42);
            this.labelEx30.Name = "labelEx30";
            this.labelEx30.Size = new System.Drawing.Size(94, 23);
            this.labelEx30.TabIndex = 257;
            this.labelEx30.Text = "0";
            this.labelEx30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEx31
            // 
            this.labelEx31.Font = new System.Drawing.Font("SimSun", 8F);
            this.labelEx31.Location = new System.Drawing.Point(219, 13);
            this.labelEx31.Name = "labelEx31";
            this.labelEx31.Size = new System.Drawing.Size(89, 24);
            this.labelEx31.TabIndex = 243;
            this.labelEx31.Text = "商品类型：";
            this.labelEx31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx32
            // 
            this.labelEx32.Font = new System.Drawing.Font("SimSun", 8F);
            this.labelEx32.Location = new System.Drawing.Point(201, 92);
            this.labelEx32.Name = "labelEx32";
            this.labelEx32.Size = new System.Drawing.Size(107, 24);
            this.labelEx32.TabIndex = 247;
            this.labelEx32.Text = "采购参考价：";
            this.labelEx32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx33
            // 
            this.labelEx33.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "RetailPriceOfP", true));
            this.labelEx33.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelEx33.Location = new System.Drawing.Point(304, 117);
            this.labelEx33.Name = "labelEx33";
            this.labelEx33.Size = new System.Drawing.Size(94, 23);
            this.labelEx33.TabIndex = 259;
            this.labelEx33.Text = "0";
            this.labelEx33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEx34
            // 
            this.labelEx34.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "GoodsTypeNameOfT", true));
            this.labelEx34.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelEx34.Location = new System.Drawing.Point(304, 13);
            this.labelEx34.Name = "labelEx34";
            this.labelEx34.Size = new System.Drawing.Size(94, 23);
            this.labelEx34.TabIndex = 256;
            this.labelEx34.Text = "0";
            this.labelEx34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEx35
            // 
            this.labelEx35.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "PurchPriceOfP", true));
            this.labelEx35.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelEx35.Location = new System.Drawing.Point(304, 92);
            this.labelEx35.Name = "labelEx35";
            this.labelEx35.Size = new System.Drawing.Size(94, 23);
            this.labelEx35.TabIndex = 258;
            this.labelEx35.Text = "0";
            this.labelEx35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEx36
            // 
            this.labelEx36.Font = new System.Drawing.Font("SimSun", 8F);
            this.labelEx36.Location = new System.Drawing.Point(219, 42);
            this.labelEx36.Name = "labelEx36";
            this.labelEx36.Size = new System.Drawing.Size(89, 24);
            this.labelEx36.TabIndex = 244;
            this.labelEx36.Text = "规格型号：";
            this.labelEx36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx37
            // 
            this.labelEx37.Font = new System.Drawing.Font("SimSun", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx37.Location = new System.Drawing.Point(184, 42);
            this.labelEx37.Name = "labelEx37";
            this.labelEx37.Size = new System.Drawing.Size(83, 21);
            this.labelEx37.TabIndex = 190;
            this.labelEx37.Text = "手寸：";
            this.labelEx37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx38
            // 
            this.labelEx38.Font = new System.Drawing.Font("SimSun", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx38.Location = new System.Drawing.Point(14, 14);
            this.labelEx38.Name = "labelEx38";
            this.labelEx38.Size = new System.Drawing.Size(83, 21);
            this.labelEx38.TabIndex = 192;
            this.labelEx38.Text = "成品重量g：";
            this.labelEx38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx39
            // 
            this.labelEx39.Font = new System.Drawing.Font("SimSun", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx39.Location = new System.Drawing.Point(14, 70);
            this.labelEx39.Name = "labelEx39";
            this.labelEx39.Size = new System.Drawing.Size(83, 21);
            this.labelEx39.TabIndex = 194;
            this.labelEx39.Text = "颜色：";
            this.labelEx39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx47
            // 
            this.labelEx47.Font = new System.Drawing.Font("SimSun", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx47.Location = new System.Drawing.Point(184, 70);
            this.labelEx47.Name = "labelEx47";
            this.labelEx47.Size = new System.Drawing.Size(83, 21);
            this.labelEx47.TabIndex = 193;
            this.labelEx47.Text = "成色：";
            this.labelEx47.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx40
            // 
            this.labelEx40.Font = new System.Drawing.Font("SimSun", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx40.Location = new System.Drawing.Point(14, 98);
            this.labelEx40.Name = "labelEx40";
            this.labelEx40.Size = new System.Drawing.Size(83, 21);
            this.labelEx40.TabIndex = 185;
            this.labelEx40.Text = "主石-数量：";
            this.labelEx40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx41
            // 
            this.labelEx41.Font = new System.Drawing.Font("SimSun", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx41.Location = new System.Drawing.Point(14, 126);
            this.labelEx41.Name = "labelEx41";
            this.labelEx41.Size = new System.Drawing.Size(83, 21);
            this.labelEx41.TabIndex = 187;
            this.labelEx41.Text = "副石-数量：";
            this.labelEx41.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx43
            // 
            this.labelEx43.Font = new System.Drawing.Font("SimSun", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx43.Location = new System.Drawing.Point(184, 98);
            this.labelEx43.Name = "labelEx43";
            this.labelEx43.Size = new System.Drawing.Size(83, 21);
            this.labelEx43.TabIndex = 196;
            this.labelEx43.Text = "钻石ct：";
            this.labelEx43.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx44
            // 
            this.labelEx44.Font = new System.Drawing.Font("SimSun", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx44.Location = new System.Drawing.Point(184, 126);
            this.labelEx44.Name = "labelEx44";
            this.labelEx44.Size = new System.Drawing.Size(83, 21);
            this.labelEx44.TabIndex = 200;
            this.labelEx44.Text = "钻石ct：";
            this.labelEx44.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx57
            // 
            this.labelEx57.Font = new System.Drawing.Font("SimSun", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx57.Location = new System.Drawing.Point(14, 42);
            this.labelEx57.Name = "labelEx57";
            this.labelEx57.Size = new System.Drawing.Size(83, 21);
            this.labelEx57.TabIndex = 188;
            this.labelEx57.Text = "净度：";
            this.labelEx57.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx64
            // 
            this.labelEx64.Font = new System.Drawing.Font("SimSun", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx64.Location = new System.Drawing.Point(184, 14);
            this.labelEx64.Name = "labelEx64";
            this.labelEx64.Size = new System.Drawing.Size(83, 21);
            this.labelEx64.TabIndex = 202;
            this.labelEx64.Text = "净重g：";
            this.labelEx64.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx42
            // 
            this.labelEx42.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "FinishedWeightOfJ", true));
            this.labelEx42.Font = new System.Drawing.Font("SimSun", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx42.Location = new System.Drawing.Point(95, 14);
            this.labelEx42.Name = "labelEx42";
            this.labelEx42.Size = new System.Drawing.Size(83, 21);
            this.labelEx42.TabIndex = 192;
            this.labelEx42.Text = "成品重量g：";
            this.labelEx42.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEx45
            // 
            this.labelEx45.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "GoldWeightOfJ", true));
            this.labelEx45.Font = new System.Drawing.Font("SimSun", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx45.Location = new System.Drawing.Point(273, 14);
            this.labelEx45.Name = "labelEx45";
            this.labelEx45.Size = new System.Drawing.Size(83, 21);
            this.labelEx45.TabIndex = 202;
            this.labelEx45.Text = "净重g：";
            this.labelEx45.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEx46
            // 
            this.labelEx46.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "PurityOfJ", true));
            this.labelEx46.Font = new System.Drawing.Font("SimSun", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx46.Location = new System.Drawing.Point(95, 42);
            this.labelEx46.Name = "labelEx46";
            this.labelEx46.Size = new System.Drawing.Size(83, 21);
            this.labelEx46.TabIndex = 188;
            this.labelEx46.Text = "净度：";
            this.labelEx46.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEx48
            // 
            this.labelEx48.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "AuxStoneQtyOfJ", true));
            this.labelEx48.Font = new System.Drawing.Font("SimSun", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx48.Location = new System.Drawing.Point(95, 126);
            this.labelEx48.Name = "labelEx48";
            this.labelEx48.Size = new System.Drawing.Size(83, 21);
            this.labelEx48.TabIndex = 187;
            this.labelEx48.Text = "副石-数量：";
            this.labelEx48.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEx49
            // 
            this.labelEx49.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "MainStoneQtyOfJ", true));
            this.labelEx49.Font = new System.Drawing.Font("SimSun", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx49.Location = new System.Drawing.Point(95, 98);
            this.labelEx49.Name = "labelEx49";
            this.labelEx49.Size = new System.Drawing.Size(83, 21);
            this.labelEx49.TabIndex = 185;
            this.labelEx49.Text = "主石-数量：";
            this.labelEx49.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEx50
            // 
            this.labelEx50.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "ColOfJ", true));
            this.labelEx50.Font = new System.Drawing.Font("SimSun", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx50.Location = new System.Drawing.Point(95, 70);
            this.labelEx50.Name = "labelEx50";
            this.labelEx50.Size = new System.Drawing.Size(83, 21);
            this.labelEx50.TabIndex = 194;
            this.labelEx50.Text = "颜色：";
            this.labelEx50.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEx51
            // 
            this.labelEx51.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "AuxStoneCtOfJ", true));
            this.labelEx51.Font = new System.Drawing.Font("SimSun", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx51.Location = new System.Drawing.Point(273, 126);
            this.labelEx51.Name = "labelEx51";
            this.labelEx51.Size = new System.Drawing.Size(83, 21);
            this.labelEx51.TabIndex = 200;
            this.labelEx51.Text = "钻石ct：";
            this.labelEx51.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEx52
            // 
            this.labelEx52.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "MainStoneCtOfJ", true));
            this.labelEx52.Font = new System.Drawing.Font("SimSun", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx52.Location = new System.Drawing.Point(273, 98);
            this.labelEx52.Name = "labelEx52";
            this.labelEx52.Size = new System.Drawing.Size(83, 21);
            this.labelEx52.TabIndex = 196;
            this.labelEx52.Text = "钻石ct：";
            this.labelEx52.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEx53
            // 
            this.labelEx53.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "GoldFinenessOfJ", true));
            this.labelEx53.Font = new System.Drawing.Font("SimSun", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx53.Location = new System.Drawing.Point(273, 70);
            this.labelEx53.Name = "labelEx53";
            this.labelEx53.Size = new System.Drawing.Size(83, 21);
            this.labelEx53.TabIndex = 193;
            this.labelEx53.Text = "成色：";
            this.labelEx53.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEx54
            // 
            this.labelEx54.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "JewelrySizeOfJ", true));
            this.labelEx54.Font = new System.Drawing.Font("SimSun", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx54.Location = new System.Drawing.Point(273, 42);
            this.labelEx54.Name = "labelEx54";
            this.labelEx54.Size = new System.Drawing.Size(83, 21);
            this.labelEx54.TabIndex = 190;
            this.labelEx54.Text = "手寸：";
            this.labelEx54.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEx59
            // 
            this.labelEx59.Font = new System.Drawing.Font("SimSun", 8F);
            this.labelEx59.Location = new System.Drawing.Point(8, 11);
            this.labelEx59.Name = "labelEx59";
            this.labelEx59.Size = new System.Drawing.Size(83, 21);
            this.labelEx59.TabIndex = 201;
            this.labelEx59.Text = "形状：";
            this.labelEx59.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx58
            // 
            this.labelEx58.Font = new System.Drawing.Font("SimSun", 8F);
            this.labelEx58.Location = new System.Drawing.Point(194, 11);
            this.labelEx58.Name = "labelEx58";
            this.labelEx58.Size = new System.Drawing.Size(73, 21);
            this.labelEx58.TabIndex = 199;
            this.labelEx58.Text = "重量：";
            this.labelEx58.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx56
            // 
            this.labelEx56.Font = new System.Drawing.Font("SimSun", 8F);
            this.labelEx56.Location = new System.Drawing.Point(8, 42);
            this.labelEx56.Name = "labelEx56";
            this.labelEx56.Size = new System.Drawing.Size(83, 21);
            this.labelEx56.TabIndex = 197;
            this.labelEx56.Text = "颜色：";
            this.labelEx56.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx60
            // 
            this.labelEx60.Font = new System.Drawing.Font("SimSun", 8F);
            this.labelEx60.Location = new System.Drawing.Point(194, 42);
            this.labelEx60.Name = "labelEx60";
            this.labelEx60.Size = new System.Drawing.Size(73, 21);
            this.labelEx60.TabIndex = 195;
            this.labelEx60.Text = "净度：";
            this.labelEx60.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx61
            // 
            this.labelEx61.Font = new System.Drawing.Font("SimSun", 8F);
            this.labelEx61.Location = new System.Drawing.Point(8, 104);
            this.labelEx61.Name = "labelEx61";
            this.labelEx61.Size = new System.Drawing.Size(83, 21);
            this.labelEx61.TabIndex = 191;
            this.labelEx61.Text = "抛光：";
            this.labelEx61.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx62
            // 
            this.labelEx62.Font = new System.Drawing.Font("SimSun", 8F);
            this.labelEx62.Location = new System.Drawing.Point(194, 73);
            this.labelEx62.Name = "labelEx62";
            this.labelEx62.Size = new System.Drawing.Size(73, 21);
            this.labelEx62.TabIndex = 193;
            this.labelEx62.Text = "切工：";
            this.labelEx62.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx65
            // 
            this.labelEx65.Font = new System.Drawing.Font("SimSun", 8F);
            this.labelEx65.Location = new System.Drawing.Point(8, 73);
            this.labelEx65.Name = "labelEx65";
            this.labelEx65.Size = new System.Drawing.Size(83, 21);
            this.labelEx65.TabIndex = 192;
            this.labelEx65.Text = "尺寸：";
            this.labelEx65.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx66
            // 
            this.labelEx66.Font = new System.Drawing.Font("SimSun", 8F);
            this.labelEx66.Location = new System.Drawing.Point(194, 104);
            this.labelEx66.Name = "labelEx66";
            this.labelEx66.Size = new System.Drawing.Size(73, 21);
            this.labelEx66.TabIndex = 187;
            this.labelEx66.Text = "对称：";
            this.labelEx66.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx67
            // 
            this.labelEx67.Font = new System.Drawing.Font("SimSun", 8F);
            this.labelEx67.Location = new System.Drawing.Point(8, 135);
            this.labelEx67.Name = "labelEx67";
            this.labelEx67.Size = new System.Drawing.Size(83, 21);
            this.labelEx67.TabIndex = 186;
            this.labelEx67.Text = "荧光：";
            this.labelEx67.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx68
            // 
            this.labelEx68.Font = new System.Drawing.Font("SimSun", 8F);
            this.labelEx68.Location = new System.Drawing.Point(194, 135);
            this.labelEx68.Name = "labelEx68";
            this.labelEx68.Size = new System.Drawing.Size(73, 21);
            this.labelEx68.TabIndex = 183;
            this.labelEx68.Text = "国际报价：";
            this.labelEx68.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx55
            // 
            this.labelEx55.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "ZsFluorescenceOfJ", true));
            this.labelEx55.Font = new System.Drawing.Font("SimSun", 8F, System.Drawing.FontStyle.Bold);
            this.labelEx55.Location = new System.Drawing.Point(97, 135);
            this.labelEx55.Name = "labelEx55";
            this.labelEx55.Size = new System.Drawing.Size(83, 21);
            this.labelEx55.TabIndex = 186;
            this.labelEx55.Text = "荧光：";
            this.labelEx55.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEx63
            // 
            this.labelEx63.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "ZsMeasurementOfJ", true));
            this.labelEx63.Font = new System.Drawing.Font("SimSun", 8F, System.Drawing.FontStyle.Bold);
            this.labelEx63.Location = new System.Drawing.Point(97, 73);
            this.labelEx63.Name = "labelEx63";
            this.labelEx63.Size = new System.Drawing.Size(83, 21);
            this.labelEx63.TabIndex = 192;
            this.labelEx63.Text = "尺寸：";
            this.labelEx63.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEx69
            // 
            this.labelEx69.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "ZsPolishOfJ", true));
            this.labelEx69.Font = new System.Drawing.Font("SimSun", 8F, System.Drawing.FontStyle.Bold);
            this.labelEx69.Location = new System.Drawing.Point(97, 104);
            this.labelEx69.Name = "labelEx69";
            this.labelEx69.Size = new System.Drawing.Size(83, 21);
            this.labelEx69.TabIndex = 191;
            this.labelEx69.Text = "抛光：";
            this.labelEx69.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEx70
            // 
            this.labelEx70.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "ZsColOfJ", true));
            this.labelEx70.Font = new System.Drawing.Font("SimSun", 8F, System.Drawing.FontStyle.Bold);
            this.labelEx70.Location = new System.Drawing.Point(97, 42);
            this.labelEx70.Name = "labelEx70";
            this.labelEx70.Size = new System.Drawing.Size(83, 21);
            this.labelEx70.TabIndex = 197;
            this.labelEx70.Text = "颜色：";
            this.labelEx70.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEx71
            // 
            this.labelEx71.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "ZsShapeOfJ", true));
            this.labelEx71.Font = new System.Drawing.Font("SimSun", 8F, System.Drawing.FontStyle.Bold);
            this.labelEx71.Location = new System.Drawing.Point(97, 11);
            this.labelEx71.Name = "labelEx71";
            this.labelEx71.Size = new System.Drawing.Size(83, 21);
            this.labelEx71.TabIndex = 201;
            this.labelEx71.Text = "形状：";
            this.labelEx71.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEx72
            // 
            this.labelEx72.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "ZsWorldPriceOfJ", true));
            this.labelEx72.Font = new System.Drawing.Font("SimSun", 8F, System.Drawing.FontStyle.Bold);
            this.labelEx72.Location = new System.Drawing.Point(273, 135);
            this.labelEx72.Name = "labelEx72";
            this.labelEx72.Size = new System.Drawing.Size(83, 21);
            this.labelEx72.TabIndex = 183;
            this.labelEx72.Text = "国际报价：";
            this.labelEx72.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEx73
            // 
            this.labelEx73.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "ZsSymmetricOfJ", true));
            this.labelEx73.Font = new System.Drawing.Font("SimSun", 8F, System.Drawing.FontStyle.Bold);
            this.labelEx73.Location = new System.Drawing.Point(273, 104);
            this.labelEx73.Name = "labelEx73";
            this.labelEx73.Size = new System.Drawing.Size(83, 21);
            this.labelEx73.TabIndex = 187;
            this.labelEx73.Text = "对称：";
            this.labelEx73.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEx74
            // 
            this.labelEx74.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "ZsCutOfJ", true));
            this.labelEx74.Font = new System.Drawing.Font("SimSun", 8F, System.Drawing.FontStyle.Bold);
            this.labelEx74.Location = new System.Drawing.Point(273, 73);
            this.labelEx74.Name = "labelEx74";
            this.labelEx74.Size = new System.Drawing.Size(83, 21);
            this.labelEx74.TabIndex = 193;
            this.labelEx74.Text = "切工：";
            this.labelEx74.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEx75
            // 
            this.labelEx75.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "ZsClarityOfJ", true));
            this.labelEx75.Font = new System.Drawing.Font("SimSun", 8F, System.Drawing.FontStyle.Bold);
            this.labelEx75.Location = new System.Drawing.Point(273, 42);
            this.labelEx75.Name = "labelEx75";
            this.labelEx75.Size = new System.Drawing.Size(83, 21);
            this.labelEx75.TabIndex = 195;
            this.labelEx75.Text = "净度：";
            this.labelEx75.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEx76
            // 
            this.labelEx76.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "ZsWeightOfJ", true));
            this.labelEx76.Font = new System.Drawing.Font("SimSun", 8F, System.Drawing.FontStyle.Bold);
            this.labelEx76.Location = new System.Drawing.Point(273, 11);
            this.labelEx76.Name = "labelEx76";
            this.labelEx76.Size = new System.Drawing.Size(83, 21);
            this.labelEx76.TabIndex = 199;
            this.labelEx76.Text = "重量：";
            this.labelEx76.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // GoodsInfoCtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Caption = "商品资料";
            this.Name = "GoodsInfoCtl";
            this.Size = new System.Drawing.Size(430, 262);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).EndInit();
            this.groupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSource;
        private GARTEDOR.UtilityControls.LabelEx labelEx3;
        private GARTEDOR.UtilityControls.LabelEx labelEx13;
        private GARTEDOR.UtilityControls.LabelEx labelEx14;
        private GARTEDOR.UtilityControls.LabelEx labelEx15;
        private GARTEDOR.UtilityControls.LabelEx labelEx11;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private GARTEDOR.UtilityControls.LabelEx labelEx6;
        private GARTEDOR.UtilityControls.LabelEx labelEx8;
        private GARTEDOR.UtilityControls.LabelEx labelEx2;
        private GARTEDOR.UtilityControls.LabelEx labelEx22;
        private GARTEDOR.UtilityControls.LabelEx labelEx18;
        private GARTEDOR.UtilityControls.LabelEx labelEx4;
        private GARTEDOR.UtilityControls.LabelEx labelEx17;
        private GARTEDOR.UtilityControls.LabelEx labelEx12;
        private GARTEDOR.UtilityControls.LabelEx labelEx5;
        private GARTEDOR.UtilityControls.LabelEx labelEx10;
        private GARTEDOR.UtilityControls.LabelEx labelEx19;
        private GARTEDOR.UtilityControls.LabelEx labelEx9;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private GARTEDOR.UtilityControls.LabelEx labelEx7;
        private GARTEDOR.UtilityControls.LabelEx labelEx16;
        private GARTEDOR.UtilityControls.LabelEx labelEx20;
        private GARTEDOR.UtilityControls.LabelEx labelEx21;
        private GARTEDOR.UtilityControls.LabelEx labelEx23;
        private GARTEDOR.UtilityControls.LabelEx labelEx24;
        private GARTEDOR.UtilityControls.LabelEx labelEx25;
        private GARTEDOR.UtilityControls.LabelEx labelEx26;
        private GARTEDOR.UtilityControls.LabelEx labelEx27;
        private GARTEDOR.UtilityControls.LabelEx labelEx28;
        private GARTEDOR.UtilityControls.LabelEx labelEx29;
        private GARTEDOR.UtilityControls.LabelEx labelEx30;
        private GARTEDOR.UtilityControls.LabelEx labelEx31;
        private GARTEDOR.UtilityControls.LabelEx labelEx32;
        private GARTEDOR.UtilityControls.LabelEx labelEx33;
        private GARTEDOR.UtilityControls.LabelEx labelEx34;
        private GARTEDOR.UtilityControls.LabelEx labelEx35;
        private GARTEDOR.UtilityControls.LabelEx labelEx36;
        private GARTEDOR.UtilityControls.LabelEx labelEx37;
        private GARTEDOR.UtilityControls.LabelEx labelEx38;
        private GARTEDOR.UtilityControls.LabelEx labelEx39;
        private GARTEDOR.UtilityControls.LabelEx labelEx47;
        private GARTEDOR.UtilityControls.LabelEx labelEx40;
        private GARTEDOR.UtilityControls.LabelEx labelEx41;
        private GARTEDOR.UtilityControls.LabelEx labelEx43;
        private GARTEDOR.UtilityControls.LabelEx labelEx44;
        private GARTEDOR.UtilityControls.LabelEx labelEx57;
        private GARTEDOR.UtilityControls.LabelEx labelEx64;
        private GARTEDOR.UtilityControls.LabelEx labelEx45;
        private GARTEDOR.UtilityControls.LabelEx labelEx54;
        private GARTEDOR.UtilityControls.LabelEx labelEx42;
        private GARTEDOR.UtilityControls.LabelEx labelEx50;
        private GARTEDOR.UtilityControls.LabelEx labelEx53;
        private GARTEDOR.UtilityControls.LabelEx labelEx49;
        private GARTEDOR.UtilityControls.LabelEx labelEx48;
        private GARTEDOR.UtilityControls.LabelEx labelEx52;
        private GARTEDOR.UtilityControls.LabelEx labelEx46;
        private GARTEDOR.UtilityControls.LabelEx labelEx51;
        private GARTEDOR.UtilityControls.LabelEx labelEx71;
        private GARTEDOR.UtilityControls.LabelEx labelEx59;
        private GARTEDOR.UtilityControls.LabelEx labelEx76;
        private GARTEDOR.UtilityControls.LabelEx labelEx58;
        private GARTEDOR.UtilityControls.LabelEx labelEx70;
        private GARTEDOR.UtilityControls.LabelEx labelEx56;
        private GARTEDOR.UtilityControls.LabelEx labelEx75;
        private GARTEDOR.UtilityControls.LabelEx labelEx60;
        private GARTEDOR.UtilityControls.LabelEx labelEx69;
        private GARTEDOR.UtilityControls.LabelEx labelEx61;
        private GARTEDOR.UtilityControls.LabelEx labelEx74;
        private GARTEDOR.UtilityControls.LabelEx labelEx62;
        private GARTEDOR.UtilityControls.LabelEx labelEx63;
        private GARTEDOR.UtilityControls.LabelEx labelEx65;
        private GARTEDOR.UtilityControls.LabelEx labelEx73;
        private GARTEDOR.UtilityControls.LabelEx labelEx66;
        private GARTEDOR.UtilityControls.LabelEx labelEx55;
        private GARTEDOR.UtilityControls.LabelEx labelEx67;
        private GARTEDOR.UtilityControls.LabelEx labelEx72;
        private GARTEDOR.UtilityControls.LabelEx labelEx68;
    }
}
