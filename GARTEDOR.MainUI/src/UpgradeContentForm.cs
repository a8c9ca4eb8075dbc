/*
 * Shows recent system upgrade notes in a pop-up form listed under the system-management menu. The
 * constructor builds the controls and then fetches upgrade records through UpgradeContentProxy,
 * newest first by create_time. It writes each record as a version line, a short-date line and its
 * content, and puts the whole text into the memo. Any failure is reported through
 * CommonTools.ShowError.
 */
using System;
using System.Text;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.UtilityTools;
using GARTEDOR.MOD;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.UtilityControls;

namespace GARTEDOR.MainUI
{
    /// <summary>
    /// 系统升级内容显示页面
    /// </summary>
    [ModuleInfo(ModuleName = "系统管理.升级内容", IsShowInMenu = true, IsPop = true, Sequence = 102.0, IsNecessary = false)]
    public class UpgradeContentForm : BaseForm
    {
        private ApplicationCaption applicationCaption1;
        private MemoEditEx memoEditEx1;
        private System.ComponentModel.IContainer components = null;

        public UpgradeContentForm()
        {
            InitializeComponent();
            // This call must follow InitializeComponent because it writes into memoEditEx1.
            GetUpgradeContent();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpgradeContentForm));
            this.applicationCaption1 = new GARTEDOR.UtilityControls.ApplicationCaption();
            this.memoEditEx1 = new GARTEDOR.UtilityControls.MemoEditEx();
            ((System.ComponentModel.ISupportInitialize)(this.applicationCaption1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditEx1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ImageList16
            // 
            this.ImageList16.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList16.ImageStream")));
            this.ImageList16.Images.SetKeyName(0, "(07,42).png");
            this.ImageList16.Images.SetKeyName(1, "(08,33).png");
            this.ImageList16.Images.SetKeyName(2, "(10,35).png");
            this.ImageList16.Images.SetKeyName(3, "(11,18).png");
            this.ImageList16.Images.SetKeyName(4, "(13,03).png");
            this.ImageList16.Images.SetKeyName(5, "(14,37).png");
            this.ImageList16.Images.SetKeyName(6, "(14,45).png");
            this.ImageList16.Images.SetKeyName(7, "(16,43).png");
            this.ImageList16.Images.SetKeyName(8, "(21,47).png");
            this.ImageList16.Images.SetKeyName(9, "(25,28).png");
            this.ImageList16.Images.SetKeyName(10, "(32,02).png");
            this.ImageList16.Images.SetKeyName(11, "(32,13).png");
            this.ImageList16.Images.SetKeyName(12, "(38,05).png");
            this.ImageList16.Images.SetKeyName(13, "(42,46).png");
            this.ImageList16.Images.SetKeyName(14, "(47,06).png");
            this.ImageList16.Images.SetKeyName(15, "mail.png");
            this.ImageList16.Images.SetKeyName(16, "Name.png");
            // 
            // applicationCaption1
            // 
            this.applicationCaption1.Caption = "系统最近升级的内容";
            this.applicationCaption1.Dock = System.Windows.Forms.DockStyle.Top;
            this.applicationCaption1.Location = new System.Drawing.Point(0, 0);
            this.applicationCaption1.Name = "applicationCaption1";
            this.applicationCaption1.Size = new System.Drawing.Size(578, 60);
            this.applicationCaption1.TabIndex = 1;
            // 
            // memoEditEx1
            // 
            this.memoEditEx1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.memoEditEx1.EnterMoveNextControl = true;
            this.memoEditEx1.Location = new System.Drawing.Point(4, 64);
            this.memoEditEx1.Name = "memoEditEx1";
            this.memoEditEx1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.memoEditEx1.Properties.Appearance.Options.UseBackColor = true;
            this.memoEditEx1.ReadOnly = false;
            this.memoEditEx1.Size = new System.Drawing.Size(569, 324);
            this.memoEditEx1.TabIndex = 10;
            // 
            // UpgradeContentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(578, 393);
            this.Controls.Add(this.memoEditEx1);
            this.Controls.Add(this.applicationCaption1);
            this.Name = "UpgradeContentForm";
            this.Text = "系统最近升级的内容";
            ((System.ComponentModel.ISupportInitialize)(this.applicationCaption1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditEx1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private void GetUpgradeContent()
        {
            try
            {
                UpgradeContentList upgradeContentList = UpgradeContentProxy.Select("", "create_time desc", 0, 20);
                // With no records the memo is left blank and stays editable, as the designer set
                // it.
                if (upgradeContentList == null || upgradeContentList.Count == 0)
                {
                    memoEditEx1.Text = "";
                    return;
                }

                StringBuilder sb = new StringBuilder();
                sb.Append("以下是最近20次系统升级的内容");
                sb.Append("\r\n");
                sb.Append("\r\n");
                foreach (UpgradeContent content in upgradeContentList)
                {
                    sb.Append("版本编号：" + content.VersionText);
                    sb.Append("\r\n");
                    // ToShortDateString formats the date in the current culture's short pattern.
                    sb.Append("发布时间：" + content.CreateTime.ToShortDateString());
                    sb.Append("\r\n");
                    sb.Append(content.Content);
                    sb.Append("\r\n");
                    sb.Append("\r\n");
                    sb.Append("\r\n");
                }
                string temp = sb.ToString();
                // Breaks the line after every Chinese full stop, so a content of two sentences
                // ending in 。 shows them on separate lines.
                temp = temp.Replace("。", "。\r\n");
                memoEditEx1.Text = temp;
                // The memo becomes read-only only after a successful fill.
                memoEditEx1.ReadOnly = true;
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
            }
        }

    }
}
