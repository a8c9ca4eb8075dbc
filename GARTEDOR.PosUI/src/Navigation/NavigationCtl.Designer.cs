namespace GARTEDOR.PosUI.Navigation
{
    partial class NavigationCtl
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NavigationCtl));
            this.panel = new System.Windows.Forms.Panel();
            this.lblHotLine = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.moduleButtonCtl17 = new ModuleButtonCtl();
            this.moduleButtonCtl15 = new ModuleButtonCtl();
            this.moduleButtonCtl5 = new ModuleButtonCtl();
            this.moduleButtonCtl20 = new ModuleButtonCtl();
            this.moduleButtonCtl10 = new ModuleButtonCtl();
            this.moduleButtonCtl12 = new ModuleButtonCtl();
            this.moduleButtonCtl4 = new ModuleButtonCtl();
            this.moduleButtonCtl14 = new ModuleButtonCtl();
            this.moduleButtonCtl18 = new ModuleButtonCtl();
            this.moduleButtonCtl19 = new ModuleButtonCtl();
            this.moduleButtonCtl16 = new ModuleButtonCtl();
            this.moduleButtonCtl2 = new ModuleButtonCtl();
            this.moduleButtonCtl1 = new ModuleButtonCtl();
            this.moduleButtonCtl9 = new ModuleButtonCtl();
            this.moduleButtonCtl13 = new ModuleButtonCtl();
            this.moduleButtonCtl7 = new ModuleButtonCtl();
            this.moduleButtonCtl6 = new ModuleButtonCtl();
            this.moduleButtonCtl8 = new ModuleButtonCtl();
            this.moduleButtonCtl3 = new ModuleButtonCtl();
            this.moduleButtonCtl11 = new ModuleButtonCtl();
            this.btClose = new ModuleButtonCtl();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel
            // 
            this.panel.BackColor = System.Drawing.Color.Transparent;
            this.panel.Location = new System.Drawing.Point(8, 374);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(386, 57);
            this.panel.TabIndex = 13;
            // 
            // lblHotLine
            // 
            this.lblHotLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblHotLine.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblHotLine.Appearance.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblHotLine.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblHotLine.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblHotLine.Location = new System.Drawing.Point(8, 560);
            this.lblHotLine.Name = "lblHotLine";
            this.lblHotLine.Size = new System.Drawing.Size(341, 19);
            this.lblHotLine.TabIndex = 14;
            this.lblHotLine.Text = "服务热线：400-000-0000 aaa";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.Controls.Add(this.moduleButtonCtl17, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.moduleButtonCtl15, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.moduleButtonCtl5, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.moduleButtonCtl20, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.moduleButtonCtl10, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.moduleButtonCtl12, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.moduleButtonCtl4, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.moduleButtonCtl14, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.moduleButtonCtl18, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.moduleButtonCtl19, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.moduleButtonCtl16, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.moduleButtonCtl2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.moduleButtonCtl1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.moduleButtonCtl9, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.moduleButtonCtl13, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.moduleButtonCtl7, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.moduleButtonCtl6, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.moduleButtonCtl8, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.moduleButtonCtl3, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.moduleButtonCtl11, 3, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(11, 15);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(609, 416);
            this.tableLayoutPanel1.TabIndex = 15;
            // 
            // moduleButtonCtl17
            // 
            this.moduleButtonCtl17.Caption = "日结管理";
            this.moduleButtonCtl17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.moduleButtonCtl17.HasPrivilege = true;
            this.moduleButtonCtl17.LableForeColor = System.Drawing.SystemColors.ControlText;
            this.moduleButtonCtl17.Location = new System.Drawing.Point(487, 315);
            this.moduleButtonCtl17.ModuleName = "零售管理.日结管理";
            this.moduleButtonCtl17.Name = "moduleButtonCtl17";
            this.moduleButtonCtl17.PosModule = PosModuleEnu.NULL;
            this.moduleButtonCtl17.Size = new System.Drawing.Size(117, 80);
            this.moduleButtonCtl17.TabIndex = 18;
            // 
            // moduleButtonCtl15
            // 
            this.moduleButtonCtl15.Caption = "系统帮助";
            this.moduleButtonCtl15.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.moduleButtonCtl15.HasPrivilege = true;
            this.moduleButtonCtl15.Image = ((System.Drawing.Image)(resources.GetObject("moduleButtonCtl15.Image")));
            this.moduleButtonCtl15.LableForeColor = System.Drawing.SystemColors.WindowFrame;
            this.moduleButtonCtl15.Location = new System.Drawing.Point(487, 3);
            this.moduleButtonCtl15.ModuleName = "系统帮助";
            this.moduleButtonCtl15.Name = "moduleButtonCtl15";
            this.moduleButtonCtl15.PosModule = PosModuleEnu.NULL;
            this.moduleButtonCtl15.Size = new System.Drawing.Size(117, 80);
            this.moduleButtonCtl15.TabIndex = 19;
            this.moduleButtonCtl15.ButtonClick += new ModuleButtonCtl.ModuleButtonClickHandler(this.moduleButtonCtl15_ButtonClick);
            // 
            // moduleButtonCtl5
            // 
            this.moduleButtonCtl5.Caption = "修改密码";
            this.moduleButtonCtl5.ForeColor = System.Drawing.Color.Black;
            this.moduleButtonCtl5.HasPrivilege = true;
            this.moduleButtonCtl5.LableForeColor = System.Drawing.Color.Black;
            this.moduleButtonCtl5.Location = new System.Drawing.Point(366, 315);
            this.moduleButtonCtl5.ModuleName = "销售管理.修改密码";
            this.moduleButtonCtl5.Name = "moduleButtonCtl5";
            this.moduleButtonCtl5.PosModule = PosModuleEnu.NULL;
            this.moduleButtonCtl5.Size = new System.Drawing.Size(115, 80);
            this.moduleButtonCtl5.TabIndex = 5;
            // 
            // moduleButtonCtl20
            // 
            this.moduleButtonCtl20.Caption = "零售收银统计";
            this.moduleButtonCtl20.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.moduleButtonCtl20.HasPrivilege = true;
            this.moduleButtonCtl20.LableForeColor = System.Drawing.SystemColors.WindowFrame;
            this.moduleButtonCtl20.Location = new System.Drawing.Point(245, 315);
            this.moduleButtonCtl20.ModuleName = "零售管理.零售收银统计";
            this.moduleButtonCtl20.Name = "moduleButtonCtl20";
            this.moduleButtonCtl20.PosModule = PosModuleEnu.NULL;
            this.moduleButtonCtl20.Size = new System.Drawing.Size(115, 80);
            this.moduleButtonCtl20.TabIndex = 14;
            // 
            // moduleButtonCtl10
            // 
            this.moduleButtonCtl10.Caption = "智能补货";
            this.moduleButtonCtl10.ForeColor = System.Drawing.Color.Black;
            this.moduleButtonCtl10.HasPrivilege = true;
            this.moduleButtonCtl10.LableForeColor = System.Drawing.Color.Black;
            this.moduleButtonCtl10.Location = new System.Drawing.Point(366, 107);
            this.moduleButtonCtl10.ModuleName = "采购管理.智能补货";
            this.moduleButtonCtl10.Name = "moduleButtonCtl10";
            this.moduleButtonCtl10.PosModule = PosModuleEnu.智能补货;
            this.moduleButtonCtl10.Size = new System.Drawing.Size(115, 80);
            this.moduleButtonCtl10.TabIndex = 15;
            // 
            // moduleButtonCtl12
            // 
            this.moduleButtonCtl12.Caption = "零售业务统计";
            this.moduleButtonCtl12.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.moduleButtonCtl12.HasPrivilege = true;
            this.moduleButtonCtl12.LableForeColor = System.Drawing.SystemColors.WindowFrame;
            this.moduleButtonCtl12.Location = new System.Drawing.Point(124, 315);
            this.moduleButtonCtl12.ModuleName = "零售管理.零售业务统计";
            this.moduleButtonCtl12.Name = "moduleButtonCtl12";
            this.moduleButtonCtl12.PosModule = PosModuleEnu.NULL;
            this.moduleButtonCtl12.Size = new System.Drawing.Size(112, 80);
            this.moduleButtonCtl12.TabIndex = 14;
            // 
            // moduleButtonCtl4
            // 
            this.moduleButtonCtl4.Caption = "零售日报表";
            this.moduleButtonCtl4.ForeColor = System.Drawing.Color.Black;
            this.moduleButtonCtl4.HasPrivilege = true;
            this.moduleButtonCtl4.LableForeColor = System.Drawing.Color.Black;
            this.moduleButtonCtl4.Location = new System.Drawing.Point(3, 315);
            this.moduleButtonCtl4.ModuleName = "销售报表";
            this.moduleButtonCtl4.Name = "moduleButtonCtl4";
            this.moduleButtonCtl4.PosModule = PosModuleEnu.销售报表;
            this.moduleButtonCtl4.Size = new System.Drawing.Size(115, 80);
            this.moduleButtonCtl4.TabIndex = 4;
            // 
            // moduleButtonCtl14
            // 
            this.moduleButtonCtl14.Caption = "VIP资料";
            this.moduleButtonCtl14.ForeColor = System.Drawing.Color.Black;
            this.moduleButtonCtl14.HasPrivilege = true;
            this.moduleButtonCtl14.LableForeColor = System.Drawing.Color.Black;
            this.moduleButtonCtl14.Location = new System.Drawing.Point(366, 211);
            this.moduleButtonCtl14.ModuleName = "VIP管理.VIP客户资料";
            this.moduleButtonCtl14.Name = "moduleButtonCtl14";
            this.moduleButtonCtl14.PosModule = PosModuleEnu.NULL;
            this.moduleButtonCtl14.Size = new System.Drawing.Size(115, 80);
            this.moduleButtonCtl14.TabIndex = 15;
            // 
            // moduleButtonCtl18
            // 
            this.moduleButtonCtl18.Caption = "VIP回访";
            this.moduleButtonCtl18.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.moduleButtonCtl18.HasPrivilege = true;
            this.moduleButtonCtl18.LableForeColor = System.Drawing.SystemColors.WindowFrame;
            this.moduleButtonCtl18.Location = new System.Drawing.Point(487, 211);
            this.moduleButtonCtl18.ModuleName = "VIP管理.客户回访.回访活动";
            this.moduleButtonCtl18.Name = "moduleButtonCtl18";
            this.moduleButtonCtl18.PosModule = PosModuleEnu.VIP回访;
            this.moduleButtonCtl18.Size = new System.Drawing.Size(117, 80);
            this.moduleButtonCtl18.TabIndex = 14;
            // 
            // moduleButtonCtl19
            // 
            this.moduleButtonCtl19.Caption = "仓库盘点";
            this.moduleButtonCtl19.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.moduleButtonCtl19.HasPrivilege = true;
            this.moduleButtonCtl19.LableForeColor = System.Drawing.SystemColors.WindowFrame;
            this.moduleButtonCtl19.Location = new System.Drawing.Point(487, 107);
            this.moduleButtonCtl19.ModuleName = "库存管理.仓库盘点";
            this.moduleButtonCtl19.Name = "moduleButtonCtl19";
            this.moduleButtonCtl19.PosModule = PosModuleEnu.NULL;
            this.moduleButtonCtl19.Size = new System.Drawing.Size(117, 80);
            this.moduleButtonCtl19.TabIndex = 14;
            // 
            // moduleButtonCtl16
            // 
            this.moduleButtonCtl16.Caption = "申请调货";
            this.moduleButtonCtl16.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.moduleButtonCtl16.HasPrivilege = true;
            this.moduleButtonCtl16.LableForeColor = System.Drawing.SystemColors.WindowFrame;
            this.moduleButtonCtl16.Location = new System.Drawing.Point(245, 107);
            this.moduleButtonCtl16.ModuleName = "零售管理.店铺申请调货单";
            this.moduleButtonCtl16.Name = "moduleButtonCtl16";
            this.moduleButtonCtl16.PosModule = PosModuleEnu.申请调货;
            this.moduleButtonCtl16.Size = new System.Drawing.Size(115, 80);
            this.moduleButtonCtl16.TabIndex = 17;
            // 
            // moduleButtonCtl2
            // 
            this.moduleButtonCtl2.Caption = "零售收银";
            this.moduleButtonCtl2.ForeColor = System.Drawing.Color.Black;
            this.moduleButtonCtl2.HasPrivilege = true;
            this.moduleButtonCtl2.LableForeColor = System.Drawing.Color.Black;
            this.moduleButtonCtl2.Location = new System.Drawing.Point(3, 3);
            this.moduleButtonCtl2.ModuleName = "零售收银";
            this.moduleButtonCtl2.Name = "moduleButtonCtl2";
            this.moduleButtonCtl2.PosModule = PosModuleEnu.零售收银;
            this.moduleButtonCtl2.Size = new System.Drawing.Size(115, 80);
            this.moduleButtonCtl2.TabIndex = 1;
            // 
            // moduleButtonCtl1
            // 
            this.moduleButtonCtl1.Caption = "前台当班";
            this.moduleButtonCtl1.ForeColor = System.Drawing.Color.Black;
            this.moduleButtonCtl1.HasPrivilege = true;
            this.moduleButtonCtl1.LableForeColor = System.Drawing.Color.Black;
            this.moduleButtonCtl1.Location = new System.Drawing.Point(124, 3);
            this.moduleButtonCtl1.ModuleName = "前台当班";
            this.moduleButtonCtl1.Name = "moduleButtonCtl1";
            this.moduleButtonCtl1.PosModule = PosModuleEnu.前台当班;
            this.moduleButtonCtl1.Size = new System.Drawing.Size(112, 80);
            this.moduleButtonCtl1.TabIndex = 2;
            // 
            // moduleButtonCtl9
            // 
            this.moduleButtonCtl9.Caption = "未完成单据";
            this.moduleButtonCtl9.ForeColor = System.Drawing.Color.Black;
            this.moduleButtonCtl9.HasPrivilege = true;
            this.moduleButtonCtl9.LableForeColor = System.Drawing.Color.Black;
            this.moduleButtonCtl9.Location = new System.Drawing.Point(124, 211);
            this.moduleButtonCtl9.ModuleName = "未完成单据";
            this.moduleButtonCtl9.Name = "moduleButtonCtl9";
            this.moduleButtonCtl9.PosModule = PosModuleEnu.查看未完成单据;
            this.moduleButtonCtl9.Size = new System.Drawing.Size(112, 80);
            this.moduleButtonCtl9.TabIndex = 11;
            // 
            // moduleButtonCtl13
            // 
            this.moduleButtonCtl13.Caption = "零售设置";
            this.moduleButtonCtl13.ForeColor = System.Drawing.Color.Black;
            this.moduleButtonCtl13.HasPrivilege = true;
            this.moduleButtonCtl13.LableForeColor = System.Drawing.Color.Black;
            this.moduleButtonCtl13.Location = new System.Drawing.Point(245, 211);
            this.moduleButtonCtl13.ModuleName = "零售设置";
            this.moduleButtonCtl13.Name = "moduleButtonCtl13";
            this.moduleButtonCtl13.PosModule = PosModuleEnu.零售设置;
            this.moduleButtonCtl13.Size = new System.Drawing.Size(115, 80);
            this.moduleButtonCtl13.TabIndex = 9;
            // 
            // moduleButtonCtl7
            // 
            this.moduleButtonCtl7.Caption = "调入单";
            this.moduleButtonCtl7.ForeColor = System.Drawing.Color.Black;
            this.moduleButtonCtl7.HasPrivilege = true;
            this.moduleButtonCtl7.LableForeColor = System.Drawing.Color.Black;
            this.moduleButtonCtl7.Location = new System.Drawing.Point(3, 107);
            this.moduleButtonCtl7.ModuleName = "库存管理.调入单";
            this.moduleButtonCtl7.Name = "moduleButtonCtl7";
            this.moduleButtonCtl7.PosModule = PosModuleEnu.调入单;
            this.moduleButtonCtl7.Size = new System.Drawing.Size(115, 80);
            this.moduleButtonCtl7.TabIndex = 7;
            // 
            // moduleButtonCtl6
            // 
            this.moduleButtonCtl6.Caption = "零售单管理";
            this.moduleButtonCtl6.ForeColor = System.Drawing.Color.Black;
            this.moduleButtonCtl6.HasPrivilege = true;
            this.moduleButtonCtl6.LableForeColor = System.Drawing.Color.Black;
            this.moduleButtonCtl6.Location = new System.Drawing.Point(3, 211);
            this.moduleButtonCtl6.ModuleName = "零售销售单管理";
            this.moduleButtonCtl6.Name = "moduleButtonCtl6";
            this.moduleButtonCtl6.PosModule = PosModuleEnu.零售销售单管理;
            this.moduleButtonCtl6.Size = new System.Drawing.Size(115, 80);
            this.moduleButtonCtl6.TabIndex = 6;
            // 
            // moduleButtonCtl8
            // 
            this.moduleButtonCtl8.Caption = "调出单";
            this.moduleButtonCtl8.ForeColor = System.Drawing.Color.Black;
            this.moduleButtonCtl8.HasPrivilege = true;
            this.moduleButtonCtl8.LableForeColor = System.Drawing.Color.Black;
            this.moduleButtonCtl8.Location = new System.Drawing.Point(124, 107);
            this.moduleButtonCtl8.ModuleName = "销售管理.发货单";
            this.moduleButtonCtl8.Name = "moduleButtonCtl8";
            this.moduleButtonCtl8.PosModule = PosModuleEnu.调出单;
            this.moduleButtonCtl8.Size = new System.Drawing.Size(112, 80);
            this.moduleButtonCtl8.TabIndex = 8;
            // 
            // moduleButtonCtl3
            // 
            this.moduleButtonCtl3.Caption = "前台交班";
            this.moduleButtonCtl3.ForeColor = System.Drawing.Color.Black;
            this.moduleButtonCtl3.HasPrivilege = true;
            this.moduleButtonCtl3.LableForeColor = System.Drawing.Color.Black;
            this.moduleButtonCtl3.Location = new System.Drawing.Point(245, 3);
            this.moduleButtonCtl3.ModuleName = "前台交班";
            this.moduleButtonCtl3.Name = "moduleButtonCtl3";
            this.moduleButtonCtl3.PosModule = PosModuleEnu.前台交班;
            this.moduleButtonCtl3.Size = new System.Drawing.Size(115, 80);
            this.moduleButtonCtl3.TabIndex = 3;
            // 
            // moduleButtonCtl11
            // 
            this.moduleButtonCtl11.Caption = "库存查询";
            this.moduleButtonCtl11.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.moduleButtonCtl11.HasPrivilege = true;
            this.moduleButtonCtl11.LableForeColor = System.Drawing.SystemColors.WindowFrame;
            this.moduleButtonCtl11.Location = new System.Drawing.Point(366, 3);
            this.moduleButtonCtl11.ModuleName = "销售管理.库存查询";
            this.moduleButtonCtl11.Name = "moduleButtonCtl11";
            this.moduleButtonCtl11.PosModule = PosModuleEnu.NULL;
            this.moduleButtonCtl11.Size = new System.Drawing.Size(115, 80);
            this.moduleButtonCtl11.TabIndex = 13;
            // 
            // btClose
            // 
            this.btClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btClose.Caption = "退出";
            this.btClose.ForeColor = System.Drawing.Color.Black;
            this.btClose.HasPrivilege = true;
            this.btClose.Image = Properties.Resources.退出;
            this.btClose.LableForeColor = System.Drawing.Color.Black;
            this.btClose.Location = new System.Drawing.Point(490, 499);
            this.btClose.ModuleName = null;
            this.btClose.Name = "btClose";
            this.btClose.PosModule = PosModuleEnu.零售收银;
            this.btClose.Size = new System.Drawing.Size(120, 80);
            this.btClose.TabIndex = 10;
            // 
            // NavigationCtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.lblHotLine);
            this.Controls.Add(this.btClose);
            this.Controls.Add(this.panel);
            this.Name = "NavigationCtl";
            this.Size = new System.Drawing.Size(638, 588);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private ModuleButtonCtl moduleButtonCtl2;
        private ModuleButtonCtl moduleButtonCtl1;
        private ModuleButtonCtl moduleButtonCtl3;
        private ModuleButtonCtl moduleButtonCtl4;
        private ModuleButtonCtl moduleButtonCtl5;
        private ModuleButtonCtl moduleButtonCtl6;
        private ModuleButtonCtl moduleButtonCtl7;
        private ModuleButtonCtl moduleButtonCtl8;
        private ModuleButtonCtl moduleButtonCtl13;
        private ModuleButtonCtl btClose;
        private ModuleButtonCtl moduleButtonCtl9;
        private System.Windows.Forms.Panel panel;
        private ModuleButtonCtl moduleButtonCtl11;
        private ModuleButtonCtl moduleButtonCtl12;
        private ModuleButtonCtl moduleButtonCtl14;
        private ModuleButtonCtl moduleButtonCtl16;
        private ModuleButtonCtl moduleButtonCtl17;
        private ModuleButtonCtl moduleButtonCtl10;
        private DevExpress.XtraEditors.LabelControl lblHotLine;
        private ModuleButtonCtl moduleButtonCtl18;
        private ModuleButtonCtl moduleButtonCtl20;
        private ModuleButtonCtl moduleButtonCtl19;
        private ModuleButtonCtl moduleButtonCtl15;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    }
}
