/*
 * Runs a pop-up dialog with two modes. In add mode it turns an external and an internal
 * card-number range, or an Excel sheet, into a batch of VIP cards and saves them. In delete mode
 * it looks up cards by an external-number range and deletes the unused, unnamed ones. ShowAdd and
 * ShowDelete build the form, choose which toolbar actions are visible and, when the dialog ends
 * with OK, hand back the form's vipList. The range editors are bound to a VIPCardInputHelper whose
 * Changed event fills the quantities and the number lists _VIPNOLIST and _INNERNOLIST, which
 * CreatCard and Query then read. vipList feeds the grid and is the payload of the batch save and
 * delete RPC calls, so every method that replaces it calls BindUI afterwards to re-point the
 * binding source.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using DevExpress.XtraGrid.Columns;
using GARTEDOR.UtilityTools;
using GARTEDOR.UtilityControls;
using DevExpress.Utils;
using System.Data;
using DevExpress.XtraGrid.Views.Grid;
using System.Reflection;
using GARTEDOR.SelectData;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.RPC;

namespace GARTEDOR.VIPManageUI
{
    [ModuleInfo(ModuleName = "VIP管理.VIP卡编辑", IsShowInMenu = false, IsPop = true, ModuleType = ModuleTypes.ReportExport)]
    public partial class VipCardEditForm : SingleBaseForm
    {
        /// <summary>
        /// 本界面操作的对象
        /// </summary>
        VipList vipList = new VipList();
        /// <summary>
        /// Holds the values typed into the header editors through bsVIPBatch. OnLoad and Reset
        /// overwrite it with Copy instead of replacing it, so the same instance stays bound and
        /// stays subscribed to vipBatch_Changed.
        /// </summary>
        VIPCardInputHelper helper = new VIPCardInputHelper();

        /// <summary>
        /// 保存VIP卡表的外部卡号块的串集合（从VIPCardInputHelper拿过来的，处理完成后，直接用来赋值到VIP卡表里里的卡号上）
        /// </summary>
        List<string> _VIPNOLIST = new List<string>();
        /// <summary>
        /// 保存VIP卡表的内部卡号块的串集合（从VIPCardInputHelper拿过来的，处理完成后，直接用来赋值到VIP卡表里里的卡号上）
        /// </summary>
        List<string> _INNERNOLIST = new List<string>();

        /// <summary>
        /// 将除控制按钮及可否编辑文本框外的可编辑控件放到一个集合，方便统一控制
        /// </summary>
        List<IControlExpand> _CONTROLLIST = new List<IControlExpand>();

        public VipCardEditForm()
        {
            // InitializeComponent must run first, because it creates the editor controls that the
            // following lines put into _CONTROLLIST.
            InitializeComponent();

            // Only the internal-number range, VIP level, lifetime flag and dates are listed. The
            // external-number boxes are left out, so they stay editable in delete mode, where they
            // are the search key.
            _CONTROLLIST.Add(txtBeginInnerNo);
            _CONTROLLIST.Add(txtEndInnerNo);
            _CONTROLLIST.Add(cmbVipTypeId);
            _CONTROLLIST.Add(ceIsPermanent);
            _CONTROLLIST.Add(txtFromDate);
            _CONTROLLIST.Add(txtTodate);
        }

        private bool _isAdd = true;
        /// <summary>
        /// Setting this to false makes every control in _CONTROLLIST read-only, and setting it to
        /// true makes them editable. The setter only changes the controls; it does not assign
        /// _isAdd.
        /// </summary>
        private bool IsAdd
        {
            get { return _isAdd; }
            set
            {
                foreach (IControlExpand temp in _CONTROLLIST)
                {
                    temp.ReadOnly = !value ? true : false;
                }
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The wait dialog is closed in finally, so it goes away even if loading the VIP levels
            // throws.
            try
            {
                CommonTools.ShowWait("正在初始化窗体，请稍候...");
                // Loads the VIP levels for the logged-in company. The combo box keeps VipTypeId as
                // its value and VipTypeName as its text, so the bound helper.VipTypeId receives
                // the id. CreatCard later reads the displayed name back from the selected item.
                VipTypeList tempVT = VipTypeProxy.SelectWithByCompanyId(Global.LoginInfo.CompInfo.ComId);
                if (tempVT != null)
                {
                    this.cmbVipTypeId.Bind(tempVT, delegate(VipType obj, out object value, out string text)
                    {
                        value = obj.VipTypeId;
                        text = obj.VipTypeName;
                    });
                }

                // Resets the helper to the defaults from NewHelper before BindUI attaches the
                // change handler.
                this.helper.Copy(this.NewHelper());

                BindUI();
            }
            finally
            {
                CommonTools.CloseWait();
            }
        }

        /// <summary>
        /// Builds the default input: not lifetime, valid from today's date with the time cut off,
        /// for exactly one year. A start of day D gives an end of D plus one year.
        /// </summary>
        private VIPCardInputHelper NewHelper()
        {
            VIPCardInputHelper h = new VIPCardInputHelper();
            h.IsPermanent = 0;
            h.FromDate = Global.Now.Date;
            h.ToDate = h.FromDate.AddYears(1);
            return h;
        }

        /// <summary>
        /// Add mode: only CreatCard, Reset, Save, Download and ImportExcel stay visible on the
        /// toolbar.
        /// </summary>
        public static bool ShowAdd(IWin32Window owner, out VipList list)
        {
            return Show(owner, out list, true, new string[] { "CreatCard", "Reset", "Save", "Download", "ImportExcel" });
        }

        /// <summary>
        /// Delete mode: only Query, Reset and Delete stay visible. Passing false also makes the
        /// controls in _CONTROLLIST read-only.
        /// </summary>
        public static bool ShowDelete(IWin32Window owner, out VipList list)
        {
            return Show(owner, out list, false, new string[] { "Query", "Reset", "Delete" });
        }

        /// <summary>
        /// The names in methodNames are compared with the names of the form's UI methods. Each
        /// matching method's button is enabled and every other button is hidden. list starts as an
        /// empty VipList, so the caller never gets null when the dialog is cancelled. Only a
        /// DialogResult of OK, which Save and Delete set, makes this return true.
        /// </summary>
        private static bool Show(IWin32Window owner, out VipList list, bool _ISADD, params string[] methodNames)
        {
            list = new VipList();
            using (VipCardEditForm form = new VipCardEditForm())
            {
                if (!_ISADD)
                {
                    form.IsAdd = false;
                }
                List<string> names = new List<string>(methodNames);
                foreach (MethodInfo method in form.GetAllUIMethods(true))
                {
                    string methodName = method.Name;
                    if (names.Contains(methodName))
                    {
                        form.Toolbar.EnableButton(methodName);
                    }
                    else
                    {
                        form.Toolbar.HideButton(methodName);
                    }
                }

                if (form.ShowDialog(owner) == DialogResult.OK)
                {
                    list = form.vipList;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 绑定UI
        /// </summary>
        private void BindUI()
        {
            // Reassigning both data sources is what makes the grid show a vipList that Save or
            // Query has replaced.
            this.bsVIPBatch.DataSource = this.helper;
            this.bindingSource.DataSource = this.vipList;

            // Removing the handler before adding it keeps exactly one subscription, however many
            // times BindUI is called from OnLoad, CreatCard, Reset, Save and Query.
            this.helper.Changed -= new VIPCardInputHelper.ChangedHandler(vipBatch_Changed);
            this.helper.Changed += new VIPCardInputHelper.ChangedHandler(vipBatch_Changed);

            // Makes only the Remark column editable in the grid.
            ControlUtil.SetColumnEditable(this.gvList, this.colRemark);
        }

        /// <summary>
        /// helper中的绑定属性发生改变的处理
        /// </summary>
        /// <param name="src"></param>
        /// <param name="_flag"></param>
        private void vipBatch_Changed(VIPCardInputHelper src, VIPCardInputHelper.EventFlag _flag)
        {
            List<string> list;
            int qty;
            // Runs each time a bound helper field changes. ceIsPermanent is bound with
            // OnPropertyChanged, so ticking the box fires FldIsPermanent at once, not when focus
            // leaves the box.
            switch (_flag)
            {
                case VIPCardInputHelper.EventFlag.FldBeginVipNo:
                case VIPCardInputHelper.EventFlag.FldEndVipNo:
                    // The range is expanded only when both ends are filled. While one end is
                    // empty, the previous quantity and number list are kept unchanged.
                    if (!string.IsNullOrEmpty(src.BeginVipNo) && !string.IsNullOrEmpty(src.EndVipNo))
                    {
                        // When SerialBatch succeeds, the quantity and the list of numbers it
                        // returns become the data that CreatCard and Query use. When it fails, the
                        // quantity is set to 0 and the list is emptied, so CreatCard rejects the
                        // batch with its zero-quantity warning.
                        if (helper.SerialBatch(src.BeginVipNo, src.EndVipNo, out qty, out list))
                        {
                            src.VipNoQty = qty;
                            this._VIPNOLIST = list;
                        }
                        else
                        {
                            src.VipNoQty = 0;
                            this._VIPNOLIST.Clear();
                        }
                    }
                    break;

                case VIPCardInputHelper.EventFlag.FldBeginInnerNo:
                case VIPCardInputHelper.EventFlag.FldEndInnerNo:
                    if (!string.IsNullOrEmpty(src.BeginInnerNo) && !string.IsNullOrEmpty(src.EndInnerNo))
                    {
                        if (helper.SerialBatch(src.BeginInnerNo, src.EndInnerNo, out qty, out list))
                        {
                            src.InnerNoQty = qty;
                            this._INNERNOLIST = list;
                        }
                        else
                        {
                            src.InnerNoQty = 0;
                            this._INNERNOLIST.Clear();
                        }
                    }
                    break;

                case VIPCardInputHelper.EventFlag.FldIsPermanent:
                    // A value of 0 means the card is not lifetime, so its start and end dates must
                    // be entered. Any other value locks both date editors.
                    if (src.IsPermanent == 0)
                    {
                        this.txtFromDate.ReadOnly = this.txtTodate.ReadOnly = false;
                    }
                    else
                    {
                        this.txtFromDate.ReadOnly = this.txtTodate.ReadOnly = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// 制卡
        /// </summary>
        [MethodProperty(MethodName = "制卡", Sequence = 1.0, Image = "Add")]
        private void CreatCard()
        {
            // Moving focus to the title ends any open edit, so the value still being typed reaches
            // the helper before it is checked.
            this.lblTitle.Focus();  //让界面失去焦点，使编辑状态失效。
            this.bindingSource.EndEdit();  //提交数据

            string fld, msg;
            //验证外部卡号、内部卡号、VIP级别是否为空，并没有制首尾有效性进行判断，要求在录入卡号的时候就录正确
            //但有效起止日期及到期日期不进行验证
            if (!helper.Verify(out fld, out msg))
            {
                CommonTools.ShowWarning(msg);
                this.Focus(fld);
                return;
            }

            //判谈外部卡号及内部卡号的数量是否为零（字段值大于0的才显示VIP卡数量）
            if (helper.VipNoQty == 0 || helper.InnerNoQty == 0)
            {
                string msg1 = helper.VipNoQty == 0 ? "请先录入外部卡号。" : "请先录入内部卡号。";
                CommonTools.ShowWarning(msg1);
                return;
            }

            //判断外部卡号及内部卡号的数量是否相等
            if (helper.VipNoQty != helper.InnerNoQty)
            {
                CommonTools.ShowWarning("外部卡号与内部卡号的数量不相等。");
                return;
            }

            //每次最多允许制卡1000张
            if (helper.VipNoQty > 1000)
            {
                CommonTools.ShowWarning("每次制卡的数量不要超过1000，避免系统负荷过大。");
                return;
            }

            //list清空数据
            this.vipList.Clear();
            try
            {
                // The loop pairs the i-th external number with the i-th internal number, and uses
                // the same level, dates and running totals from the helper for every card.
                using (WaitDialogForm wait = new WaitDialogForm())
                {
                    wait.Caption = "正在处理VIP卡数据，请稍候...";

                    //根据前面验证成功后返回的外部卡及内部卡数据进行生成VIP卡
                    for (int i = 0; i < _VIPNOLIST.Count; i++)
                    {
                        GARTEDOR.MOD.Vip vipbatch = new GARTEDOR.MOD.Vip();
                        vipbatch.VipId = Sequence.NewKey();
                        vipbatch.VipNo = this._VIPNOLIST[i];
                        vipbatch.VipInnerNo = this._INNERNOLIST[i];
                        vipbatch.VipTypeId = helper.VipTypeId;
                        // The level name is taken from the combo box's selected item instead of
                        // helper.VipTypeId, so it is the description currently shown in the box.
                        vipbatch.VipTypeNameOfT = (this.cmbVipTypeId.SelectedItem as DevExpress.XtraEditors.Controls.ImageComboBoxItem).Description;
                        vipbatch.IsPermanent = helper.IsPermanent;
                        vipbatch.CumulativeAmount = helper.CumulativeAmount;
                        vipbatch.CumulativeIntegral = helper.CumulativeIntegral;
                        vipbatch.FromDate = helper.FromDate;
                        vipbatch.ToDate = helper.ToDate;
                        vipbatch.ApplyDate = Global.Now;
                        vipbatch.CreatedBy = Global.User.EmpName;
                        vipbatch.CreatedTime = Global.Now;
                        vipbatch.IsUsed = 0;
                        vipbatch.CompanyId = Global.User.ComId;
                        this.vipList.Add(vipbatch);

                        // The caption counts down. With VipNoQty 10, at i = 3 it reads
                        // 已生成：[4]，还剩余：[6].
                        wait.Caption = string.Format("已生成：[{0}]，还剩余：[{1}]，请稍候...", i + 1, helper.VipNoQty - i - 1);
                    }

                    wait.Caption = "已全部生成，准备检查号码重复性，请稍候...";

                    VipList dupList;
                    wait.Caption = "正在检查号码重复性，请稍候...";
                    // When any stored card shares a number with the batch, the generated cards are
                    // dropped and the grid shows the existing conflicting cards instead. vipList
                    // stays empty, so a following Save stops at its "制卡 first" warning.
                    if (this.IsDuplicate(this.vipList, out dupList))
                    {
                        this.vipList.Clear();
                        this.bindingSource.DataSource = dupList;
                        CommonTools.ShowWarning("存在重复号码的VIP卡，请核实。");
                    }
                    else
                    {
                        BindUI();
                    }
                }
            }
            finally
            {
                CommonTools.CloseWait();
            }
        }

        /// <summary>
        /// 重新录入
        /// </summary>
        [MethodProperty(MethodName = "重新录入", Sequence = 1.1, Image = "Reset")]
        private void Reset()
        {
            // Restores the defaults in the helper and refreshes both bound items, so the editors
            // show the cleared values.
            this.helper.Copy(this.NewHelper());

            this.bindingSource.ResetCurrentItem();
            this.bsVIPBatch.ResetCurrentItem();

            //清空数据
            this.vipList.Clear();
            // Clearing the number lists as well means Query and CreatCard cannot reuse ranges from
            // before the reset.
            this._INNERNOLIST.Clear();
            this._VIPNOLIST.Clear();

            this.BindUI();
        }

        /// <summary>
        /// 制卡（生成）的号码有存在重复的
        /// </summary>
        /// <param name="list"></param>
        /// <param name="duplicateList"></param>
        /// <returns></returns>
        private bool IsDuplicate(VipList list, out VipList duplicateList)
        {
            // Collects every external and internal number in the list. It asks VipProxy for stored
            // cards whose VIP_NO is among the external numbers or whose VIP_INNER_NO is among the
            // internal numbers. Any row returned counts as a duplicate and becomes duplicateList;
            // a null or empty result returns false.
            duplicateList = new VipList();

            object[] noarr = new object[list.Count];
            object[] innerNoarr = new object[list.Count];

            for (int i = 0; i < list.Count; i++)
            {
                GARTEDOR.MOD.Vip v = list[i];
                noarr.SetValue(v.VipNo, i);
                innerNoarr.SetValue(v.VipInnerNo, i);
            }

            SqlBuilder sb = SqlBuilder.InArray("v.VIP_NO", noarr).Add(SqlBuilder.OrInArray("v.VIP_INNER_NO", innerNoarr));
            VipList rst = GARTEDOR.RPC.PROXY.VipProxy.SelectWith(sb.ToString());
            if (rst != null && rst.Count > 0)
            {
                duplicateList = rst;
                return true;
            }
            return false;
        }

        /// <summary>
        /// 保存
        /// </summary>
        [MethodProperty(MethodName = "保存", Sequence = 2.0)]
        private void Save()
        {
            // ValidInput checks each card, so a list imported from Excel with an unknown level is
            // stopped here.
            if (!this.ValidInput()) return;

            if (this.vipList.Count == 0)
            {
                CommonTools.ShowWarning("请先“制卡”。");
                return;
            }

            // Because CreatCard already caps a batch at 1000, this limit matters mainly for Excel
            // imports, which are not capped on the way in.
            if (this.vipList.Count > 5000)//每次最多允许制卡5000张
            {
                CommonTools.ShowWarning("每次制卡的数量不要超过5000，否则系统负荷会比较大。");
                return;
            }

            try
            {
                CommonTools.ShowWait("正在保存数据，请稍候...");

                Response<GARTEDOR.MOD.VipList> res = Rpc.Call<GARTEDOR.MOD.VipList>(new VipCardListRequest
                {
                    ActionMode = VipCardListRequest.ActionType.BatchSave,
                    VipList = this.vipList
                });

                // The wait dialog is closed before any message box is shown. The finally block
                // calls CloseWait again, which also covers an exception thrown by the RPC call.
                CommonTools.CloseWait();

                if (res.IsDone)
                {
                    // The saved list returned by the server replaces vipList, so Show hands that
                    // returned list to the caller.
                    this.vipList = res.Value;

                    this.BindUI();
                    CommonTools.ShowMsg("保存成功。");

                    // In a modal dialog, setting DialogResult closes the form and makes Show
                    // return true. Otherwise the form is simply closed.
                    if (this.Modal)
                    {
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        this.Close();
                    }
                }
                else
                {
                    CommonTools.ShowError(res.Exception);
                }
            }
            finally
            {
                CommonTools.CloseWait();
            }
        }

        /// <summary>
        /// 检索
        /// </summary>
        [MethodProperty(MethodName = "检索", Sequence = 3.0, Image = "Query")]
        private void Query()
        {
            // The external-number range entered in the header is the only search key. _VIPNOLIST
            // must already hold the expanded numbers from vipBatch_Changed.
            if (!ValidDelInput()) return;

            //先清空数据
            this.vipList.Clear();

            try
            {
                using (WaitDialogForm wait = new WaitDialogForm())
                {
                    wait.Caption = "正在检索数据，请稍候...";

                    //查询出卡信息，由于可能不只一张卡所以用外部卡号批量查出
                    SqlBuilder sb = SqlBuilder.InArray("v.VIP_NO", this._VIPNOLIST.ToArray());
                    VipList list = VipProxy.SelectWith(sb.ToString());
                    // A null result means the lookup failed. An empty list means none of the
                    // numbers exist, and the method returns there. A list shorter than _VIPNOLIST
                    // only produces a warning, and the cards that were found are still shown.
                    if (list != null)
                    {
                        if (list.Count == 0)
                        {
                            wait.Close();
                            CommonTools.ShowWarning("检索VIP数据不存在，请核实。");
                            return;
                        }

                        //有可能查出来的卡没有自己录入的卡号那么多
                        if (list.Count != this._VIPNOLIST.Count)
                        {
                            wait.Close();
                            CommonTools.ShowWarning("检索VIP数据有一部分并不存在，请核实。");
                        }

                        int isUsed = 0;
                        wait.Caption = "正在检查VIP卡的使用情况，请稍候...";
                        // The number of used cards is counted only for the progress caption.
                        // Nothing here stops used cards from being listed.
                        for (int i = 0; i < list.Count; i++)
                        {
                            GARTEDOR.MOD.Vip temp = list[i];
                            if (temp.IsUsed == 1)
                            {
                                isUsed++;
                            }
                            wait.Caption = string.Format("已检查：[{0}]，剩余：[{1}]，\r\n已使用：[{2}]。请稍候...", i + 1, list.Count - i - 1, isUsed);
                        }

                        this.vipList = list;
                        this.BindUI();

                        // Adds a format condition on the "是否已使用" column for the value 是, so used
                        // cards stand out in the results.
                        this.gvList.FormatConditions.Add(ControlUtil.CreateFormatCondition(this.colIsUsedText, "是"));
                    }
                    else
                    {
                        wait.Close();
                        CommonTools.ShowWarning("检索VIP数据错误，请与系统管理员联系。");
                    }
                }
            }
            finally
            {
                CommonTools.CloseWait();
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        [MethodProperty(MethodName = "删除", Sequence = 4.0, Image = "Del")]
        private void Delete()
        {
            // Validates the header again and needs a previous Query, because the delete works on
            // whatever vipList currently holds.
            if (!this.ValidDelInput()) return;

            if (this.vipList.Count == 0)
            {
                CommonTools.ShowWarning("请先“检索”。");
                return;
            }

            if (!CommonTools.Confirm("是否确定删除列表中的VIP卡？")) return;

            try
            {
                CommonTools.ShowWait("正在删除数据，请稍候...");

                VipList tempVlist = new VipList();
                // Only cards with IsUsed 0 and an empty VipName are sent for deletion. Other
                // listed cards are skipped without a message.
                foreach (GARTEDOR.MOD.Vip vip in this.vipList)
                {
                    if (vip.IsUsed == 0 && string.IsNullOrEmpty(vip.VipName))
                    {
                        tempVlist.Add(vip);
                    }
                }

                Response<bool> res = Rpc.Call<bool>(new VipCardListRequest
                {
                    ActionMode = VipCardListRequest.ActionType.BatchDelete,
                    VipList = tempVlist
                });

                CommonTools.CloseWait();

                if (res.IsDone)
                {
                    // After a successful delete, Query runs again with the same range, so the grid
                    // shows whatever cards remain before the dialog closes with OK.
                    if (res.Value)
                    {
                        CommonTools.ShowMsg("删除成功。");
                        this.Query();

                        if (this.Modal)
                        {
                            this.DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            this.Close();
                        }
                    }
                    else
                    {
                        // A false result from the server closes the dialog as cancelled, so Show
                        // returns false.
                        CommonTools.ShowMsg("删除失败。");
                        this.DialogResult = DialogResult.Cancel;
                    }
                }
                else
                {
                    CommonTools.ShowError(res.Exception);
                }
            }
            finally
            {
                CommonTools.CloseWait();
            }
        }

        /// <summary>
        /// 下载Excel模板
        /// </summary>
        [MethodProperty(MethodName = "下载Excel模板", Sequence = 5.0, Image = "Reset")]
        private void Download()
        {
            // Saves the embedded template resource under the file name VIP制卡模板.xls.
            FileUtil.DownloadExcel("VIP制卡模板.xls", Properties.Resources.VIP制卡模板);
        }

        /// <summary>
        /// 导入Excel
        /// </summary>
        [MethodProperty(MethodName = "导入Excel", Sequence = 6.0, Image = "Export")]
        private void ImportExcel()
        {
            DataTable dt = DataImportUtil.ImportExcel();
            // Only a sheet with at least one data row is passed on. A null or empty table leaves
            // the current list untouched.
            if (dt != null && dt.Rows.Count > 0) ImportDataTable(dt);
        }

        /// <summary>
        /// Counts the cards in vipList with IsUsed 1. If there is at least one, it warns and
        /// returns false; otherwise it returns true.
        /// </summary>
        private bool ValidIsUsed()
        {
            try
            {
                using (WaitDialogForm wait = new WaitDialogForm())
                {
                    wait.Caption = "正在检查数据，请稍候...";
                    int isUsed = 0;
                    for (int i = 0; i < this.vipList.Count; i++)
                    {
                        GARTEDOR.MOD.Vip temp = this.vipList[i];
                        if (temp.IsUsed == 1)
                        {
                            isUsed++;
                        }
                        wait.Caption = string.Format("已检查：[{0}]，剩余：[{1}]，\r\n已使用：[{2}]。请稍候...", i + 1, this.vipList.Count - i - 1, isUsed);
                    }
                    wait.Close();
                    if (isUsed > 0)
                    {
                        CommonTools.ShowWarning("待删除的列表中存在[已使用]的VIP卡，不允许删除。\r\n请核实。");
                        return false;
                    }
                    return true;
                }
            }
            finally
            {
                CommonTools.CloseWait();
            }
        }

        /// <summary>
        /// 删除的验证方法
        /// </summary>
        /// <returns></returns>
        private bool ValidDelInput()
        {
            this.lblTitle.Focus();//让界面失去焦点，使编辑状态失效。

            string fld, msg;
            //验证外部卡号、内部卡号、VIP级别是否为空，并没有制首尾有效性进行判断，要求在录入卡号的时候就录正确
            //但有效起止日期及到期日期不进行验证
            if (!helper.VerifyForDel(out fld, out msg))
            {
                CommonTools.ShowWarning(msg);
                this.Focus(fld);
                return false;
            }

            //判谈外部卡号
            if (helper.VipNoQty == 0)
            {
                string msg1 = "请先输入正确的外部卡号。";
                CommonTools.ShowWarning(msg1);
                return false;
            }
            return true;
        }

        private bool ValidInput()
        {
            this.lblTitle.Focus();  //让界面失去焦点，使编辑状态失效。

            // Stops at the first card without a level, or at the first card whose own Verify
            // fails. A failure reported for the Mobile field is ignored and the loop goes on to
            // the next card.
            foreach (GARTEDOR.MOD.Vip v in this.vipList)
            {
                if (string.IsNullOrEmpty(v.VipTypeId))
                {
                    CommonTools.ShowWarning("VIP级别不能为空。");
                    return false;
                }

                string fld, msg;
                if (!v.Verify(out fld, out msg))
                {
                    if (string.Equals(fld, "Mobile")) continue; //手机号不做验证
                    CommonTools.ShowWarning(msg);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 导入Excel
        /// </summary>
        /// <param name="dt"></param>
        private void ImportDataTable(DataTable dt)
        {
            try
            {
                // The current list is emptied before the sheet is validated, so a rejected sheet
                // also leaves the grid's list empty.
                this.vipList.Clear();

                //验证
                if (!ValidateImport(dt)) return;

                int err = 0;    //错误行数
                int suc = 0;    //成功行数

                using (WaitDialogForm wait = new WaitDialogForm())
                {
                    wait.Caption = "正在导入VIP卡资料，请稍侯...";

                    //产生错误列
                    if (!dt.Columns.Contains("错误原因")) dt.Columns.Add("错误原因", typeof(string));

                    DataTable dtNew = dt.Clone();   //保存错误信息
                    Dictionary<string, Vip> dicMachineKey = new Dictionary<string, Vip>();  //临时保存已导入的卡号
                    #region Vip类型
                    // Maps each level name to its VipType. If two levels share a name, the first
                    // one loaded is kept.
                    Dictionary<string, VipType> dev = new Dictionary<string, VipType>();    //按级别名称保存的VIP级别
                    VipTypeList tvtl = VipTypeProxy.SelectWithByCompanyId(Global.LoginInfo.CompInfo.ComId);
                    foreach (VipType s in tvtl)
                    {
                        if (!dev.ContainsKey(s.VipTypeName)) dev.Add(s.VipTypeName, s);
                    }
                    #endregion
                    // Running totals, apply date, creator and company come from the helper and the
                    // session. Only the number, level, lifetime flag and dates come from the
                    // sheet.
                    Vip entity = null;
                    foreach (DataRow dr in dt.Rows)
                    {
                        entity = new Vip();

                        #region 导入初始化数据
                        //VIP卡ID
                        entity.VipId = Sequence.NewKey();
                        //累计金额
                        entity.CumulativeAmount = helper.CumulativeAmount;

                        //累计积分
                        entity.CumulativeIntegral = helper.CumulativeIntegral;
                        entity.ApplyDate = Global.Now;
                        entity.CreatedBy = Global.User.EmpName;
                        entity.CreatedTime = Global.Now;
                        entity.CompanyId = Global.LoginInfo.CompInfo.ComId;
                        entity.IsUsed = 0;
                        #endregion

                        string reValue = "";
                        string strVipNo = DataImportUtil.GetColumnString(dr, "卡号");
                        string strVipInnerNo = DataImportUtil.GetColumnString(dr, "内部卡号");
                        string strVipType = DataImportUtil.GetColumnString(dr, "级别");
                        string strIsPermanent = DataImportUtil.GetColumnString(dr, "终身有效");
                        DateTime FromDate = DataImportUtil.GetColumnDateTime(dr, "有效起止日期");
                        DateTime ToDate = DataImportUtil.GetColumnDateTime(dr, "有效截止日期");

                        entity.FromDate = FromDate;
                        entity.ToDate = ToDate;

                        // Only the exact text 是 makes a card lifetime. Any other text, including a
                        // blank cell, gives 0.
                        if (strIsPermanent.Equals("是"))
                            entity.IsPermanent = 1;
                        else entity.IsPermanent = 0;

                        #region 判断Excel中是否存在重复的卡号

                        // dicMachineKey holds the external numbers already accepted from this
                        // sheet. A repeated number sends the row to the error table with its
                        // reason and is not imported.
                        if (dicMachineKey.ContainsKey(strVipNo))
                        {
                            reValue = string.IsNullOrEmpty(reValue) ? "不能导入重复VIP卡号" : reValue + "，不能导入重复VIP卡号";
                            dtNew.Rows.Add(dr.ItemArray)["错误原因"] = reValue;
                            err++;
                            continue;
                        }
                        #endregion

                        if (!string.IsNullOrEmpty(strVipNo))
                        {
                            entity.VipNo = strVipNo;
                        }
                        // A blank internal number falls back to the external number, so the card
                        // gets the same value in both fields.
                        if (!string.IsNullOrEmpty(strVipInnerNo))
                        {
                            entity.VipInnerNo = strVipInnerNo;
                        }
                        else
                            entity.VipInnerNo = strVipNo;

                        // A level name that does not match any known level leaves VipTypeId empty.
                        // Such rows are still imported, and Save then rejects them through
                        // ValidInput.
                        if (!string.IsNullOrEmpty(strVipType))
                        {
                            if (dev.ContainsKey(strVipType))
                            {
                                entity.VipTypeNameOfT = strVipType;
                                entity.VipTypeId = dev[strVipType].VipTypeId;
                            }
                        }

                        if (string.IsNullOrEmpty(reValue))
                        {
                            this.vipList.Add(entity);
                            dicMachineKey.Add(strVipNo, entity);
                            suc++;
                        }
                        else
                        {
                            dtNew.Rows.Add(dr.ItemArray)["错误原因"] = reValue;
                            err++;
                        }

                        wait.Caption = string.Format("已导入{0}条，错误{1}条...", suc, err);
                    }

                    // The grid is pointed at the list only when at least one row was accepted.
                    if (this.vipList.Count > 0)
                    {
                        this.bindingSource.DataSource = this.vipList;
                    }
                    // Every rejected row, with its reason, is shown in a separate list after the
                    // progress dialog closes.
                    if (dtNew.Rows.Count > 0)
                    {
                        wait.Close();
                        CommonTools.ShowWarning("存在" + dtNew.Rows.Count + "行无效数据，请浏览“错误描述”栏的错误提示！");
                        WarningListForm.Show(dtNew);
                    }
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// 导入验证
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        private bool ValidateImport(DataTable dt)
        {
            // The sheet must have exactly these six columns and no others. For example, a sheet
            // with all six plus one extra column fails the count check before the names are looked
            // at.
            string[] fldNames = new string[] { "卡号", "内部卡号", "级别", "终身有效", "有效起止日期", "有效截止日期" };

            if (dt.Columns.Count != fldNames.Length)
            {
                CommonTools.ShowWarning("选择的Excel文件内容和要导入的Vip卡资料不符，请核实。");
                return false;
            }

            foreach (string name in fldNames)
            {
                if (!dt.Columns.Contains(name))
                {
                    CommonTools.ShowWarning("缺少列：{0}", name);
                    return false;
                }
            }
            return true;
        }

    }
}
