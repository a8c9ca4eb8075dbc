using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraTab;
using GARTEDOR.BaseUI;
using GARTEDOR.UtilityControls;

namespace GARTEDOR.VIPManageUI
{
    partial class VipViewForm
    {
        /// <summary>
        /// 窗体的操作：开通（新增）、停用、修改、浏览、升级、登记推荐人
        /// </summary>
        public enum ActionMode
        {
            Add,
            Disable,
            Modify,
            View,
            Upgrade,
            Recommender
        }

        private BindingSource bsRetail;

        /// <summary>
        /// 上方为VIP资料（标题、输入控件、绑定的字段，按三列排列），下方各页为消费、积分、升级、储值和推荐记录
        /// </summary>
        private void InitializeComponent()
        {
            groupVipInfo = new GroupControl();
            bsSale006 = bindingSource;
            bsRetail = new BindingSource(components);
            bsVipIntegralRecord = new BindingSource(components);
            bsUpgrade = new BindingSource(components);
            bsMoneyAdd = new BindingSource(components);
            bsRecommend = new BindingSource(components);
            txtRecommender = new ButtonEditEx();
            txtRecommender.Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton());
            txtRecommender.ButtonClick += txtRecommender_ButtonClick;
            cbSex = new ComBoxEx();
            cbSex.Bind(new string[] { "男", "女" }, delegate(string sex, out object value, out string text) { value = text = sex; });
            object[] inputs = {
                "卡号", txtVipNo = new TextEditEx(), "VipNo", "内部卡号", textEditEx7 = new TextEditEx(), "VipInnerNo", "姓名", txtVipName = new TextEditEx(), "VipName",
                "性别", cbSex, "Sex", "生日", cmbBirthDay = new DateEditEx(), "Birthday", "手机", txtMobile = new TextEditEx(), "Mobile",
                "电话", txtPhone = new TextEditEx(), "Phone", "电子邮件", txtEmail = new TextEditEx(), "EMail", "证件类型", cmbCertType = new ComBoxEx(), "CertId",
                "证件号码", txtIdCard = new TextEditEx(), "IdCard", "地址", txtAddress = new TextEditEx(), "Address", "邮编", txePostCode = new TextEditEx(), "PostCode",
                "身高", txtStature = new TextEditEx(), "Stature", "体重", txtWeight = new TextEditEx(), "Weight", "籍贯", txtBornOn = new TextEditEx(), "BornOn",
                "学历", cmbDegree = new ComBoxEx(), "DegreeTypeId", "婚否", ceMarriage = new CheckEditEx(), "Marriage", "VIP级别", txtVipTypeId = new TextEditEx(), "VipTypeNameOfT",
                "有效期从", txtFromDate = new DateEditEx(), "FromDate", "至", txtTodate = new DateEditEx(), "ToDate", "终身有效", ceIsPermanent = new CheckEditEx(), "IsPermanent",
                "密码", txtPassWord = new TextEditEx(), "PassWord", "确认密码", txtPassWord1 = new TextEditEx(), "PassWord", "推荐人", txtRecommender, "VipNoOfVi",
                "开卡店铺", warehouseLookUpEdit1 = new GARTEDOR.SelectData.WarehouseLookUpEdit(), "OcWarehoseId", "开卡日期", textEditEx8 = new TextEditEx(), "ApplyDateText", "当前积分", textEditEx1 = new TextEditEx(), "VipIntegral",
                "累计消费", textEditEx3 = new TextEditEx(), "CumulativeAmount", "累计积分", textEditEx4 = new TextEditEx(), "CumulativeIntegral", "储值余额", textEditEx5 = new TextEditEx(), "MoneyNow",
                "备注", memoEditEx1 = new MemoEditEx(), "Remark" };
            for (int i = 0; i < inputs.Length; i += 3)
            {
                int n = i / 3, x = 8 + n % 3 * 250, y = 28 + n / 3 * 26;
                LabelEx label = new LabelEx();
                label.Text = (string)inputs[i] + "：";
                label.TextAlign = ContentAlignment.MiddleRight;
                label.SetBounds(x, y, 80, 21);
                Control edit = (Control)inputs[i + 1];
                edit.Name = edit.Name == "" ? "txt" + inputs[i + 2] : edit.Name;
                edit.SetBounds(x + 84, y, 150, 21);
                ButtonEdit dropDown = edit as ButtonEdit;
                if (dropDown != null && dropDown.Properties.Buttons.Count == 0)
                    dropDown.Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo));
                edit.DataBindings.Add(new Binding(edit is CheckEdit ? "Checked" : "EditValue", bindingSource, (string)inputs[i + 2], true, DataSourceUpdateMode.OnPropertyChanged));
                groupVipInfo.Controls.AddRange(new Control[] { label, edit });
            }
            foreach (TextEditEx readOnly in new TextEditEx[] { txtVipTypeId, textEditEx8, textEditEx1, textEditEx3, textEditEx4, textEditEx5 })
            {
                readOnly.ReadOnly = true;
            }
            txtPassWord.Properties.PasswordChar = txtPassWord1.Properties.PasswordChar = '*';
            groupVipInfo.Text = "VIP资料";
            groupVipInfo.Dock = DockStyle.Top;
            groupVipInfo.Height = 28 + (inputs.Length / 9 + 1) * 26;

            tabControl = new XtraTabControl();
            tabControl.Dock = DockStyle.Fill;
            xtraTabPage1 = AddPage("消费记录", grdRetailDetail = GridUtil.NewGrid(DockStyle.Fill, false, "BillNo", "单据编号", "BillDateText", "日期", "GoodsNo", "商品编号", "GoodsName", "商品名称", "Color", "颜色", "SizeValue", "尺码", "Qty", "数量", "Money", "金额"), bsRetail);
            xtraTabPage2 = AddPage("积分记录", grdScore = GridUtil.NewGrid(DockStyle.Fill, false, "BillId", "单据", "Amount", "金额", "Integral", "积分", "IoFlag", "增减"), bsVipIntegralRecord);
            xtraTabPage4 = AddPage("升级记录", grdUpgrade = GridUtil.NewGrid(DockStyle.Fill, false, "UpgradeTime", "升级时间", "VipTypeNameOfT1", "原级别", "VipTypeNameOfT2", "新级别", "UpgradedFlagName", "类别", "Remark", "备注"), bsUpgrade);
            xtraTabPage5 = AddPage("储值记录", gridMoneyAdd = GridUtil.NewGrid(DockStyle.Fill, false, "BillDate", "日期", "Action", "操作", "AddMoney", "充值金额", "PresentMoney", "赠送金额", "CreatedBy", "操作员", "Remark", "备注"), bsMoneyAdd);
            xtraTabPage6 = AddPage("推荐记录", grdRecommend = GridUtil.NewGrid(DockStyle.Fill, false, "VipNo", "卡号", "VipName", "姓名", "VipTypeNameOfT", "级别", "CumulativeAmount", "累计消费", "ApplyDateText", "开卡日期"), bsRecommend);

            pnlBase.Controls.Add(tabControl);
            pnlBase.Controls.Add(groupVipInfo);
            lblTitle.Caption = "VIP客户资料";
            ClientSize = new Size(790, 640);
            Name = "VipViewForm";
            Text = "VIP客户资料";
            StartPosition = FormStartPosition.CenterParent;
        }

        private XtraTabPage AddPage(string text, GridControl grid, BindingSource source)
        {
            XtraTabPage page = new XtraTabPage();
            page.Text = text;
            grid.DataSource = source;
            page.Controls.Add(grid);
            tabControl.TabPages.Add(page);
            return page;
        }
    }
}
