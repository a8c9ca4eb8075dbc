/*
 * Edits one BizParamConfig instance that bsParam binds to every editor on the tabs. Initialize
 * loads the settings over RPC into that same instance and refreshes the bindings. Save sends the
 * instance and copies the server's reply back into it. The start and cancel buttons validate, then
 * save. After each successful load or save, HasInitialized decides which button is enabled and
 * whether the start-month field can be edited. The decimal-place combos rebuild the matching
 * format lists so the bound format strings stay in step with the chosen precision.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.RPC.SYS;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.MainUI.SYS.BizParamSetting
{
    [ToolboxItem(false)]
    internal partial class ParamSetupControl : DevExpress.XtraEditors.XtraUserControl,
                                               IBizParamSetup
    {
        #region 成员变量 属性

        /// <summary>
        /// The single settings object behind bsParam; loads and saves copy values into it instead
        /// of replacing it, so the existing bindings keep pointing at live data.
        /// </summary>
        private GARTEDOR.MOD.BizParamConfig config = new GARTEDOR.MOD.BizParamConfig();

        #endregion

        #region 构造函数 Dispose

        /// <summary>
        /// 构造
        /// </summary>
        public ParamSetupControl()
        {
            InitializeComponent();
            // Fills cmbScrape's items from ScrapeMain.All before the data source is attached.
            scrapeZero();
            // Replaces the designer's type-only data source with the live instance, so every
            // binding now reads and writes config.
            this.bsParam.DataSource = config;
        }

        #endregion

        #region IBuzControl Members

        public string Caption
        {
            get { return "业务参数设置"; }
        }

        /// <summary>
        /// Returns true after loading; on an RPC failure it shows the error, closes the hosting
        /// form and returns false.
        /// </summary>
        public bool Initialize()
        {
            var response = Rpc.Call<MOD.BizParamConfig>(new BizParamRequest() { ActionMode = BizParamRequest.ActionType.Load });
            if (response.IsDone)
            {
                config.Copy(response.Value);
                // Copy changes config's values without bsParam knowing, so the bound editors are
                // told to re-read every property; false means the property list itself is
                // unchanged.
                this.bsParam.ResetBindings(false);
                // The start month stays editable only while the system has not been initialized.
                monthlyCloseDateTextEditEx.ReadOnly = config.HasInitialized;
                if (config.HasInitialized == true)
                {
                    this.btStartUsing.Enabled = false;
                    this.btCancelUsing.Enabled = true;
                }
                else
                {
                    this.btStartUsing.Enabled = true;
                    this.btCancelUsing.Enabled = false;
                }
                // Rebuilds each format list for the loaded decimal places, so that the bound
                // FormatQty, FormatPrice and FormatMoney strings can match an item.
                this.FillFormatList(cmbFormatQty, config.FormatQtyPoint);
                this.FillFormatList(cmbFormatPrice, config.FormatPricePoint);
                this.FillFormatList(cmbFormatMoney, config.FormatMoneyPoint);
                return true;
            }
            else
            {
                CommonTools.ShowError(response.Exception);
                this.ParentForm.Close();
                return false;
            }
        }

        /// <summary>
        /// Sends the whole config. On success it takes the server's returned version, refreshes the
        /// editors, updates Global.BizParamConfig so other code sees the new values, and resets the
        /// button states. It returns false only when the call fails, after showing the error.
        /// </summary>
        public bool Save()
        {
            var response = Rpc.Call<MOD.BizParamConfig>(new BizParamRequest() { ActionMode = BizParamRequest.ActionType.Save, BizParamConfig = config });
            if (response.IsDone)
            {
                config.Copy(response.Value);
                bsParam.ResetBindings(false);
                Global.BizParamConfig.Copy(config);
                if (config.HasInitialized == true)
                {
                    this.btStartUsing.Enabled = false;
                    this.btCancelUsing.Enabled = true;
                }
                else
                {
                    this.btStartUsing.Enabled = true;
                    this.btCancelUsing.Enabled = false;
                }
                monthlyCloseDateTextEditEx.ReadOnly = config.HasInitialized;
            }
            else
            {
                CommonTools.ShowError(response.Exception);
                return false;
            }

            return true;
        }

        #endregion

        #region IBuzControl Members
        /// <summary>
        /// Checks run in order and stop at the first failure. Each failure shows a message, sets
        /// property to the name of the offending config member and returns false. On success,
        /// property is set to an empty string.
        /// </summary>
        public bool ValidateInput(out string property)
        {
            string message;
            // Verify fills both property and message when it rejects the config.
            if (config.Verify(out property, out message) == false)
            {
                CommonTools.ShowError(message);
                return false;
            }

            if (ValidateMonthlyCloseDate(config.MonthlyCloseDate) == false)
            {
                return false;
            }
            #region 是否使用颜色、尺码、属性
            StringBuilder sb = new StringBuilder();
            int count;
            // A dimension can be switched off only if no barcode row has a value for it other than
            // the matching EMPTY_ constant; the check is a count query through BarcodeProxy. The
            // same pattern repeats for size and for properties 1 to 3.
            if (config.UseColor == false)
            {
                count = GARTEDOR.RPC.PROXY.BarcodeProxy.Count(string.Format("COLOR<>'{0}'", CommonData.BarcodeInfoContant.EMPTY_COLOR));
                if (count > 0)
                {
                    CommonTools.ShowWarning("系统存在设定了颜色的辅助条形码（数量：{0}），不允许“不使用颜色”。", count);
                    property = "UseColor";
                    return false;
                }
            }
            if (config.UseSizeValue == false)
            {
                count = GARTEDOR.RPC.PROXY.BarcodeProxy.Count(string.Format("SIZE_VALUE<>'{0}'", CommonData.BarcodeInfoContant.EMPTY_SIZE_VALUE));

                if (count > 0)
                {
                    CommonTools.ShowWarning("系统存在设定了尺码的辅助条形码（数量：{0}），不允许“不使用尺码”。", count);
                    property = "UseSizeValue";
                    return false;
                }
            }
            if (config.UseProperty1 == false)
            {
                count = GARTEDOR.RPC.PROXY.BarcodeProxy.Count(string.Format("PROPERTY1<>'{0}'", CommonData.BarcodeInfoContant.EMPTY_PROPERTY1));
                if (count > 0)
                {
                    CommonTools.ShowWarning("系统存在设定了属性1的辅助条形码（数量：{0}），不允许“不使用属性1”。", count);
                    property = "UseProperty1";
                    return false;
                }
            }
            if (config.UseProperty2 == false)
            {
                count = GARTEDOR.RPC.PROXY.BarcodeProxy.Count(string.Format("PROPERTY2<>'{0}'", CommonData.BarcodeInfoContant.EMPTY_PROPERTY2));
                if (count > 0)
                {
                    CommonTools.ShowWarning("系统存在设定了属性2的辅助条形码（数量：{0}），不允许“不使用属性2”。", count);
                    property = "UseProperty2";
                    return false;
                }
            }
            if (config.UseProperty3 == false)
            {
                count = GARTEDOR.RPC.PROXY.BarcodeProxy.Count(string.Format("PROPERTY3<>'{0}'", CommonData.BarcodeInfoContant.EMPTY_PROPERTY3));
                if (count > 0)
                {
                    CommonTools.ShowWarning("系统存在设定了属性3的辅助条形码（数量：{0}），不允许“不使用属性3”。", count);
                    property = "UseProperty3";
                    return false;
                }
            }
            #endregion

            #region 使用属性不允许标题为空
            // Each property that is switched on needs a non-empty display name; null and "" are
            // both rejected.
            if (config.UseProperty1)
            {
                if (string.IsNullOrEmpty(config.Property1Name))
                {
                    CommonTools.ShowMsg("选择了： 使用属性1 ，但没有填写 属性1名称 ，请填写。");
                    property = "Property1Name";
                    return false;
                }
            }
            if (config.UseProperty2)
            {
                if (string.IsNullOrEmpty(config.Property2Name))
                {
                    CommonTools.ShowMsg("选择了： 使用属性2 ，但没有填写 属性2名称 ，请填写。");
                    property = "Property2Name";
                    return false;
                }
            }
            if (config.UseProperty3)
            {
                if (string.IsNullOrEmpty(config.Property3Name))
                {
                    CommonTools.ShowMsg("选择了： 使用属性3 ，但没有填写 属性3名称 ，请填写。");
                    property = "Property3Name";
                    return false;
                }
            }
            #endregion

            property = "";
            return true;
        }

        /// <summary>
        /// Holds whatever tab page the host assigns; this class only stores the value and returns
        /// it.
        /// </summary>
        public DevExpress.XtraTab.XtraTabPage XtraTabPage
        {
            get
            {
                return this.xtraTabPage;
            }
            set
            {
                this.xtraTabPage = value;
            }
        }

        #endregion

        #region 验证
        /// <summary>
        /// 验证系统启用年月
        /// </summary>
        /// <returns></returns>
        private bool ValidateMonthlyCloseDate(string date)
        {

            // The date must be six digits with a month from 1 to 12; the year digits are not
            // range-checked. For example, "200101" passes, "200113" fails on the month, and
            // "20011" fails on length.
            if (string.IsNullOrEmpty(date))
            {
                CommonTools.ShowWarning("请先填写系统初始化年月!");
                return false;
            }

            if (date.Length != 6)
            {
                CommonTools.ShowWarning("系统初始化年月长度错误，请输入6位数字!");
                return false;
            }

            foreach (char c in date)
            {
                if (c < '0' || c > '9')
                {
                    CommonTools.ShowWarning("系统初始化年月格式错误!");
                    return false;
                }
            }
            //验证月份
            int month = int.Parse(date.Substring(4, 2));
            // date.Substring(4, 2) is the last two digits, so "200100" gives 0 and is rejected.
            if (month <= 0 || month > 12)
            {
                CommonTools.ShowWarning("月份必须在1-12之间!");
                return false;
            }

            return true;
        }
        #endregion

        #region 界面处理
        private void scrapeZero()
        {
            DevExpress.XtraEditors.Controls.ImageComboBoxItem item;

            // Each string in ScrapeMain.All becomes both the stored value and the shown text of a
            // cmbScrape item.
            foreach (String scapZero in ScrapeMain.All)
            {
                item = new DevExpress.XtraEditors.Controls.ImageComboBoxItem();
                item.Value = scapZero;
                item.Description = scapZero;
                cmbScrape.Properties.Items.Add(item);
            }
        }
        #endregion

        #region 启用取消启用菜单点击事件

        /// <summary>
        /// Uses the same validation as a normal save. When the RPC fails, Save shows its own error
        /// first and this handler then adds a failure warning.
        /// </summary>
        private void btStartUsing_Click(object sender, EventArgs e)
        {
            string property;
            if (ValidateInput(out property) == false)
            {
                return;
            }

            if (Save())
            {
                CommonTools.ShowMsg("启用成功。");
            }
            else
            {

                CommonTools.ShowWarning("启用失败。");
            }
            return;
        }

        /// <summary>
        /// Refuses to cancel while matching stock bills exist. Otherwise it clears the start month
        /// and saves; the button states then follow the server's returned HasInitialized.
        /// </summary>
        private void btCancelUsing_Click(object sender, EventArgs e)
        {
            if (ValidateCondition() == false)
            {
                return;
            }

            config.MonthlyCloseDate = string.Empty;
            if (Save())
            {
                CommonTools.ShowMsg("取消启用成功。");
            }
            else
            {
                CommonTools.ShowWarning("取消启用失败。");
            }
            return;
        }

        private bool ValidateCondition()
        {

            // Counts stock in/out detail rows whose master bill state is not "CC" and whose IO
            // type is not "BP"; any such row blocks cancelling.
            var condition = SqlBuilder.And()
                .Add(SqlBuilder.NotEqual("Master.BILL_STATE_FLAG", "CC"))
                .Add(SqlBuilder.NotEqual("Master.IO_TYPE_FLAG", "BP"));
            int billCount = GARTEDOR.RPC.PROXY.StoIoDetailProxy.CountWith(condition.ToString());
            if (billCount > 0)
            {
                CommonTools.ShowWarning("系统已经处理了进出库业务单据，不允许取消启用。" + "\r\n" + "如果需要取消启用，请先作废相关的进出库业务单据。");
                return false;
            }

            return true;
        }
        #endregion

        #region 界面精度值变化后改变，数量、价格格式化值
        /// <summary>
        /// EndEdit pushes the combo's new selection into config.FormatQtyPoint first; without it,
        /// the new format would be built from the previous precision. The list is rebuilt before
        /// FormatQty is assigned, so the new string is one of the items.
        /// </summary>
        private void cmbFormatQtyPoint_SelectedIndexChanged(object sender, EventArgs e)
        {
            bsParam.EndEdit();
            string format = GetNewFormat(config.FormatQty, config.FormatQtyPoint);
            this.FillFormatList(cmbFormatQty, config.FormatQtyPoint);
            config.FormatQty = format;
        }

        /// <summary>
        /// Same sequence as the quantity handler, applied to the price format.
        /// </summary>
        private void cmbFormatPricePoint_SelectedIndexChanged(object sender, EventArgs e)
        {
            bsParam.EndEdit();

            string format = GetNewFormat(config.FormatPrice, config.FormatPricePoint);
            this.FillFormatList(cmbFormatPrice, config.FormatPricePoint);
            config.FormatPrice = format;
        }

        /// <summary>
        /// Same sequence as the quantity handler, applied to the money format.
        /// </summary>
        private void cmbFormatMoneyPoint_SelectedIndexChanged(object sender, EventArgs e)
        {
            bsParam.EndEdit();
            string format = GetNewFormat(config.FormatMoney, config.FormatMoneyPoint);
            this.FillFormatList(cmbFormatMoney, config.FormatMoneyPoint);
            config.FormatMoney = format;
        }

        /// <summary>
        /// 根据精度点生成新格式化字符串
        /// </summary>
        /// <param name="format">格式</param>
        /// <param name="scalingPoint">精度点</param>
        /// <returns></returns>
        private string GetNewFormat(string format, int scalingPoint)
        {
            // Keeps the part before the first '.', then appends '.' and scalingPoint zeros. For
            // example, "###,##0.00" with 3 becomes "###,##0" plus ".000", giving "###,##0.000".
            // With 0 nothing is appended, giving "###,##0". A format with no '.' is kept whole
            // before the suffix is added.
            int index = format.IndexOf(".");
            if (format.IndexOf(".") > 0)
            {
                //去掉小数部分
                format = format.Substring(0, index);
            }
            format = format + ".0000000".Substring(0, scalingPoint > 0 ? scalingPoint + 1 : 0);
            return format;
        }

        /// <summary>
        /// 根据系统配置的小数点精度填充到格式列表
        /// </summary>
        ///<param name="combox">格式下拉标签</param>
        /// <param name="scalingPoint">精度</param>
        private void FillFormatList(GARTEDOR.UtilityControls.ComBoxEx combox, int scalingPoint)
        {
            string[] item = new string[] { "###,##0", "#####0", "###,###", "######"};
            combox.Properties.Items.Clear();
            foreach (string s in item)
            {
                // Uses the same suffix rule as GetNewFormat. With 2 places the list is
                // "###,##0.00", "#####0.00", "###,###.00" and "######.00", which matches the
                // designer's items. The suffix string allows at most 7 places, and the combos
                // offer 0 to 4.
                string FormatString = s + ".0000000".Substring(0, scalingPoint > 0 ? scalingPoint + 1 : 0);
                DevExpress.XtraEditors.Controls.ImageComboBoxItem newitem = new DevExpress.XtraEditors.Controls.ImageComboBoxItem();
                newitem.Value = FormatString;
                newitem.Description = FormatString;
                combox.Properties.Items.Add(newitem);
            }
        }

        #endregion

    }
}
