/*
 * Shows the product's about box. OnLoad replaces the designer's placeholder texts with values from
 * OEMInfo, OEMHelper and the global version, and the link labels open their own text through
 * Process.Start. The minimum and maximum sizes are equal, so the form cannot be resized.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.MainUI.SYS.About
{
    [ModuleInfo(ModuleName = "系统管理.关于", IsShowInMenu = false, IsPop = true)]
    public class AboutInfoForm : BaseForm
    {
        private LinkLabel lblHomePage;
        private LinkLabel lblProductHomePage;
        private Label lblVersion;
        private Label lblCopyright;
        private Label lblAddress;
        private Label lblTel;
        private Label lblFax;
        private GARTEDOR.UtilityControls.ApplicationCaption applicationCaption2;
        private LinkLabel lblHelp;
        private System.ComponentModel.IContainer components = null;

        public AboutInfoForm()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            this.Text = "关于" + GARTEDOR.OEM.OEMInfo.ProductName;
            this.applicationCaption2.Caption = "关于" + GARTEDOR.OEM.OEMInfo.ProductName;
            
            // Going through the VersionInfo setter formats the version line with the product name.
            this.VersionInfo = Global.VersionInfo.VersionId;
            this.lblHomePage.Text = OEMHelper.HomePage;
            this.lblProductHomePage.Text = OEMHelper.ProductHomePage;

            this.lblCopyright.Text = GARTEDOR.OEM.OEMInfo.CopyRight;
            this.lblAddress.Text = "联系地址：" + GARTEDOR.OEM.OEMInfo.Address;
            this.lblTel.Text = "服务热线：" + GARTEDOR.OEM.OEMInfo.Tel;
            this.lblFax.Text = "传真：" + GARTEDOR.OEM.OEMInfo.FAX;

            this.lblHelp.Text = OEMHelper.HelpUrl;
        }

        /// <summary>
        /// The getter rebuilds the text from the current global version and ignores what the setter
        /// wrote; the setter only updates lblVersion.
        /// </summary>
        public string VersionInfo
        {
            get
            {
                return GARTEDOR.OEM.OEMInfo.ProductName + " 目前的版本是：(" + Global.VersionInfo.VersionId + ")";
            }
            set
            {
                lblVersion.Text = GARTEDOR.OEM.OEMInfo.ProductName + " 目前的版本是：(" + value + ")";
            }
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string str = this.lblHomePage.Text.ToString();
            // The label text goes to Process.Start as is; by then OnLoad has replaced the designer
            // text with OEMHelper.HomePage.
            Process.Start(str);
            this.lblHomePage.LinkVisited = true;
        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Both lblProductHomePage and lblHelp use this handler, so the clicked label comes
            // from sender, with lblProductHomePage as the fallback when sender is not a LinkLabel.
            LinkLabel link = sender as LinkLabel ?? this.lblProductHomePage;
            string str = link.Text.ToString();
            Process.Start(str);
            link.LinkVisited = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label1;
            this.lblCopyright = new System.Windows.Forms.Label();
            this.lblAddress = new System.Windows.Forms.Label();
            this.lblTel = new System.Windows.Forms.Label();
            this.lblFax = new System.Windows.Forms.Label();
            this.lblHomePage = new System.Windows.Forms.LinkLabel();
            this.lblProductHomePage = new System.Windows.Forms.LinkLabel();
            this.lblVersion = new System.Windows.Forms.Label();
            this.applicationCaption2 = new GARTEDOR.UtilityControls.ApplicationCaption();
            this.lblHelp = new System.Windows.Forms.LinkLabel();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.applicationCaption2)).BeginInit();
            this.SuspendLayout();
            // 
            // label3
            // 
            label3.Location = new System.Drawing.Point(12, 151);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(68, 21);
            label3.TabIndex = 6;
            label3.Text = "公司网址：";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            label4.Location = new System.Drawing.Point(12, 172);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(68, 21);
            label4.TabIndex = 8;
            label4.Text = "系统主页：";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCopyright
            // 
            this.lblCopyright.Location = new System.Drawing.Point(12, 88);
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Size = new System.Drawing.Size(375, 21);
            this.lblCopyright.TabIndex = 2;
            this.lblCopyright.Text = "版权所有： 2003-2010 示例软件有限公司 保留所有权利。";
            this.lblCopyright.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAddress
            // 
            this.lblAddress.Location = new System.Drawing.Point(12, 109);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(353, 21);
            this.lblAddress.TabIndex = 3;
            this.lblAddress.Text = "联系地址： 示例市示例区示例路1号。";
            this.lblAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTel
            // 
            this.lblTel.Location = new System.Drawing.Point(12, 130);
            this.lblTel.Name = "lblTel";
            this.lblTel.Size = new System.Drawing.Size(172, 21);
            this.lblTel.TabIndex = 4;
            this.lblTel.Text = "联系电话： 400-000-0000";
            this.lblTel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFax
            // 
            this.lblFax.Location = new System.Drawing.Point(215, 130);
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new System.Drawing.Size(172, 21);
            this.lblFax.TabIndex = 5;
            this.lblFax.Text = "传真：000-00000000";
            this.lblFax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblHomePage
            // 
            this.lblHomePage.AutoSize = true;
            this.lblHomePage.LinkVisited = true;
            this.lblHomePage.Location = new System.Drawing.Point(77, 153);
            this.lblHomePage.Name = "lblHomePage";
            this.lblHomePage.Size = new System.Drawing.Size(114, 14);
            this.lblHomePage.TabIndex = 7;
            this.lblHomePage.TabStop = true;
            this.lblHomePage.Text = "www.shopsoft.example";
            this.lblHomePage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // lblProductHomePage
            // 
            this.lblProductHomePage.AutoSize = true;
            this.lblProductHomePage.LinkVisited = true;
            this.lblProductHomePage.Location = new System.Drawing.Point(77, 175);
            this.lblProductHomePage.Name = "lblProductHomePage";
            this.lblProductHomePage.Size = new System.Drawing.Size(201, 14);
            this.lblProductHomePage.TabIndex = 9;
            this.lblProductHomePage.TabStop = true;
            this.lblProductHomePage.Text = "http://www.shopsoft.example/eshang/";
            this.lblProductHomePage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // lblVersion
            // 
            this.lblVersion.Location = new System.Drawing.Point(12, 228);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(487, 21);
            this.lblVersion.TabIndex = 10;
            this.lblVersion.Text = "目前的版本是：";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // applicationCaption2
            // 
            this.applicationCaption2.Caption = "关于服装连锁管理系统";
            this.applicationCaption2.Dock = System.Windows.Forms.DockStyle.Top;
            this.applicationCaption2.Location = new System.Drawing.Point(0, 0);
            this.applicationCaption2.Name = "applicationCaption2";
            this.applicationCaption2.Size = new System.Drawing.Size(499, 74);
            this.applicationCaption2.TabIndex = 11;
            // 
            // label1
            // 
            label1.Location = new System.Drawing.Point(12, 196);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(68, 21);
            label1.TabIndex = 8;
            label1.Text = "系统帮助：";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblHelp
            // 
            this.lblHelp.AutoSize = true;
            this.lblHelp.LinkVisited = true;
            this.lblHelp.Location = new System.Drawing.Point(77, 199);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Size = new System.Drawing.Size(224, 14);
            this.lblHelp.TabIndex = 9;
            this.lblHelp.TabStop = true;
            this.lblHelp.Text = "http://www.shopsoft.example/eshang/help";
            this.lblHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // AboutInfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(499, 248);
            this.Controls.Add(this.applicationCaption2);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblHelp);
            this.Controls.Add(label1);
            this.Controls.Add(this.lblProductHomePage);
            this.Controls.Add(label4);
            this.Controls.Add(this.lblHomePage);
            this.Controls.Add(label3);
            this.Controls.Add(this.lblFax);
            this.Controls.Add(this.lblTel);
            this.Controls.Add(this.lblAddress);
            this.Controls.Add(this.lblCopyright);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MaximumSize = new System.Drawing.Size(515, 284);
            this.MinimumSize = new System.Drawing.Size(515, 284);
            this.Name = "AboutInfoForm";
            this.Text = "关于";
            ((System.ComponentModel.ISupportInitialize)(this.applicationCaption2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
