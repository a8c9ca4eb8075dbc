/*
 * Shows retail promotion types in priority order and hosts, in a panel, the handler control that
 * belongs to the selected type. On load it finds every concrete handler type in the handler
 * interface's assembly, creates one of each and keys it by the type id it reports, then fetches
 * the type list and binds it. Each change of selected row swaps the hosted control, has it load
 * data for the current date range and stop-flag, and enables the priority buttons. The up and down
 * buttons swap neighbouring entries and their priorities in memory, and Save sends the whole list
 * to the server and rebinds what comes back.
 */
namespace GARTEDOR.SalesUI.RetailPromotion
{
    using System;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using System.Collections.Generic;
    using GARTEDOR.BaseUI;
    using GARTEDOR.CommonData;
    using GARTEDOR.MOD;
    using GARTEDOR.RPC;
    using GARTEDOR.RPC.PROXY;
    using GARTEDOR.SalesUI.RetailPromotion.RetailPromotionTypeCtl;
    using GARTEDOR.UtilityControls;
    using GARTEDOR.UtilityTools;
    
    [ModuleInfo(ModuleName="零售管理.零售促销.零售促销方案管理", IsShowInMenu=true, Sequence=100.2, IsHR=true, Image="促销1", IsNecessary=false, ModuleType=ModuleTypes.WinForm)]
    public partial class RetailPromotionTypeManegerForm : SingleBaseForm
    {
        /// <summary>
        /// Bound to bindingSource and kept in ascending Priority order by Sort; it is null until
        /// OnLoad fills it.
        /// </summary>
        private RetailPromotionTypeList _TypeList;
        /// <summary>
        /// Handlers keyed by the type id each one reports; every handler is also cast to Control
        /// and docked into ProPanel, and a later handler with the same id replaces an earlier one.
        /// </summary>
        private Dictionary<string, IRetailProHandler> _dicHandler;

        public RetailPromotionTypeManegerForm()
        {
            this._dicHandler = new Dictionary<string, IRetailProHandler>();
            this.InitializeComponent();
            this.dateSelector.DateSelectorType = DateSelectorType.ThisMonth;
            this.panelControl1.Visible = false;
        }

        private void bindingSource_PositionChanged(object sender, EventArgs e)
        {
            // Current is null when the list is empty; returning here also keeps
            // ResetPriorityButton from indexing an empty list.
            if (this.bindingSource.Current == null)
            {
                return;
            }
            RetailPromotionType current = this.bindingSource.Current as RetailPromotionType;
            this.SwitchHandlerCtl(current.PromotionTypeId);
            this.ResetPriorityButton(current);
        }

        private void BindUI()
        {
            this.Sort(this._TypeList);
            this.bindingSource.DataSource = this._TypeList;
            // Removing before adding leaves exactly one subscription, even though BindUI runs
            // again after every successful save.
            this.bindingSource.PositionChanged -= new EventHandler(this.bindingSource_PositionChanged);
            this.bindingSource.PositionChanged += new EventHandler(this.bindingSource_PositionChanged);
            // The handler is attached after DataSource is set, so the first row's position change
            // has already happened; this call shows that row's handler and button states.
            this.bindingSource_PositionChanged(null, null);
        }

        private void btDown_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            RetailPromotionType current = this.bindingSource.Current as RetailPromotionType;
            if (current != null)
            {
                this.Sort(this._TypeList);
                // The last entry has no successor, so moving it down is skipped to keep i + 1
                // inside the list.
                if (!current.PromotionTypeId.Equals(this._TypeList[this._TypeList.Count - 1].PromotionTypeId))
                {
                    for (int i = 0; i < this._TypeList.Count; i++)
                    {
                        if (string.Equals(this._TypeList[i].PromotionTypeId, current.PromotionTypeId))
                        {
                            // Example: A (priority 1) at index 0 and B (priority 2) at index 1,
                            // with A current. A becomes 2 and is copied, B moves to index 0 and
                            // drops to 1, and the copy goes to index 1, giving B(1), A(2).
                            RetailPromotionType type2 = new RetailPromotionType();
                            current.Priority++;
                            type2.Copy(current);
                            this._TypeList[i] = this._TypeList[i + 1];
                            this._TypeList[i].Priority--;
                            this._TypeList[i + 1] = type2;
                            // Only the first entry with a matching id is swapped.
                            return;
                        }
                    }
                }
            }
        }

        private void btnQuery_ItemClick(object sender, ItemClickEventArgs e)
        {
            RetailPromotionType current = this.bindingSource.Current as RetailPromotionType;
            if (current != null)
            {
                if (this._dicHandler.ContainsKey(current.PromotionTypeId))
                {
                    IRetailProHandler handler = this._dicHandler[current.PromotionTypeId];
                    // Dates come from the editors in panelControl3 mapped into a request, not from
                    // the BeginDate and EndDate properties below.
                    RetailPromotionQueryRequest request = ControlUtil.Map<RetailPromotionQueryRequest>(this.panelControl3);
                    handler.Query(this.ceIsShowStop.Checked, request.BeginDate, request.EndDate);
                }
            }
        }

        private void btnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            RetailPromotionType current = this.bindingSource.Current as RetailPromotionType;
            if (current != null)
            {
                if (this._dicHandler.ContainsKey(current.PromotionTypeId))
                {
                    // The handler's control is taken out of the panel, saved, and put back.
                    this.ProPanel.Controls.Clear();
                    IRetailProHandler handler = this._dicHandler[current.PromotionTypeId];
                    Control control = handler as Control;
                    control.Dock = DockStyle.Fill;
                    handler.Save();
                    this.ProPanel.Controls.Add(control);
                }
            }
        }

        private void btUp_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            RetailPromotionType current = this.bindingSource.Current as RetailPromotionType;
            if (current != null)
            {
                this.Sort(this._TypeList);
                // The first entry has no predecessor, so moving it up is skipped to keep i - 1
                // inside the list.
                if (!current.PromotionTypeId.Equals(this._TypeList[0].PromotionTypeId))
                {
                    for (int i = 0; i < this._TypeList.Count; i++)
                    {
                        if (string.Equals(this._TypeList[i].PromotionTypeId, current.PromotionTypeId))
                        {
                            // Mirror of the down move: the current entry's priority drops by one
                            // and its copy takes index i - 1, while the entry above moves down and
                            // gains one.
                            RetailPromotionType type2 = new RetailPromotionType();
                            current.Priority--;
                            type2.Copy(current);
                            this._TypeList[i] = this._TypeList[i - 1];
                            this._TypeList[i].Priority++;
                            this._TypeList[i - 1] = type2;
                            return;
                        }
                    }
                }
            }
        }

        private void ceIsShowStop_CheckedChanged(object sender, EventArgs e)
        {
            RetailPromotionType current = this.bindingSource.Current as RetailPromotionType;
            if (current != null)
            {
                if (this._dicHandler.ContainsKey(current.PromotionTypeId))
                {
                    IRetailProHandler handler = this._dicHandler[current.PromotionTypeId];
                    // Unlike the query button, this uses the form's own BeginDate and EndDate,
                    // which are empty when no date range is chosen.
                    handler.Query(this.ceIsShowStop.Checked, this.BeginDate, this.EndDate);
                }
            }
        }

        private void LoadHandlerCtl()
        {
            // Only types in the interface's own assembly are found, and each must have a
            // parameterless constructor for Activator.CreateInstance.
            Type typeFromHandle = typeof(IRetailProHandler);
            foreach (Type type2 in typeFromHandle.Assembly.GetTypes())
            {
                if ((typeFromHandle.IsAssignableFrom(type2) && !type2.IsAbstract) && !type2.IsInterface)
                {
                    IRetailProHandler handler = Activator.CreateInstance(type2) as IRetailProHandler;
                    this._dicHandler[handler.RetailPromotionTypeId] = handler;
                }
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Handlers must exist before BindUI, because binding switches to the selected row's
            // handler through _dicHandler.
            this.LoadHandlerCtl();
            this._TypeList = RetailPromotionTypeProxy.Select();
            this.BindUI();
        }

        private void ResetPriorityButton(RetailPromotionType item)
        {
            // With a single entry it is both first and last, so both buttons are disabled.
            if (item.Equals(this._TypeList[0]))
            {
                this.btUp.Enabled = false;
            }
            else
            {
                this.btUp.Enabled = true;
            }
            if (item.Equals(this._TypeList[this._TypeList.Count - 1]))
            {
                this.btDown.Enabled = false;
            }
            else
            {
                this.btDown.Enabled = true;
            }
        }

        private void Save()
        {
            try
            {
                CommonTools.ShowWait("正在保存零售促销方案类型数据，请稍候...");
                // The whole list goes to the server in one call with the Save action; on success
                // the returned list replaces the local one and is bound again.
                Response<RetailPromotionTypeList> response = Rpc.Call<RetailPromotionTypeList>(new RetailPromotionTypeRequest { ActionMode = RetailPromotionTypeRequest.ActionType.Save, RetailPromotionTypeList = this._TypeList });
                CommonTools.CloseWait();
                if (response.IsDone)
                {
                    CommonTools.ShowMsg("保存成功。");
                    this._TypeList = response.Value;
                    this.BindUI();
                }
                else
                {
                    CommonTools.ShowError(response.Exception);
                }
            }
            finally
            {
                // Closing in finally also covers an exception from Rpc.Call; on the normal path
                // CloseWait runs twice.
                CommonTools.CloseWait();
            }
        }

        private void SwitchHandlerCtl(string promotionTypeId)
        {
            // The date editors are mapped before the lookup, so this happens even when no handler
            // matches the id.
            RetailPromotionQueryRequest request = ControlUtil.Map<RetailPromotionQueryRequest>(this.panelControl3);
            if (this._dicHandler.ContainsKey(promotionTypeId))
            {
                this.ProPanel.Controls.Clear();
                IRetailProHandler handler = this._dicHandler[promotionTypeId];
                Control control = handler as Control;
                control.Dock = DockStyle.Fill;
                // LoadData is used when switching types, while the query button and the stop
                // checkbox call Query.
                handler.LoadData(this.ceIsShowStop.Checked, request.BeginDate, request.EndDate);
                this.ProPanel.Controls.Add(control);
            }
        }

        private void Sort(RetailPromotionTypeList typeList)
        {
            // Ascending by Priority, so priorities 3, 1, 2 become 1, 2, 3, and the list's first
            // and last entries are the ones the buttons check.
            typeList.Sort((a, b) => {
                if (a.Priority > b.Priority)
                {
                    return 1;
                }
                if (a.Priority == b.Priority)
                {
                    return 0;
                }
                return -1;
            });
        }

        private string BeginDate
        {
            get
            {
                // With no date range chosen, an empty string is returned instead of a date.
                if (this.dateSelector.DateSelectorType == DateSelectorType.None)
                {
                    return string.Empty;
                }
                return this.dateSelector.BeginDate.ToString("yyyy-MM-dd");
            }
        }

        public string EndDate
        {
            get
            {
                if (this.dateSelector.DateSelectorType == DateSelectorType.None)
                {
                    return string.Empty;
                }
                // The end date gets " 23:59" appended, so the range reaches the end of the chosen
                // last day.
                return (this.dateSelector.EndDate.ToString("yyyy-MM-dd") + " 23:59");
            }
        }
    }
}
