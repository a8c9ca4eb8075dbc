/*
 * Shows a bill total, lets the cashier type a manual amount to knock off, and shows the amount
 * actually paid. HandScrape is the entry point. It builds the form with the total and a starting
 * change and shows it modally. It returns the edited change through ref when OK is pressed. Each
 * edit in the discount box is parsed into the public change field, and BindData then redraws all
 * three boxes. OK checks the range and the cashier's privilege before closing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GARTEDOR.UtilityTools;
using GARTEDOR.CommonData;

namespace GARTEDOR.PosUI.Cash
{
	/// <summary>
	/// 抹零界面
	/// </summary>
    public class ScrapeZeroHandForm : GARTEDOR.BaseUI.BaseForm
    {
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        /// <summary>
        /// txtTotal and txtFactAmount are read-only, so txtScrape is the only input, and its
        /// numeric mask limits it to amounts like "#,###.00".
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtTotal;
        private DevExpress.XtraEditors.TextEdit txtScrape;
        private DevExpress.XtraEditors.TextEdit txtFactAmount;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private GARTEDOR.UtilityControls.ApplicationCaption applicationCaption1;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout with three label and box rows for the total, the manual knock-off and
        /// the paid amount, plus OK and cancel buttons and a caption docked at the top.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScrapeZeroHandForm));
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.txtTotal = new DevExpress.XtraEditors.TextEdit();
            this.txtScrape = new DevExpress.XtraEditors.TextEdit();
            this.txtFactAmount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.applicationCaption1 = new GARTEDOR.UtilityControls.ApplicationCaption();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtScrape.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFactAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationCaption1)).BeginInit();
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
            // btnOK
            // 
            this.btnOK.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnOK.Appearance.Options.UseFont = true;
            this.btnOK.Location = new System.Drawing.Point(152, 218);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 28);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnOK.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnOK_KeyDown);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.simpleButton2.Appearance.Options.UseFont = true;
            this.simpleButton2.Location = new System.Drawing.Point(233, 218);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(75, 28);
            this.simpleButton2.TabIndex = 1;
            this.simpleButton2.Text = "取消";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // txtTotal
            // 
            this.txtTotal.Location = new System.Drawing.Point(141, 90);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtTotal.Properties.Appearance.Options.UseFont = true;
            this.txtTotal.Properties.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(167, 26);
            this.txtTotal.TabIndex = 2;
            // 
            // txtScrape
            // 
            this.txtScrape.Location = new System.Drawing.Point(141, 130);
            this.txtScrape.Name = "txtScrape";
            this.txtScrape.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtScrape.Properties.Appearance.Options.UseFont = true;
            this.txtScrape.Properties.Mask.EditMask = "#,###.00";
            this.txtScrape.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtScrape.Size = new System.Drawing.Size(167, 26);
            this.txtScrape.TabIndex = 2;
            this.txtScrape.TextChanged += new System.EventHandler(this.txtScrape_TextChanged);
            this.txtScrape.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtScrape_KeyDown);
            // 
            // txtFactAmount
            // 
            this.txtFactAmount.Location = new System.Drawing.Point(141, 169);
            this.txtFactAmount.Name = "txtFactAmount";
            this.txtFactAmount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtFactAmount.Properties.Appearance.Options.UseFont = true;
            this.txtFactAmount.Properties.ReadOnly = true;
            this.txtFactAmount.Size = new System.Drawing.Size(167, 26);
            this.txtFactAmount.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl1.Location = new System.Drawing.Point(55, 93);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(80, 19);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "应收金额：";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl2.Location = new System.Drawing.Point(55, 133);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(80, 19);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "手工抹零：";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl3.Location = new System.Drawing.Point(55, 172);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(80, 19);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "实收金额：";
            // 
            // applicationCaption1
            // 
            this.applicationCaption1.Caption = "手工抹零";
            this.applicationCaption1.Dock = System.Windows.Forms.DockStyle.Top;
            this.applicationCaption1.Location = new System.Drawing.Point(0, 0);
            this.applicationCaption1.Name = "applicationCaption1";
            this.applicationCaption1.Size = new System.Drawing.Size(345, 70);
            this.applicationCaption1.TabIndex = 4;
            // 
            // ScrapeZeroHandForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(345, 279);
            this.Controls.Add(this.applicationCaption1);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtFactAmount);
            this.Controls.Add(this.txtScrape);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.btnOK);
            this.Name = "ScrapeZeroHandForm";
            this.Text = "手工抹零";
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtScrape.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFactAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationCaption1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// InitializeComponent must run before BindData, because BindData writes into the controls
        /// it creates. The fields are set first so the first display shows the passed values.
        /// </summary>
        public ScrapeZeroHandForm(double total, double change)
		{
			InitializeComponent();
			billAmount = total;
			this.change = change;
			BindData();
		}


        /// <summary>
        /// 手工抹零
        /// </summary>
        /// <param name="total"></param>
        /// <param name="change"></param>
        /// <returns></returns>
        public static bool HandScrape(double total, ref double change)
        {
            using (ScrapeZeroHandForm f = new ScrapeZeroHandForm(total, change))
            {
                // Change is written back through ref only when the cashier confirms; on cancel or
                // close the caller's value stays as it was.
                if (f.ShowDialog() == DialogResult.OK)
                {
                    change = f.change;
                    return true;
                }
            }
            return false;
        }

		/// <summary>
		/// HandScrape reads this field after the dialog closes. It holds the last value from
		/// txtScrape that parsed successfully.
		/// </summary>
		public double change = 0;
		public double billAmount = 0;
		
		/// <summary>
		/// 实际付款
		/// </summary>
		public double FactAmount
		{
			// Amount actually paid is the bill minus the knocked-off change, e.g. bill 103.45 with
			// change 3.45 gives 100.00. OK refuses a change below zero or above the bill.
			get { return billAmount - change; }
		} 
		
		public void BindData()
		{
			// The two-decimal format rounds for display, e.g. 103.456 shows as "103.46", while the
			// field keeps the full value.
			txtTotal.Text = billAmount.ToString("0.00");
			txtScrape.Text = change.ToString("0.00");
			txtFactAmount.Text = FactAmount.ToString("0.00");
			
			// Focus goes to the discount box so the cashier can type straight away; this also runs
			// on every edit through TextChanged.
			txtScrape.Focus();
		}
		
		private void btnOK_Click(object sender, EventArgs e)
		{
			// The limit is read at the moment OK is pressed, not when the form opens.
			double pri = Privilege.Instance.PosMaxScrapeZero();
			// The amount must lie between zero and the bill and within the cashier's privilege;
			// it is compared as entered, with no rounding.
			if (change < 0 || change > billAmount)
			{
				CommonTools.ShowWarning(string.Format("抹零金额：{0}，必须在0到应收金额{1}之间", change, billAmount));
			}
			else if (change > pri)
			{
				CommonTools.ShowWarning(string.Format("抹零金额：{0}，超过了您抹零的权限：{1}", change, pri));
			}
			else
			{
				// Setting DialogResult closes the modal dialog. After a warning the form stays
				// open so the cashier can correct the amount.
				this.DialogResult = DialogResult.OK;
			}	
		}

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // HandScrape sees Cancel and returns false.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// 改变抹零金额，显示实收金额
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		private void txtScrape_TextChanged(object sender, EventArgs e)
        {
            double temp = 0;
            // Text that does not parse, such as an empty box, leaves change and the other boxes as
            // they were.
            if (double.TryParse(txtScrape.Text, out temp))
            {
                change = temp;
                // BindData rewrites txtScrape.Text, which raises TextChanged again; the loop stops
                // only because the re-parsed value gives the same "0.00" text and no further
                // change event.
                BindData();
            }
        }

        private void txtScrape_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
            {
                // Enter moves focus to OK rather than confirming, so a second Enter is needed to
                // confirm through btnOK_KeyDown.
                btnOK.Focus();
            }
        }

        private void btnOK_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
            {
                // PerformClick sends Enter on the button through the same privilege check as a
                // mouse click.
                btnOK.PerformClick();
            }
        }

    }
}
