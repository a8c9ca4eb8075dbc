/*
 * Edits one point-multiplier promotion bill in a modal dialog. The bill has a master record,
 * policy rows (weekly, monthly, specific date or member birthday, each with a multiplier) and an
 * optional list of participating shops. A static launcher creates or loads the bill. BindUI then
 * attaches the bill and its two lists to the binding sources, SetEditAble locks the form for
 * non-edit modes, and only the toolbar action the launcher names stays visible. Each toolbar
 * action sets status fields on _master and calls Save, which validates the master, then the rows,
 * then the shops before making one RPC call. On success the server's bill replaces _master and is
 * copied back into the caller's object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.UtilityTools;

using GARTEDOR.BaseUI;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using GARTEDOR.SelectData;
using GARTEDOR.UtilityControls;
using GARTEDOR.Report;
using System.Reflection;

namespace GARTEDOR.SalesUI.RetailMultiplesIntergral {
    /// <summary>
    /// The attribute keeps the module out of the menu and marks it as a pop-up, so the public
    /// static To* launchers below are how callers open it.
    /// </summary>
    [ModuleInfo(ModuleName = "零售管理.编辑积分翻倍促销", IsShowInMenu = false, ModuleType = ModuleTypes.Override, IsPop = true)]
    public class RetailMultiplesIntergralEditForm : BillBaseForm {
        /// <summary>
        /// The TypeId values a detail row can hold. Date selectors, column editability and
        /// validation all branch on them, so a new type needs handling in each of those places.
        /// </summary>
        private const string WEEK = "WEEK";
        private const string MONTH = "MONTH";
        private const string DATE = "DATE";
        private const string BIRTHDAY = "BIRTHDAY";

        /// <summary>
        /// These are set by CreateBill or LoadBill. _master stays null when LoadBill fails or
        /// returns no bill, and ToShow checks for that.
        /// </summary>
        private RetailMultiplesIntegral _master = null;
        /// <summary>
        /// For a loaded bill this is the bill's own ShopDetailList object, so grid edits change
        /// that list. Save then sends it as a separate request field.
        /// </summary>
        private RetailMulIntegralShopDetList _shopList = null;
        /// <summary>
        /// Holds the policy rows the detail grid edits. ValidateInput requires at least one row,
        /// and Save sends the list as its own request field.
        /// </summary>
        private RetailMulIntegralDetList _detailList = null;

        //-------------------------------------------------------------------

        public RetailMultiplesIntergralEditForm() {
            // Only builds the controls. No bill exists yet, so CreateBill or LoadBill and then
            // BindUI must run before the form is shown.
            InitializeComponent();
        }

        /// <summary>
        /// Pushes the current bill into the binding sources and wires row events. It is called
        /// twice for a new bill (from CreateBill and from ToShow), so each handler is removed
        /// before it is added. Without the removal, every handler would run twice.
        /// </summary>
        private void BindUI() {
            // The sources are given new objects rather than refreshed, so every grid and bound
            // editor re-reads from the current bill and lists.
            MasterSource.DataSource = _master;
            DetailSource.DataSource = _detailList;
            ShopDetailSource.DataSource = _shopList;
            DetailSource.PositionChanged -= DetailSource_PositionChanged;
            DetailSource.PositionChanged += DetailSource_PositionChanged;
            // Syncs the week/month selector with the row that is current after binding, since
            // PositionChanged does not fire for the initial row.
            this.RefreshDateSelector(DetailSource.Current as RetailMulIntegralDet);
            // Rows added later by the add buttons are not subscribed. That has no effect while
            // detail_Changed does nothing, but any logic added there would also need those rows
            // wired.
            foreach (RetailMulIntegralDet detail in _detailList) {
                detail.Changed -= detail_Changed;
                detail.Changed += detail_Changed;
            }

            // Only rows that exist now are wired here. Rows added later in the grid are wired in
            // gvShopList_InitNewRow.
            foreach (RetailMulIntegralShopDet detail in _shopList) {
                detail.Changed -= shopDetail_Changed;
                detail.Changed += shopDetail_Changed;
            }
        }

        /// <summary>
        /// Runs when the focused detail row changes. The specific-date cell is editable only on
        /// DATE rows; other types keep their dates in the selectors or need none.
        /// </summary>
        private void DetailSource_PositionChanged(object sender, EventArgs e) {
            // Current is null when the list is empty. RefreshDateSelector then hides both
            // selectors, and AllowEdit keeps its previous value.
            RetailMulIntegralDet detail = DetailSource.Current as RetailMulIntegralDet;
            this.RefreshDateSelector(detail);
            if (detail != null)
                this.colSpecificDate.OptionsColumn.AllowEdit = string.Equals(detail.TypeId, DATE);
        }

        /// <summary>
        /// This currently ignores every flag. It exists so detail rows have a subscriber like the
        /// shop rows do.
        /// </summary>
        void detail_Changed(RetailMulIntegralDet src, RetailMulIntegralDet.EventFlag flag) {
            switch (flag) {
                default:
                    break;
            }
        }

        /// <summary>
        /// Fills the shop number and name from the chosen WarehouseId. An id that is not found
        /// clears all three fields, so an unknown shop is never kept. Setting WarehouseId to empty
        /// can raise this event again, but the empty-id guard stops it there.
        /// </summary>
        void shopDetail_Changed(RetailMulIntegralShopDet src, RetailMulIntegralShopDet.EventFlag flag) {
            switch (flag) {
                case RetailMulIntegralShopDet.EventFlag.FldWarehouseId:
                    try {
                        if (!string.IsNullOrEmpty(src.WarehouseId)) {
                            // The lookup goes through WarehouseProxy. Its result decides whether
                            // the row keeps the id with a filled number and name, or loses all
                            // three.
                            Warehouse warehouse = WarehouseProxy.Get(src.WarehouseId);
                            if (warehouse == null) {
                                src.WarehouseNoOfW = string.Empty;
                                src.WarehouseNameOfW = string.Empty;
                                src.WarehouseId = string.Empty;
                            } else {
                                src.WarehouseNoOfW = warehouse.WarehouseNo;
                                src.WarehouseNameOfW = warehouse.WarehouseName;
                            }
                        }
                    } catch (Exception ex) {
                        // An exception leaves the row's number and name as they were. It is only
                        // shown to the user and does not reach the grid.
                        CommonTools.ShowError(ex);
                        break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Fetches the bill by key and version. On failure or a null result the fields keep their
        /// earlier values, so a first load leaves _master null.
        /// </summary>
        private void LoadBill(string pkId, DateTime version) {
            // The key and version both come from the caller's object. ToShow reports a bill it
            // cannot fetch this way as possibly changed by another user.
            Response<RetailMultiplesIntegral> response = Rpc.Call<RetailMultiplesIntegral>(new RetailMultiplesIntegralRequest() {
                ActionMode = RetailMultiplesIntegralRequest.ActionType.Get,
                PKId = pkId,
                Version = version
            });

            if (response.IsDone) {
                RetailMultiplesIntegral bill = response.Value;
                if (bill != null) {
                    _master = bill;
                    // The lists are taken by reference from the returned bill, so the grids edit
                    // the bill's own collections.
                    _detailList = bill.DetailList;
                    _shopList = bill.ShopDetailList;
                }
            } else {
                CommonTools.ShowError(response.Exception);
            }
        }

        /// <summary>
        /// A new bill starts with empty detail and shop lists. IsAllShop defaults to 1, so the shop
        /// list is not required until the user unticks it.
        /// </summary>
        private void CreateBill() {
            _master = NewMaster();
            _shopList = new RetailMulIntegralShopDetList();
            _detailList = new RetailMulIntegralDetList();
            BindUI();
        }

        /// <summary>
        /// BillNo "-" and StatusFlag "NA" mark a bill that is not yet saved or audited. The keys
        /// come from Sequence.NewKey so that detail rows can reference PkId before the first save.
        /// </summary>
        private RetailMultiplesIntegral NewMaster() {
            // CompanyId, CreatedBy and CreatedTime are taken from the session when the bill is
            // created, not when it is saved.
            return new RetailMultiplesIntegral() {
                PkId = Sequence.NewKey(),
                CompanyId = Global.LoginInfo.CompInfo.ComId,
                CreatedBy = Global.User.EmpName,
                CreatedTime = Global.Now,
                IsAllShop = 1,
                IsStop = 0,
                BillNo = "-",
                StatusFlag="NA"
            };
        }

        /// <summary>
        /// New rows default to Multiples 2, which already passes the "not below 1" check.
        /// IsBirthday is set only for BIRTHDAY rows, and the grid shows it read-only.
        /// </summary>
        private RetailMulIntegralDet NewDetail(string typeId) {
            RetailMulIntegralDet result = new RetailMulIntegralDet();
            // Every detail row carries the master's PkId as its parent key, and DetailId is its
            // own key.
            result.PkId = _master.PkId;
            result.DetailId = Sequence.NewKey();
            result.Multiples = 2;
            result.TypeId = typeId;
            // TypeNameOfI is what the read-only type column displays, so it can only be set here.
            // An unknown typeId leaves it empty.
            if (string.Equals(typeId, WEEK)) result.TypeNameOfI = "每周活动";
            if (string.Equals(typeId, MONTH)) result.TypeNameOfI = "每月活动";
            if (string.Equals(typeId, DATE)) result.TypeNameOfI = "具体日期";
            if (string.Equals(typeId, BIRTHDAY)) {
                result.IsBirthday = 1;
                result.TypeNameOfI = "VIP生日";
            }
            return result;
        }

        /// <summary>
        /// ToAdd is the only entry point that creates a bill. All the others reload it from the
        /// server by PkId and Version.
        /// </summary>
        public static bool ToAdd(IWin32Window owner, RetailMultiplesIntegral obj) {
            return ToShow(owner, "新增", obj, true, true, new string[] { "DoSave" });
        }

        public static bool ToModify(IWin32Window owner, RetailMultiplesIntegral obj) {
            // Loads the bill by PkId and Version and leaves it editable, with only the save button
            // enabled.
            return ToShow(owner, "修改", obj, false, true, new string[] { "DoSave" });
        }

        public static bool ToAudit(IWin32Window owner, RetailMultiplesIntegral obj) {
            // Opens read-only. The one action, DoAudit, stamps the auditor and the status and then
            // saves.
            return ToShow(owner, "审核", obj, false, false, new string[] { "DoAudit" });
        }

        public static bool ToAntiAudit(IWin32Window owner, RetailMultiplesIntegral obj) {
            // Opens read-only with only DoAntiAudit enabled. That action clears the audit stamp
            // and resets the status before saving.
            return ToShow(owner, "弃审", obj, false, false, new string[] { "DoAntiAudit" });
        }

        public static bool ToCancel(IWin32Window owner, RetailMultiplesIntegral obj) {
            // Opens read-only with only DoCancel enabled. That action sets the voided status and
            // saves.
            return ToShow(owner, "作废", obj, false, false, new string[] { "DoCancel" });
        }

        public static void ToView(IWin32Window owner, RetailMultiplesIntegral obj) {
            // The result of ToShow is dropped, because with every toolbar button hidden this
            // dialog cannot save.
            ToShow(owner, "浏览", obj, false, false, new string[] { "" });
        }

        /// <summary>
        /// Shared dialog launcher. Only the toolbar methods named in methodNames are enabled, and
        /// every other UI method is hidden. ToView passes an empty name, so all its buttons are
        /// hidden. Returns true only when a save succeeded, after copying the saved bill back into
        /// obj.
        /// </summary>
        private static bool ToShow(IWin32Window owner, string title, RetailMultiplesIntegral obj, bool isNew, bool isEditable, params string[] methodNames) {
            // The using block disposes the form once the dialog ends, so obj.Copy must run inside
            // it while _master is still reachable.
            using (RetailMultiplesIntergralEditForm frm = new RetailMultiplesIntergralEditForm()) {
                // The caption becomes a fixed prefix plus the mode name. An empty title keeps the
                // designer caption.
                if (!string.IsNullOrEmpty(title))
                    frm.lblTitle.Caption = "积分翻倍促销 - " + title;

                if (isNew) {
                    frm.CreateBill();
                    // Copy runs after CreateBill, so the values in obj overwrite the defaults from
                    // NewMaster. The defaults are no change of the user's, so closing the untouched
                    // bill does not ask.
                    frm._master.Copy(obj);
                    frm._master.IsModified = false;
                } else {
                    // Only obj's PkId and Version are used here. Its other fields are replaced by
                    // whatever the server returns.
                    frm.LoadBill(obj.PkId, obj.Version);
                }

                // A null master here means the fetch failed or the row no longer matches the given
                // version.
                if (frm._master == null) {
                    CommonTools.ShowWarning("获取不到积分翻倍促销单据，可能该单据已被其他用户修改，请重新查询后重试。");
                    // Returns before BindUI, so no dialog is shown and the caller gets false.
                    return false;
                }


                // BindUI must come after the load, because LoadBill replaces the lists that the
                // sources bind to.
                frm.BindUI();
                frm.SetEditAble(isEditable);
                // Each method from GetAllUIMethods is matched by exact name against methodNames.
                // The strings passed by the To* launchers, such as "DoSave", must therefore equal
                // the method names.
                List<string> methodNameList = new List<string>(methodNames);
                foreach (MethodInfo method in frm.GetAllUIMethods(true)) {
                    string methodName = method.Name;
                    if (methodNameList.Contains(methodName))
                        frm.Toolbar.EnableButton(methodName);
                    else
                        frm.Toolbar.HideButton(methodName);
                }

                // ShowDialog blocks until Save sets DialogResult to OK or the user closes the
                // form. Any other result leaves obj untouched.
                if (frm.ShowDialog(owner) == DialogResult.OK) {
                    // _master now holds the server's response from Save, not the edited copy.
                    obj.Copy(frm._master);
                    return true;
                }
            }
            // Reached when the dialog ended without a successful save.
            return false;
        }

        /// <summary>
        /// The shop name column is never editable, because it is filled from the warehouse lookup.
        /// Read-only mode also hides the delete columns, the shop picker button and every add
        /// button, and stops auto-adding grid rows.
        /// </summary>
        private void SetEditAble(bool isEditable) {
            ControlUtil.SetColumnEditable(false, this.colWarehouseNameOfW);
            if (!isEditable) {
                SetViewState();
                // Only header controls that implement IControlExpand are made read-only. Other
                // header controls keep their state.
                foreach (Control ctrl in pnlHeader.Controls) {
                    if (ctrl is IControlExpand) (ctrl as IControlExpand).ReadOnly = true;
                }

                colDeleteDetail.Visible = colDeleteShop.Visible = false;
                // Buttons[0] is the picker button inside the shop number editor. Hiding it stops
                // warehouse selection from the grid.
                btnAddShop.Buttons[0].Visible = false;
                ControlUtil.SetColumnEditable(false, gvDetailList);
                ControlUtil.SetColumnEditable(false, gvShopList);
                this.gridStyleController1.IsAutoAddNew = false;
                // The date selectors are disabled as well, so the bound week and month strings
                // cannot be changed through them.
                this.dateOfWeekSelector.Enabled = this.dateOfMonthSelector.Enabled = btnAddBirthday.Enabled = btAddSpecificDate.Enabled = btAddDatesOfMonth.Enabled = btAddDateOfWeek.Enabled = false;
            }
        }

        #region 事件处理

        private void btAddDateOfWeek_Click(object sender, EventArgs e) {
            RetailMulIntegralDet det = NewDetail(WEEK);
            // Each click adds another row with its own DetailId, so any number of weekly rows can
            // exist side by side, unlike the single birthday row.
            _detailList.Add(det);
        }

        private void btAddDatesOfMonth_Click(object sender, EventArgs e) {
            RetailMulIntegralDet det = NewDetail(MONTH);
            // Monthly rows work like weekly rows. Their day list is entered in the month selector,
            // because the Datesofmonth column is read-only.
            _detailList.Add(det);
        }

        private void btAddSpecificDate_Click(object sender, EventArgs e) {
            RetailMulIntegralDet det = NewDetail(DATE);
            // NewDetail sets no SpecificDate, so the user must fill that cell, editable only on
            // DATE rows, before ValidateInput accepts the row.
            _detailList.Add(det);
        }

        /// <summary>
        /// At most one birthday row is allowed. A second click does nothing when one already
        /// exists.
        /// </summary>
        private void btnAddBirthday_Click(object sender, EventArgs e) {
            // The check reads IfBirthday on every row, so it also finds a birthday row that came
            // with a loaded bill.
            foreach (RetailMulIntegralDet det in _detailList) {
                if (det.IfBirthday)
                    return;
            }
            RetailMulIntegralDet detail = NewDetail(BIRTHDAY);
            _detailList.Add(detail);
        }

        /// <summary>
        /// The selectors are shown only for WEEK or MONTH rows, and each is loaded with that row's
        /// own date string. DATE, BIRTHDAY or no row hides both.
        /// </summary>
        private void RefreshDateSelector(RetailMulIntegralDet detail) {
            if (detail == null || string.Equals(detail.TypeId, DATE) || string.Equals(detail.TypeId, BIRTHDAY)) {
                dateOfWeekSelector.Visible = false;
                dateOfMonthSelector.Visible = false;
            } else {
                if (string.Equals(detail.TypeId, WEEK)) {
                    dateOfWeekSelector.Visible = true;
                    dateOfMonthSelector.Visible = false;
                    // The designer also binds this selector's Dates to the current DetailSource
                    // row's Datesofweek. That binding carries a change made in the selector back
                    // to the row.
                    dateOfWeekSelector.Dates = detail.Datesofweek;
                }
                if (string.Equals(detail.TypeId, MONTH)) {
                    dateOfWeekSelector.Visible = false;
                    dateOfMonthSelector.Visible = true;
                    dateOfMonthSelector.Dates = detail.Datesofmonth;
                }
            }
        }

        [MethodProperty(MethodName = "保存", Sequence = 1, Image = "Save")]
        private void DoSave() {
            // Saves without changing StatusFlag or any audit field.
            Save();
        }

        /// <summary>
        /// The status flags used here are "OP" for audited, "NA" for not audited and "CC" for
        /// voided. Each action sets its flag and then saves through the same validation.
        /// </summary>
        [MethodProperty(MethodName = "审核", Sequence = 2, Image = "Audit")]
        private void DoAudit() {
            // The auditor's name and time come from the current session and go to the server with
            // the bill in the same Save call.
            _master.AuditedBy = Global.User.EmpName;
            _master.AuditedTime = Global.Now;
            _master.StatusFlag = "OP";
            Save();
        }

        [MethodProperty(MethodName = "弃审", Sequence = 3, Image = "AntiAudit")]
        private void DoAntiAudit() {
            // Besides clearing the audit stamp, this records who reopened the bill in the Updated
            // fields.
            _master.AuditedBy = null;
            // default(DateTime) is the marker for "not audited", matching the unset-date check
            // used for SpecificDate.
            _master.AuditedTime = default(DateTime);
            _master.UpdatedBy = Global.User.EmpName;
            _master.UpdatedTime = Global.Now;
            _master.StatusFlag = "NA";
            Save();
        }

        [MethodProperty(MethodName = "作废", Sequence = 4, Image = "Cancel")]
        private void DoCancel() {
            // Voiding changes only the status flag. The audit and update fields stay as they are.
            _master.StatusFlag = "CC";
            Save();
		}

		/// <summary>
		/// Validation runs before any server call, and nothing is sent if it fails. On success
		/// _master is replaced by the returned bill. A modal form closes by setting DialogResult,
		/// which is what lets ToShow see OK.
		/// </summary>
		private void Save() {
			if (!ValidateInput()) return;
            // The master and both lists go as separate fields of a single Save request, so the
            // server receives the whole bill at once.
            Response<RetailMultiplesIntegral> response = Rpc.Call<RetailMultiplesIntegral>(new RetailMultiplesIntegralRequest() {
				ActionMode = RetailMultiplesIntegralRequest.ActionType.Save,
				Master = _master,
                DetailList = _detailList,
                ShopDetailList = _shopList
			});

			if (response.IsDone) {
				_master = response.Value;
				CommonTools.ShowMsg("保存成功。");
				// A form opened with Show rather than ShowDialog is closed directly, because
				// setting DialogResult does not close a modeless form.
				if (this.Modal) {
					this.DialogResult = DialogResult.OK;
				} else {
					this.Close();
				}
			} else {
				// On failure the dialog stays open with the user's edits, so they can correct them
				// and save again.
				CommonTools.ShowError(response.Exception);
			}
		}

		/// <summary>
		/// Checks run in this order: the master, then detail rows, then shops. The first failure
		/// shows its message, switches to the relevant tab and focuses the offending field, and the
		/// method stops there.
		/// </summary>
		private bool ValidateInput() {
			// Moves focus off the editors so a half-typed value is pushed to the bound object
			// before it is checked.
			lblTitle.Focus();
			string fieldName, msg;

			// Verify reports the failing field name and a message. The name is passed to Focus so
			// the matching header editor gets the cursor.
			if (!_master.Verify(out fieldName, out msg)) {
				CommonTools.ShowWarning(msg);
				this.Focus(fieldName);
				return false;
			}

            // At least one policy row is required.
            if (_detailList.Count == 0) {
                // With no rows there is nothing to focus, so only the policy tab is brought
                // forward.
                this.tabControl.SelectedTabPage = this.tabPage1;
                CommonTools.ShowWarning("请输入详细政策。");
                return false;
            }
            // For each row the checks run in this order: the row's Verify, then Multiples, then
            // the date field its TypeId needs. The first failing row ends the loop.
            foreach (RetailMulIntegralDet detail in _detailList) {
                if (!detail.Verify(out fieldName, out msg)) {
                    CommonTools.ShowWarning(msg);
                    this.tabControl.SelectedTabPage = this.tabPage1;
                    this.gvDetailList.Focus();
                    this.Focus(this.gvDetailList, fieldName);
                    return false;
                }
                // Example: a Multiples of 0 fails here and 1 passes. Rows from NewDetail start at
                // 2.
                if (detail.Multiples < 1) {
                    CommonTools.ShowWarning("详细促销政策的积分倍数不能小于1 。");
                    this.tabControl.SelectedTabPage = this.tabPage1;
                    this.gvDetailList.Focus();
                    this.Focus(this.gvDetailList, "Multiples");
                    return false;
                }
                // WEEK and MONTH rows need their date string. That string can only come from the
                // selectors, because both grid columns are read-only.
                if (string.Equals(detail.TypeId, WEEK)) {
                    if (string.IsNullOrEmpty(detail.Datesofweek)) {
                        CommonTools.ShowWarning("请输入 每周日期。");
                        this.tabControl.SelectedTabPage = this.tabPage1;
                        this.gvDetailList.Focus();
                        this.Focus(this.gvDetailList, "Datesofweek");
                        return false;
                    }
                }
                if (string.Equals(detail.TypeId, MONTH)) {
                    if (string.IsNullOrEmpty(detail.Datesofmonth)) {
                        CommonTools.ShowWarning("请输入 每月日期。");
                        this.tabControl.SelectedTabPage = this.tabPage1;
                        this.gvDetailList.Focus();
                        this.Focus(this.gvDetailList, "Datesofmonth");
                        return false;
                    }
                }
                if (string.Equals(detail.TypeId, DATE)) {
                    // default(DateTime) means the specific date was never entered.
                    if (detail.SpecificDate == default(DateTime)) {
                        CommonTools.ShowWarning("详细促销政策：类型为[具体日期]的明细需要输入 具体日期 值。");
                        this.tabControl.SelectedTabPage = this.tabPage1;
                        this.gvDetailList.Focus();
                        this.Focus(this.gvDetailList, "SpecificDate");
                        return false;
                    }
                }
            }

            // The shop list is checked only when not all shops take part. Each row is verified
            // first, and duplicates are checked only after every row has passed.
            if (!_master.IfAllShop) {
                if (_shopList.Count == 0) {
                    this.tabControl.SelectedTabPage = this.tabPage2;
                    CommonTools.ShowWarning("请输入参与活动的店铺。");
                    return false;
                }
                // gvShopList_ValidateRow runs the same Verify while rows are edited. Running it
                // here covers every row at save time.
                foreach (RetailMulIntegralShopDet detail in _shopList) {
                    if (!detail.Verify(out fieldName, out msg)) {
                        CommonTools.ShowWarning(msg);
                        this.tabControl.SelectedTabPage = this.tabPage2;
                        this.gvShopList.Focus();
                        this.Focus(this.gvShopList, fieldName);
                        return false;
                    }
                }
                RetailMulIntegralShopDet duplicateDetail;
                // Example: two rows holding the same WarehouseId fail here even though each one
                // passed Verify on its own.
                if (_shopList.IsWarehouseIdDuplicate(out duplicateDetail)) {
                    CommonTools.ShowWarning("参与活动的店铺不能重复。");
                    this.tabControl.SelectedTabPage = this.tabPage2;
                    this.gvShopList.Focus();
                    this.Focus(this.gvShopList, "WarehouseId");
                    return false;
                }
            }

            return true;
		}

        #endregion

        #region 店铺 列表
        /// <summary>
        /// New grid rows take the master's PkId and a fresh DetailId. They also subscribe to
        /// shopDetail_Changed here, because BindUI only wires rows that existed at bind time.
        /// </summary>
        private void gvShopList_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e) {
            // On the new-row handle, GetRow returns the object the grid has just created, before
            // any cell in it is edited.
            RetailMulIntegralShopDet newRow = this.gvShopList.GetRow(e.RowHandle) as RetailMulIntegralShopDet;
            newRow.PkId = _master.PkId;
            newRow.DetailId = Sequence.NewKey();
            newRow.Changed += shopDetail_Changed;
        }

        /// <summary>
        /// Setting Valid to false keeps the user on the row and shows ErrorText. A handle with no
        /// bound object passes without a check.
        /// </summary>
        private void gvShopList_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e) {
            RetailMulIntegralShopDet det = this.gvShopList.GetRow(e.RowHandle) as RetailMulIntegralShopDet;
            if (det != null) {
                string fieldName, mes;
                if (!det.Verify(out fieldName, out mes)) {
                    e.Valid = false;
                    e.ErrorText = mes;
                }
            }
        }

        /// <summary>
        /// When the focus is on the empty new-item row, AddNewRow first creates the row object so
        /// that the picked warehouse has somewhere to go. Setting WarehouseId then fills the number
        /// and name through shopDetail_Changed.
        /// </summary>
        private void btnAddShop_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            Warehouse selectedWH;
            // Cancelling the picker leaves the grid unchanged.
            if (SelectWarehouseForm.Get(out selectedWH)) {
                int rowHandle = this.gvShopList.FocusedRowHandle;
                if (this.gvShopList.GetRow(rowHandle) == null && this.gvShopList.IsNewItemRow(rowHandle)) {
                    this.gvShopList.AddNewRow();
                }
                RetailMulIntegralShopDet selectedRow = this.gvShopList.GetRow(rowHandle) as RetailMulIntegralShopDet;
                // Only WarehouseId is set here, and shopDetail_Changed fills the number and name
                // from it. A row that already had a shop has it replaced.
                selectedRow.WarehouseId = selectedWH.WarehouseId;
            }
        }

        private void btnDelShop_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            // Removal goes through ShopDetailSource, so the row leaves _shopList, which is the
            // list Save sends.
            RetailMulIntegralShopDet selectedDetail = this.ShopDetailSource.Current as RetailMulIntegralShopDet;
            if (selectedDetail != null)
                this.ShopDetailSource.RemoveCurrent();
        }

        private void btnDeleteDetail_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            // Removing the last row leaves _detailList empty, which ValidateInput rejects on the
            // next save.
            RetailMulIntegralDet selectedDetail = this.DetailSource.Current as RetailMulIntegralDet;
            if (selectedDetail != null)
                this.DetailSource.RemoveCurrent();
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// ShopDetailSource, the grid style controller and several editors are built with this
        /// container, so Dispose releases them together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the component container and then lets the base form release its own controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds two tabs: the policy grid with add buttons on the left and the week and month
        /// selectors on the right, and the shop grid. Header and footer editors bind to
        /// MasterSource fields. The selectors bind Dates to the current DetailSource row, and the
        /// shop grid's InitNewRow and ValidateRow go to the handlers above. The designer sets only
        /// each source's item type; BindUI supplies the data.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.gcDetailList = new DevExpress.XtraGrid.GridControl();
            this.gvDetailList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDeleteDetail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnDeleteDetail = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colTypeNameOfI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsStop = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cheIsStop = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colMultiples = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDatesofweek = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDatesofmonth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSpecificDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsBirthday = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cheIsBirthday = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.dateOfMonthSelector = new DateSelector();
            this.dateOfWeekSelector = new DateSelector();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.panelLeft = new DevExpress.XtraEditors.PanelControl();
            this.btnAddBirthday = new GARTEDOR.UtilityControls.ButtonEx();
            this.btAddSpecificDate = new GARTEDOR.UtilityControls.ButtonEx();
            this.btAddDatesOfMonth = new GARTEDOR.UtilityControls.ButtonEx();
            this.btAddDateOfWeek = new GARTEDOR.UtilityControls.ButtonEx();
            this.tabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.gcShopList = new DevExpress.XtraGrid.GridControl();
            this.ShopDetailSource = new System.Windows.Forms.BindingSource(this.components);
            this.gvShopList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDeleteShop = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnDelShop = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colWarehouseNoOfW = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnAddShop = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colWarehouseNameOfW = new DevExpress.XtraGrid.Columns.GridColumn();
            this.textEditEx5 = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx11 = new GARTEDOR.UtilityControls.LabelEx();
            this.textEditEx6 = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx12 = new GARTEDOR.UtilityControls.LabelEx();
            this.textEditEx3 = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx9 = new GARTEDOR.UtilityControls.LabelEx();
            this.textEditEx4 = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx10 = new GARTEDOR.UtilityControls.LabelEx();
            this.textEditEx2 = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx8 = new GARTEDOR.UtilityControls.LabelEx();
            this.textEditEx1 = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx7 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtBillNo = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx6 = new GARTEDOR.UtilityControls.LabelEx();
            this.memoEditEx1 = new GARTEDOR.UtilityControls.MemoEditEx();
            this.ceIsStop = new GARTEDOR.UtilityControls.CheckEditEx(this.components);
            this.chIsAllShop = new GARTEDOR.UtilityControls.CheckEditEx(this.components);
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtBeginDate = new GARTEDOR.UtilityControls.DateEditEx(this.components);
            this.txtEndDate = new GARTEDOR.UtilityControls.DateEditEx(this.components);
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            this.lblTip = new GARTEDOR.UtilityControls.LabelEx();
            this.textEditEx7 = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
            this.gridStyleController1 = new GARTEDOR.UtilityControls.GridStyleController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).BeginInit();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBody)).BeginInit();
            this.pnlBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MasterSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFooter)).BeginInit();
            this.pnlFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetailList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetailList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheIsStop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheIsBirthday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelLeft)).BeginInit();
            this.panelLeft.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcShopList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShopDetailSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvShopList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelShop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddShop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditEx1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceIsStop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chIsAllShop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBeginDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBeginDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx7.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.Controls.Add(this.textEditEx7);
            this.pnlHeader.Controls.Add(this.labelEx4);
            this.pnlHeader.Controls.Add(this.lblTip);
            this.pnlHeader.Controls.Add(this.txtEndDate);
            this.pnlHeader.Controls.Add(this.labelEx3);
            this.pnlHeader.Controls.Add(this.txtBeginDate);
            this.pnlHeader.Controls.Add(this.labelEx2);
            this.pnlHeader.Controls.Add(this.chIsAllShop);
            this.pnlHeader.Controls.Add(this.ceIsStop);
            this.pnlHeader.Controls.Add(this.memoEditEx1);
            this.pnlHeader.Controls.Add(this.labelEx6);
            this.pnlHeader.Controls.Add(this.txtBillNo);
            this.pnlHeader.Controls.Add(this.labelEx1);
            this.pnlHeader.Location = new System.Drawing.Point(0, 78);
            this.pnlHeader.Size = new System.Drawing.Size(954, 133);
            // 
            // pnlBody
            // 
            this.pnlBody.Controls.Add(this.tabControl);
            this.pnlBody.Location = new System.Drawing.Point(0, 211);
            this.pnlBody.Size = new System.Drawing.Size(954, 364);
            // 
            // GridStyleController
            // 
            this.GridStyleController.Grid = this.gcDetailList;
            // 
            // MasterSource
            // 
            this.MasterSource.DataSource = typeof(GARTEDOR.MOD.RetailMultiplesIntegral);
            // 
            // DetailSource
            // 
            this.DetailSource.DataSource = typeof(GARTEDOR.MOD.RetailMulIntegralDetList);
            // 
            // pnlFooter
            // 
            this.pnlFooter.Controls.Add(this.textEditEx5);
            this.pnlFooter.Controls.Add(this.labelEx11);
            this.pnlFooter.Controls.Add(this.textEditEx6);
            this.pnlFooter.Controls.Add(this.labelEx12);
            this.pnlFooter.Controls.Add(this.textEditEx3);
            this.pnlFooter.Controls.Add(this.labelEx9);
            this.pnlFooter.Controls.Add(this.textEditEx4);
            this.pnlFooter.Controls.Add(this.labelEx10);
            this.pnlFooter.Controls.Add(this.textEditEx2);
            this.pnlFooter.Controls.Add(this.labelEx8);
            this.pnlFooter.Controls.Add(this.textEditEx1);
            this.pnlFooter.Controls.Add(this.labelEx7);
            this.pnlFooter.Location = new System.Drawing.Point(0, 575);
            this.pnlFooter.Size = new System.Drawing.Size(954, 72);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "积分翻倍促销";
            this.lblTitle.Location = new System.Drawing.Point(0, 34);
            this.lblTitle.Size = new System.Drawing.Size(954, 44);
            // 
            // tabControl
            // 
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.tabPage1;
            this.tabControl.Size = new System.Drawing.Size(954, 364);
            this.tabControl.TabIndex = 0;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPage1,
            this.tabPage2});
            this.tabControl.Text = "xtraTabControl1";
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.gcDetailList);
            this.tabPage1.Controls.Add(this.dateOfMonthSelector);
            this.tabPage1.Controls.Add(this.dateOfWeekSelector);
            this.tabPage1.Controls.Add(this.splitterControl1);
            this.tabPage1.Controls.Add(this.panelLeft);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(945, 332);
            this.tabPage1.Text = "详细政策";
            // 
            // gcDetailList
            // 
            this.gcDetailList.DataSource = this.DetailSource;
            this.gcDetailList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDetailList.EmbeddedNavigator.Name = "";
            this.gcDetailList.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            this.gcDetailList.Location = new System.Drawing.Point(135, 0);
            this.gcDetailList.MainView = this.gvDetailList;
            this.gcDetailList.Name = "gcDetailList";
            this.gcDetailList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cheIsStop,
            this.btnDeleteDetail,
            this.cheIsBirthday});
            this.gcDetailList.Size = new System.Drawing.Size(552, 332);
            this.gcDetailList.TabIndex = 2;
            this.gcDetailList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDetailList,
            this.gridView2});
            // 
            // gvDetailList
            // 
            this.gvDetailList.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvDetailList.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvDetailList.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gvDetailList.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gvDetailList.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gvDetailList.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(234)))));
            this.gvDetailList.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(234)))));
            this.gvDetailList.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gvDetailList.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gvDetailList.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gvDetailList.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvDetailList.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gvDetailList.Appearance.Empty.Options.UseBackColor = true;
            this.gvDetailList.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(234)))));
            this.gvDetailList.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(234)))));
            this.gvDetailList.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvDetailList.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gvDetailList.Appearance.EvenRow.Options.UseForeColor = true;
            this.gvDetailList.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(179)))));
            this.gvDetailList.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(179)))));
            this.gvDetailList.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gvDetailList.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gvDetailList.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gvDetailList.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvDetailList.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gvDetailList.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gvDetailList.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gvDetailList.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(114)))), ((int)(((byte)(113)))));
            this.gvDetailList.Appearance.FixedLine.Options.UseBackColor = true;
            this.gvDetailList.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gvDetailList.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvDetailList.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gvDetailList.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gvDetailList.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gvDetailList.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gvDetailList.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gvDetailList.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gvDetailList.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(179)))));
            this.gvDetailList.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(179)))));
            this.gvDetailList.Appearance.GroupButton.Options.UseBackColor = true;
            this.gvDetailList.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gvDetailList.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvDetailList.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvDetailList.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gvDetailList.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gvDetailList.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gvDetailList.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(242)))), ((int)(((byte)(213)))));
            this.gvDetailList.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gvDetailList.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gvDetailList.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gvDetailList.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvDetailList.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvDetailList.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.GroupRow.Options.UseBackColor = true;
            this.gvDetailList.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gvDetailList.Appearance.GroupRow.Options.UseForeColor = true;
            this.gvDetailList.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gvDetailList.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gvDetailList.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gvDetailList.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gvDetailList.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gvDetailList.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(230)))), ((int)(((byte)(203)))));
            this.gvDetailList.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(230)))), ((int)(((byte)(203)))));
            this.gvDetailList.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gvDetailList.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gvDetailList.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gvDetailList.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gvDetailList.Appearance.HorzLine.Options.UseBackColor = true;
            this.gvDetailList.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gvDetailList.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gvDetailList.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.OddRow.Options.UseBackColor = true;
            this.gvDetailList.Appearance.OddRow.Options.UseBorderColor = true;
            this.gvDetailList.Appearance.OddRow.Options.UseForeColor = true;
            this.gvDetailList.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(252)))), ((int)(((byte)(247)))));
            this.gvDetailList.Appearance.Preview.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.gvDetailList.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(148)))), ((int)(((byte)(148)))));
            this.gvDetailList.Appearance.Preview.Options.UseBackColor = true;
            this.gvDetailList.Appearance.Preview.Options.UseFont = true;
            this.gvDetailList.Appearance.Preview.Options.UseForeColor = true;
            this.gvDetailList.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gvDetailList.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.Row.Options.UseBackColor = true;
            this.gvDetailList.Appearance.Row.Options.UseForeColor = true;
            this.gvDetailList.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvDetailList.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gvDetailList.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvDetailList.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gvDetailList.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gvDetailList.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gvDetailList.Appearance.VertLine.Options.UseBackColor = true;
            this.gvDetailList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDeleteDetail,
            this.colTypeNameOfI,
            this.colDescription,
            this.colIsStop,
            this.colMultiples,
            this.colDatesofweek,
            this.colDatesofmonth,
            this.colSpecificDate,
            this.colRemark,
            this.colIsBirthday});
            this.gvDetailList.GridControl = this.gcDetailList;
            this.gvDetailList.IndicatorWidth = 42;
            this.gvDetailList.Name = "gvDetailList";
            this.gvDetailList.NewItemRowText = "在这里增加新行，【向下键】确认录入内容";
            this.gvDetailList.OptionsNavigation.AutoFocusNewRow = true;
            this.gvDetailList.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvDetailList.OptionsView.ColumnAutoWidth = false;
            this.gvDetailList.OptionsView.EnableAppearanceEvenRow = true;
            this.gvDetailList.OptionsView.EnableAppearanceOddRow = true;
            this.gvDetailList.OptionsView.ShowFooter = true;
            this.gvDetailList.OptionsView.ShowGroupPanel = false;
            // 
            // colDeleteDetail
            // 
            this.colDeleteDetail.Caption = "删行";
            this.colDeleteDetail.ColumnEdit = this.btnDeleteDetail;
            this.colDeleteDetail.Name = "colDeleteDetail";
            this.colDeleteDetail.Visible = true;
            this.colDeleteDetail.VisibleIndex = 0;
            this.colDeleteDetail.Width = 44;
            // 
            // btnDeleteDetail
            // 
            this.btnDeleteDetail.AutoHeight = false;
            this.btnDeleteDetail.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.btnDeleteDetail.Name = "btnDeleteDetail";
            this.btnDeleteDetail.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnDeleteDetail.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnDeleteDetail_ButtonClick);
            // 
            // colTypeNameOfI
            // 
            this.colTypeNameOfI.Caption = "类型 ";
            this.colTypeNameOfI.FieldName = "TypeNameOfI";
            this.colTypeNameOfI.Name = "colTypeNameOfI";
            this.colTypeNameOfI.OptionsColumn.ReadOnly = true;
            this.colTypeNameOfI.SummaryItem.DisplayFormat = "共：{0}行";
            this.colTypeNameOfI.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colTypeNameOfI.Visible = true;
            this.colTypeNameOfI.VisibleIndex = 1;
            this.colTypeNameOfI.Width = 105;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "描述";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 2;
            this.colDescription.Width = 123;
            // 
            // colIsStop
            // 
            this.colIsStop.Caption = "停用";
            this.colIsStop.ColumnEdit = this.cheIsStop;
            this.colIsStop.FieldName = "IsStop";
            this.colIsStop.Name = "colIsStop";
            this.colIsStop.Visible = true;
            this.colIsStop.VisibleIndex = 3;
            this.colIsStop.Width = 48;
            // 
            // cheIsStop
            // 
            this.cheIsStop.AutoHeight = false;
            this.cheIsStop.Name = "cheIsStop";
            this.cheIsStop.ValueChecked = 1;
            this.cheIsStop.ValueUnchecked = 0;
            // 
            // colMultiples
            // 
            this.colMultiples.Caption = "积分倍数";
            this.colMultiples.FieldName = "Multiples";
            this.colMultiples.Name = "colMultiples";
            this.colMultiples.Visible = true;
            this.colMultiples.VisibleIndex = 4;
            this.colMultiples.Width = 70;
            // 
            // colDatesofweek
            // 
            this.colDatesofweek.Caption = "每周日期";
            this.colDatesofweek.FieldName = "Datesofweek";
            this.colDatesofweek.Name = "colDatesofweek";
            this.colDatesofweek.OptionsColumn.ReadOnly = true;
            this.colDatesofweek.Visible = true;
            this.colDatesofweek.VisibleIndex = 6;
            this.colDatesofweek.Width = 103;
            // 
            // colDatesofmonth
            // 
            this.colDatesofmonth.Caption = "每月日期";
            this.colDatesofmonth.FieldName = "Datesofmonth";
            this.colDatesofmonth.Name = "colDatesofmonth";
            this.colDatesofmonth.OptionsColumn.ReadOnly = true;
            this.colDatesofmonth.Visible = true;
            this.colDatesofmonth.VisibleIndex = 7;
            this.colDatesofmonth.Width = 116;
            // 
            // colSpecificDate
            // 
            this.colSpecificDate.Caption = "具体日期";
            this.colSpecificDate.FieldName = "SpecificDate";
            this.colSpecificDate.Name = "colSpecificDate";
            this.colSpecificDate.Visible = true;
            this.colSpecificDate.VisibleIndex = 8;
            this.colSpecificDate.Width = 98;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 9;
            this.colRemark.Width = 201;
            // 
            // colIsBirthday
            // 
            this.colIsBirthday.Caption = "会员生日";
            this.colIsBirthday.ColumnEdit = this.cheIsBirthday;
            this.colIsBirthday.FieldName = "IsBirthday";
            this.colIsBirthday.Name = "colIsBirthday";
            this.colIsBirthday.OptionsColumn.ReadOnly = true;
            this.colIsBirthday.Visible = true;
            this.colIsBirthday.VisibleIndex = 5;
            this.colIsBirthday.Width = 69;
            // 
            // cheIsBirthday
            // 
            this.cheIsBirthday.AutoHeight = false;
            this.cheIsBirthday.Name = "cheIsBirthday";
            this.cheIsBirthday.ValueChecked = 1;
            this.cheIsBirthday.ValueUnchecked = 0;
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gcDetailList;
            this.gridView2.Name = "gridView2";
            // 
            // dateOfMonthSelector
            // 
            this.dateOfMonthSelector.DataBindings.Add(new System.Windows.Forms.Binding("Dates", this.DetailSource, "Datesofmonth", true));
            this.dateOfMonthSelector.Dates = null;
            this.dateOfMonthSelector.Dock = System.Windows.Forms.DockStyle.Right;
            this.dateOfMonthSelector.Location = new System.Drawing.Point(687, 0);
            this.dateOfMonthSelector.Name = "dateOfMonthSelector";
            this.dateOfMonthSelector.SelectMode = DateSelector.SelectType.Month;
            this.dateOfMonthSelector.Size = new System.Drawing.Size(129, 332);
            this.dateOfMonthSelector.TabIndex = 4;
            // 
            // dateOfWeekSelector
            // 
            this.dateOfWeekSelector.DataBindings.Add(new System.Windows.Forms.Binding("Dates", this.DetailSource, "Datesofweek", true));
            this.dateOfWeekSelector.Dates = null;
            this.dateOfWeekSelector.Dock = System.Windows.Forms.DockStyle.Right;
            this.dateOfWeekSelector.Location = new System.Drawing.Point(816, 0);
            this.dateOfWeekSelector.Name = "dateOfWeekSelector";
            this.dateOfWeekSelector.SelectMode = DateSelector.SelectType.Week;
            this.dateOfWeekSelector.Size = new System.Drawing.Size(129, 332);
            this.dateOfWeekSelector.TabIndex = 3;
            // 
            // splitterControl1
            // 
            this.splitterControl1.Location = new System.Drawing.Point(129, 0);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(6, 332);
            this.splitterControl1.TabIndex = 1;
            this.splitterControl1.TabStop = false;
            // 
            // panelLeft
            // 
            this.panelLeft.Controls.Add(this.btnAddBirthday);
            this.panelLeft.Controls.Add(this.btAddSpecificDate);
            this.panelLeft.Controls.Add(this.btAddDatesOfMonth);
            this.panelLeft.Controls.Add(this.btAddDateOfWeek);
            this.panelLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeft.Location = new System.Drawing.Point(0, 0);
            this.panelLeft.MinimumSize = new System.Drawing.Size(129, 345);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new System.Drawing.Size(129, 345);
            this.panelLeft.TabIndex = 0;
            // 
            // btnAddBirthday
            // 
            this.btnAddBirthday.ButtonAction = GARTEDOR.UtilityControls.ButtonEx.ButtonActionType.None;
            this.btnAddBirthday.Location = new System.Drawing.Point(9, 107);
            this.btnAddBirthday.Name = "btnAddBirthday";
            this.btnAddBirthday.Size = new System.Drawing.Size(108, 23);
            this.btnAddBirthday.TabIndex = 3;
            this.btnAddBirthday.Text = "增加VIP生日活动";
            this.btnAddBirthday.Click += new System.EventHandler(this.btnAddBirthday_Click);
            // 
            // btAddSpecificDate
            // 
            this.btAddSpecificDate.ButtonAction = GARTEDOR.UtilityControls.ButtonEx.ButtonActionType.None;
            this.btAddSpecificDate.Location = new System.Drawing.Point(9, 78);
            this.btAddSpecificDate.Name = "btAddSpecificDate";
            this.btAddSpecificDate.Size = new System.Drawing.Size(108, 23);
            this.btAddSpecificDate.TabIndex = 2;
            this.btAddSpecificDate.Text = "增加具体活动日期";
            this.btAddSpecificDate.Click += new System.EventHandler(this.btAddSpecificDate_Click);
            // 
            // btAddDatesOfMonth
            // 
            this.btAddDatesOfMonth.ButtonAction = GARTEDOR.UtilityControls.ButtonEx.ButtonActionType.None;
            this.btAddDatesOfMonth.Location = new System.Drawing.Point(9, 49);
            this.btAddDatesOfMonth.Name = "btAddDatesOfMonth";
            this.btAddDatesOfMonth.Size = new System.Drawing.Size(108, 23);
            this.btAddDatesOfMonth.TabIndex = 1;
            this.btAddDatesOfMonth.Text = "增加每月活动日";
            this.btAddDatesOfMonth.Click += new System.EventHandler(this.btAddDatesOfMonth_Click);
            // 
            // btAddDateOfWeek
            // 
            this.btAddDateOfWeek.ButtonAction = GARTEDOR.UtilityControls.ButtonEx.ButtonActionType.None;
            this.btAddDateOfWeek.Location = new System.Drawing.Point(9, 20);
            this.btAddDateOfWeek.Name = "btAddDateOfWeek";
            this.btAddDateOfWeek.Size = new System.Drawing.Size(108, 23);
            this.btAddDateOfWeek.TabIndex = 0;
            this.btAddDateOfWeek.Text = "增加每周活动日";
            this.btAddDateOfWeek.Click += new System.EventHandler(this.btAddDateOfWeek_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.gcShopList);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(454, 53);
            this.tabPage2.Text = "参与活动店铺";
            // 
            // gcShopList
            // 
            this.gcShopList.DataSource = this.ShopDetailSource;
            this.gcShopList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcShopList.EmbeddedNavigator.Name = "";
            this.gcShopList.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            this.gcShopList.Location = new System.Drawing.Point(0, 0);
            this.gcShopList.MainView = this.gvShopList;
            this.gcShopList.Name = "gcShopList";
            this.gcShopList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnAddShop,
            this.btnDelShop});
            this.gcShopList.Size = new System.Drawing.Size(454, 24);
            this.gcShopList.TabIndex = 0;
            this.gcShopList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvShopList});
            // 
            // ShopDetailSource
            // 
            this.ShopDetailSource.DataSource = typeof(GARTEDOR.MOD.RetailMulIntegralShopDetList);
            // 
            // gvShopList
            // 
            this.gvShopList.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvShopList.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvShopList.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.gvShopList.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gvShopList.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gvShopList.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gvShopList.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(234)))));
            this.gvShopList.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(234)))));
            this.gvShopList.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gvShopList.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gvShopList.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gvShopList.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gvShopList.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvShopList.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gvShopList.Appearance.Empty.Options.UseBackColor = true;
            this.gvShopList.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(234)))));
            this.gvShopList.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(234)))));
            this.gvShopList.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gvShopList.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvShopList.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gvShopList.Appearance.EvenRow.Options.UseForeColor = true;
            this.gvShopList.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(179)))));
            this.gvShopList.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(179)))));
            this.gvShopList.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.gvShopList.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gvShopList.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gvShopList.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gvShopList.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvShopList.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gvShopList.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gvShopList.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gvShopList.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gvShopList.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(114)))), ((int)(((byte)(113)))));
            this.gvShopList.Appearance.FixedLine.Options.UseBackColor = true;
            this.gvShopList.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gvShopList.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gvShopList.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvShopList.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gvShopList.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gvShopList.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gvShopList.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gvShopList.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gvShopList.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gvShopList.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gvShopList.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(179)))));
            this.gvShopList.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(179)))));
            this.gvShopList.Appearance.GroupButton.Options.UseBackColor = true;
            this.gvShopList.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gvShopList.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvShopList.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvShopList.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gvShopList.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gvShopList.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gvShopList.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gvShopList.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(242)))), ((int)(((byte)(213)))));
            this.gvShopList.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gvShopList.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gvShopList.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gvShopList.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gvShopList.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvShopList.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvShopList.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gvShopList.Appearance.GroupRow.Options.UseBackColor = true;
            this.gvShopList.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gvShopList.Appearance.GroupRow.Options.UseForeColor = true;
            this.gvShopList.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gvShopList.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gvShopList.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gvShopList.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gvShopList.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gvShopList.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gvShopList.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(230)))), ((int)(((byte)(203)))));
            this.gvShopList.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(230)))), ((int)(((byte)(203)))));
            this.gvShopList.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.gvShopList.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gvShopList.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gvShopList.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gvShopList.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gvShopList.Appearance.HorzLine.Options.UseBackColor = true;
            this.gvShopList.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gvShopList.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gvShopList.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gvShopList.Appearance.OddRow.Options.UseBackColor = true;
            this.gvShopList.Appearance.OddRow.Options.UseBorderColor = true;
            this.gvShopList.Appearance.OddRow.Options.UseForeColor = true;
            this.gvShopList.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(252)))), ((int)(((byte)(247)))));
            this.gvShopList.Appearance.Preview.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.gvShopList.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(148)))), ((int)(((byte)(148)))));
            this.gvShopList.Appearance.Preview.Options.UseBackColor = true;
            this.gvShopList.Appearance.Preview.Options.UseFont = true;
            this.gvShopList.Appearance.Preview.Options.UseForeColor = true;
            this.gvShopList.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gvShopList.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gvShopList.Appearance.Row.Options.UseBackColor = true;
            this.gvShopList.Appearance.Row.Options.UseForeColor = true;
            this.gvShopList.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvShopList.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gvShopList.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvShopList.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gvShopList.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gvShopList.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gvShopList.Appearance.VertLine.Options.UseBackColor = true;
            this.gvShopList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDeleteShop,
            this.colWarehouseNoOfW,
            this.colWarehouseNameOfW});
            this.gvShopList.GridControl = this.gcShopList;
            this.gvShopList.IndicatorWidth = 42;
            this.gvShopList.Name = "gvShopList";
            this.gvShopList.NewItemRowText = "在这里增加新行，【向下键】确认录入内容";
            this.gvShopList.OptionsNavigation.AutoFocusNewRow = true;
            this.gvShopList.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvShopList.OptionsView.ColumnAutoWidth = false;
            this.gvShopList.OptionsView.EnableAppearanceEvenRow = true;
            this.gvShopList.OptionsView.EnableAppearanceOddRow = true;
            this.gvShopList.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gvShopList.OptionsView.ShowFooter = true;
            this.gvShopList.OptionsView.ShowGroupPanel = false;
            this.gvShopList.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gvShopList_InitNewRow);
            this.gvShopList.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gvShopList_ValidateRow);
            // 
            // colDeleteShop
            // 
            this.colDeleteShop.Caption = "删行";
            this.colDeleteShop.ColumnEdit = this.btnDelShop;
            this.colDeleteShop.Name = "colDeleteShop";
            this.colDeleteShop.OptionsColumn.AllowMove = false;
            this.colDeleteShop.OptionsColumn.AllowSize = false;
            this.colDeleteShop.Visible = true;
            this.colDeleteShop.VisibleIndex = 0;
            this.colDeleteShop.Width = 47;
            // 
            // btnDelShop
            // 
            this.btnDelShop.AutoHeight = false;
            this.btnDelShop.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.btnDelShop.Name = "btnDelShop";
            this.btnDelShop.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnDelShop.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnDelShop_ButtonClick);
            // 
            // colWarehouseNoOfW
            // 
            this.colWarehouseNoOfW.Caption = "店铺编号";
            this.colWarehouseNoOfW.ColumnEdit = this.btnAddShop;
            this.colWarehouseNoOfW.FieldName = "WarehouseNoOfW";
            this.colWarehouseNoOfW.Name = "colWarehouseNoOfW";
            this.colWarehouseNoOfW.SummaryItem.DisplayFormat = "共：{0}行";
            this.colWarehouseNoOfW.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colWarehouseNoOfW.Visible = true;
            this.colWarehouseNoOfW.VisibleIndex = 1;
            this.colWarehouseNoOfW.Width = 140;
            // 
            // btnAddShop
            // 
            this.btnAddShop.AutoHeight = false;
            this.btnAddShop.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnAddShop.Name = "btnAddShop";
            this.btnAddShop.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnAddShop_ButtonClick);
            // 
            // colWarehouseNameOfW
            // 
            this.colWarehouseNameOfW.Caption = "店铺名称";
            this.colWarehouseNameOfW.FieldName = "WarehouseNameOfW";
            this.colWarehouseNameOfW.Name = "colWarehouseNameOfW";
            this.colWarehouseNameOfW.Visible = true;
            this.colWarehouseNameOfW.VisibleIndex = 2;
            this.colWarehouseNameOfW.Width = 270;
            // 
            // textEditEx5
            // 
            this.textEditEx5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "AuditedTime", true));
            this.textEditEx5.Location = new System.Drawing.Point(496, 38);
            this.textEditEx5.Name = "textEditEx5";
            this.textEditEx5.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEditEx5.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx5.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx5.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx5.Properties.ReadOnly = true;
            this.textEditEx5.ReadOnly = true;
            this.textEditEx5.Size = new System.Drawing.Size(100, 21);
            this.textEditEx5.TabIndex = 38;
            // 
            // labelEx11
            // 
            this.labelEx11.Location = new System.Drawing.Point(425, 38);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.Size = new System.Drawing.Size(73, 21);
            this.labelEx11.TabIndex = 44;
            this.labelEx11.Text = "审核日期：";
            this.labelEx11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEditEx6
            // 
            this.textEditEx6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "AuditedBy", true));
            this.textEditEx6.Location = new System.Drawing.Point(496, 12);
            this.textEditEx6.Name = "textEditEx6";
            this.textEditEx6.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEditEx6.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx6.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx6.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx6.Properties.ReadOnly = true;
            this.textEditEx6.ReadOnly = true;
            this.textEditEx6.Size = new System.Drawing.Size(100, 21);
            this.textEditEx6.TabIndex = 35;
            // 
            // labelEx12
            // 
            this.labelEx12.Location = new System.Drawing.Point(425, 12);
            this.labelEx12.Name = "labelEx12";
            this.labelEx12.Size = new System.Drawing.Size(73, 21);
            this.labelEx12.TabIndex = 43;
            this.labelEx12.Text = "审核人：";
            this.labelEx12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEditEx3
            // 
            this.textEditEx3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "UpdatedTime", true));
            this.textEditEx3.Location = new System.Drawing.Point(293, 38);
            this.textEditEx3.Name = "textEditEx3";
            this.textEditEx3.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEditEx3.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx3.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx3.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx3.Properties.ReadOnly = true;
            this.textEditEx3.ReadOnly = true;
            this.textEditEx3.Size = new System.Drawing.Size(100, 21);
            this.textEditEx3.TabIndex = 37;
            // 
            // labelEx9
            // 
            this.labelEx9.Location = new System.Drawing.Point(222, 38);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(73, 21);
            this.labelEx9.TabIndex = 42;
            this.labelEx9.Text = "修改日期：";
            this.labelEx9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEditEx4
            // 
            this.textEditEx4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "UpdatedBy", true));
            this.textEditEx4.Location = new System.Drawing.Point(293, 12);
            this.textEditEx4.Name = "textEditEx4";
            this.textEditEx4.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEditEx4.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx4.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx4.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx4.Properties.ReadOnly = true;
            this.textEditEx4.ReadOnly = true;
            this.textEditEx4.Size = new System.Drawing.Size(100, 21);
            this.textEditEx4.TabIndex = 34;
            // 
            // labelEx10
            // 
            this.labelEx10.Location = new System.Drawing.Point(222, 12);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.Size = new System.Drawing.Size(73, 21);
            this.labelEx10.TabIndex = 41;
            this.labelEx10.Text = "修改人：";
            this.labelEx10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEditEx2
            // 
            this.textEditEx2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "CreatedTime", true));
            this.textEditEx2.Location = new System.Drawing.Point(86, 38);
            this.textEditEx2.Name = "textEditEx2";
            this.textEditEx2.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEditEx2.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx2.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx2.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx2.Properties.ReadOnly = true;
            this.textEditEx2.ReadOnly = true;
            this.textEditEx2.Size = new System.Drawing.Size(100, 21);
            this.textEditEx2.TabIndex = 36;
            // 
            // labelEx8
            // 
            this.labelEx8.Location = new System.Drawing.Point(15, 38);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(73, 21);
            this.labelEx8.TabIndex = 40;
            this.labelEx8.Text = "建单日期：";
            this.labelEx8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEditEx1
            // 
            this.textEditEx1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "CreatedBy", true));
            this.textEditEx1.Location = new System.Drawing.Point(86, 12);
            this.textEditEx1.Name = "textEditEx1";
            this.textEditEx1.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEditEx1.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx1.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx1.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx1.Properties.ReadOnly = true;
            this.textEditEx1.ReadOnly = true;
            this.textEditEx1.Size = new System.Drawing.Size(100, 21);
            this.textEditEx1.TabIndex = 33;
            // 
            // labelEx7
            // 
            this.labelEx7.Location = new System.Drawing.Point(15, 12);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(73, 21);
            this.labelEx7.TabIndex = 39;
            this.labelEx7.Text = "建单人：";
            this.labelEx7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(15, 8);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(73, 21);
            this.labelEx1.TabIndex = 34;
            this.labelEx1.Text = "单据编号：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBillNo
            // 
            this.txtBillNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "BillNo", true));
            this.txtBillNo.EnterMoveNextControl = true;
            this.txtBillNo.Location = new System.Drawing.Point(86, 8);
            this.txtBillNo.Name = "txtBillNo";
            this.txtBillNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtBillNo.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtBillNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtBillNo.Properties.Appearance.Options.UseForeColor = true;
            this.txtBillNo.ReadOnly = false;
            this.txtBillNo.Size = new System.Drawing.Size(100, 21);
            this.txtBillNo.TabIndex = 0;
            // 
            // labelEx6
            // 
            this.labelEx6.Location = new System.Drawing.Point(15, 60);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(73, 21);
            this.labelEx6.TabIndex = 35;
            this.labelEx6.Text = "备注：";
            this.labelEx6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // memoEditEx1
            // 
            this.memoEditEx1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "Remark", true));
            this.memoEditEx1.EnterMoveNextControl = true;
            this.memoEditEx1.Location = new System.Drawing.Point(86, 63);
            this.memoEditEx1.Name = "memoEditEx1";
            this.memoEditEx1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.memoEditEx1.Properties.Appearance.Options.UseBackColor = true;
            this.memoEditEx1.ReadOnly = false;
            this.memoEditEx1.Size = new System.Drawing.Size(670, 35);
            this.memoEditEx1.TabIndex = 6;
            // 
            // ceIsStop
            // 
            this.ceIsStop.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.MasterSource, "IsStop", true));
            this.ceIsStop.Location = new System.Drawing.Point(507, 35);
            this.ceIsStop.Name = "ceIsStop";
            this.ceIsStop.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ceIsStop.Properties.Appearance.Options.UseBackColor = true;
            this.ceIsStop.Properties.Caption = "停用";
            this.ceIsStop.Properties.ValueChecked = 1;
            this.ceIsStop.Properties.ValueUnchecked = 0;
            this.ceIsStop.ReadOnly = false;
            this.ceIsStop.Size = new System.Drawing.Size(75, 19);
            this.ceIsStop.TabIndex = 4;
            // 
            // chIsAllShop
            // 
            this.chIsAllShop.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.MasterSource, "IfAllShop", true));
            this.chIsAllShop.EditValue = 0;
            this.chIsAllShop.Location = new System.Drawing.Point(603, 34);
            this.chIsAllShop.Name = "chIsAllShop";
            this.chIsAllShop.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chIsAllShop.Properties.Appearance.Options.UseBackColor = true;
            this.chIsAllShop.Properties.Caption = "所有店铺参与该活动";
            this.chIsAllShop.Properties.ValueChecked = 1;
            this.chIsAllShop.Properties.ValueUnchecked = 0;
            this.chIsAllShop.ReadOnly = false;
            this.chIsAllShop.Size = new System.Drawing.Size(153, 19);
            this.chIsAllShop.TabIndex = 5;
            // 
            // labelEx2
            // 
            this.labelEx2.Location = new System.Drawing.Point(15, 36);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(73, 21);
            this.labelEx2.TabIndex = 38;
            this.labelEx2.Text = "开始日期：";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBeginDate
            // 
            this.txtBeginDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.MasterSource, "BeginDate", true));
            this.txtBeginDate.EditValue = null;
            this.txtBeginDate.Location = new System.Drawing.Point(86, 36);
            this.txtBeginDate.Name = "txtBeginDate";
            this.txtBeginDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtBeginDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtBeginDate.ReadOnly = false;
            this.txtBeginDate.Size = new System.Drawing.Size(100, 21);
            this.txtBeginDate.TabIndex = 2;
            // 
            // txtEndDate
            // 
            this.txtEndDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.MasterSource, "EndDate", true));
            this.txtEndDate.EditValue = null;
            this.txtEndDate.Location = new System.Drawing.Point(339, 34);
            this.txtEndDate.Name = "txtEndDate";
            this.txtEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtEndDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtEndDate.ReadOnly = false;
            this.txtEndDate.Size = new System.Drawing.Size(100, 21);
            this.txtEndDate.TabIndex = 3;
            // 
            // labelEx3
            // 
            this.labelEx3.Location = new System.Drawing.Point(268, 34);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(73, 21);
            this.labelEx3.TabIndex = 40;
            this.labelEx3.Text = "结束日期：";
            this.labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTip
            // 
            this.lblTip.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblTip.Location = new System.Drawing.Point(18, 103);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new System.Drawing.Size(738, 21);
            this.lblTip.TabIndex = 42;
            this.lblTip.Text = "注：如果出现重叠的政策（如每周六以及每月8号进行积分翻倍促销，如果某周六刚好是当月的8号），系统按较高倍数的政策处理。";
            this.lblTip.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEditEx7
            // 
            this.textEditEx7.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "Description", true));
            this.textEditEx7.EnterMoveNextControl = true;
            this.textEditEx7.Location = new System.Drawing.Point(339, 8);
            this.textEditEx7.Name = "textEditEx7";
            this.textEditEx7.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEditEx7.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx7.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx7.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx7.ReadOnly = false;
            this.textEditEx7.Size = new System.Drawing.Size(417, 21);
            this.textEditEx7.TabIndex = 1;
            // 
            // labelEx4
            // 
            this.labelEx4.Location = new System.Drawing.Point(268, 8);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(73, 21);
            this.labelEx4.TabIndex = 44;
            this.labelEx4.Text = "活动描述：";
            this.labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gridStyleController1
            // 
            this.gridStyleController1.Grid = this.gcShopList;
            this.gridStyleController1.IsAutoAddNew = true;
            this.gridStyleController1.IsControlCellStyle = true;
            this.gridStyleController1.IsEditable = true;
            this.gridStyleController1.IsReadOnly = false;
            this.gridStyleController1.IsShowFooter = true;
            // 
            // RetailMultiplesIntergralEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(954, 647);
            this.Name = "RetailMultiplesIntergralEditForm";
            this.Text = "积分翻倍促销";
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).EndInit();
            this.pnlHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBody)).EndInit();
            this.pnlBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MasterSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFooter)).EndInit();
            this.pnlFooter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcDetailList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetailList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheIsStop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheIsBirthday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelLeft)).EndInit();
            this.panelLeft.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcShopList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShopDetailSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvShopList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelShop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddShop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditEx1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceIsStop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chIsAllShop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBeginDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBeginDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx7.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tabPage1;
        /// <summary>
        /// Edits the current WEEK row's Datesofweek. RefreshDateSelector decides when it is
        /// visible, and SetEditAble disables it in read-only modes.
        /// </summary>
        private DateSelector dateOfWeekSelector;
        private DevExpress.XtraGrid.GridControl gcDetailList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDetailList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraEditors.PanelControl panelLeft;
        private DevExpress.XtraTab.XtraTabPage tabPage2;
        /// <summary>
        /// Edits the current MONTH row's Datesofmonth. It is shown only while a MONTH row is
        /// focused.
        /// </summary>
        private DateSelector dateOfMonthSelector;
        private GARTEDOR.UtilityControls.ButtonEx btAddDateOfWeek;
        private GARTEDOR.UtilityControls.ButtonEx btAddDatesOfMonth;
        private GARTEDOR.UtilityControls.ButtonEx btAddSpecificDate;
        private DevExpress.XtraGrid.Columns.GridColumn colTypeNameOfI;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colIsStop;
        private DevExpress.XtraGrid.Columns.GridColumn colMultiples;
        private DevExpress.XtraGrid.Columns.GridColumn colDatesofweek;
        private DevExpress.XtraGrid.Columns.GridColumn colDatesofmonth;
        /// <summary>
        /// This is the only detail column whose editability changes at run time, in
        /// DetailSource_PositionChanged.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colSpecificDate;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colDeleteDetail;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnDeleteDetail;
        /// <summary>
        /// Maps a row's IsStop of 1 and 0 to checked and unchecked.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit cheIsStop;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx5;
        private GARTEDOR.UtilityControls.LabelEx labelEx11;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx6;
        private GARTEDOR.UtilityControls.LabelEx labelEx12;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx3;
        private GARTEDOR.UtilityControls.LabelEx labelEx9;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx4;
        private GARTEDOR.UtilityControls.LabelEx labelEx10;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx2;
        private GARTEDOR.UtilityControls.LabelEx labelEx8;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx1;
        private GARTEDOR.UtilityControls.LabelEx labelEx7;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        /// <summary>
        /// Bound to IfAllShop, the flag ValidateInput reads to decide whether the shop list is
        /// required.
        /// </summary>
        private GARTEDOR.UtilityControls.CheckEditEx chIsAllShop;
        private GARTEDOR.UtilityControls.CheckEditEx ceIsStop;
        private GARTEDOR.UtilityControls.MemoEditEx memoEditEx1;
        private GARTEDOR.UtilityControls.LabelEx labelEx6;
        private GARTEDOR.UtilityControls.TextEditEx txtBillNo;
        private GARTEDOR.UtilityControls.LabelEx labelEx2;
        private GARTEDOR.UtilityControls.DateEditEx txtEndDate;
        private GARTEDOR.UtilityControls.LabelEx labelEx3;
        private GARTEDOR.UtilityControls.DateEditEx txtBeginDate;
        private DevExpress.XtraGrid.GridControl gcShopList;
        /// <summary>
        /// Binds gcShopList to _shopList. BindUI sets its DataSource, and row deletion goes through
        /// it.
        /// </summary>
        private System.Windows.Forms.BindingSource ShopDetailSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gvShopList;
        private DevExpress.XtraGrid.Columns.GridColumn colWarehouseNoOfW;
        private DevExpress.XtraGrid.Columns.GridColumn colWarehouseNameOfW;
        /// <summary>
        /// Editor of the shop number column. Its button opens the warehouse picker, and SetEditAble
        /// hides that button in read-only modes.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnAddShop;
        /// <summary>
        /// Delete button in each shop row. Its handler removes the current row through
        /// ShopDetailSource.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnDelShop;
        private GARTEDOR.UtilityControls.LabelEx lblTip;
        private DevExpress.XtraGrid.Columns.GridColumn colDeleteShop;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx7;
        private GARTEDOR.UtilityControls.LabelEx labelEx4;
        /// <summary>
        /// Controls the shop grid. The other controller, GridStyleController, is set to
        /// gcDetailList, and SetEditAble turns off auto-add on this one only.
        /// </summary>
        private GARTEDOR.UtilityControls.GridStyleController gridStyleController1;
        /// <summary>
        /// Adds the single VIP birthday row. A second click does nothing once a birthday row
        /// exists.
        /// </summary>
        private GARTEDOR.UtilityControls.ButtonEx btnAddBirthday;
        private DevExpress.XtraGrid.Columns.GridColumn colIsBirthday;
        /// <summary>
        /// Maps IsBirthday 1 and 0 to checked and unchecked. The column is read-only, so only
        /// NewDetail sets the value.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit cheIsBirthday;

        #endregion
    }
}
