/*
 * Lets the cashier assign several salesmen to the current bill, each with a share ratio and
 * exactly one marked primary. Init copies the bill's salesman entries from the shared PosContext
 * into a private working list bound to the grid, and loads valid employees for the lookup.
 * Pressing Enter in the lookup resolves the typed number, rejects unknown or repeated employees,
 * appends a row and re-splits the ratios. The confirm button validates the working list and writes
 * it back to the bill. Close, Escape and confirm all end in Remove, which unregisters the panel,
 * raises InputerClosed and disposes the control.
 */
using System;
using System.Windows.Forms;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityTools;
using DevExpress.XtraEditors;

namespace GARTEDOR.PosUI.Pos.INPUT.INPUTCTL
{
    /// <summary>
    /// 多名业务员录入控件.
    /// </summary>
    public partial class MultiSalesmanInputCtl : XtraUserControl, IPosInfoInputer, IPosFloatingControl
    {
        public MultiSalesmanInputCtl()
        {
            InitializeComponent();
            // On 800x600 screens only the header controls are moved and shrunk, and the control
            // becomes 370x65; the grid and the confirm button keep their designer positions.
            if (Global.MonitorSize == Global.MonitorSizeType.S800X600)
            {
                labelEx3.Size = new System.Drawing.Size(78, 30);
                labelEx3.Font = new System.Drawing.Font("Tahoma", 9F);
                labelEx3.Location = new System.Drawing.Point(14, 3);
                lookUpEdit1.Size = new System.Drawing.Size(160, 30);
                lookUpEdit1.Font = new System.Drawing.Font("Tahoma", 9F);
                lookUpEdit1.Location = new System.Drawing.Point(110, 3);
                btnClose.Size = new System.Drawing.Size(80, 30);
                btnClose.Font = new System.Drawing.Font("Tahoma", 9F);
                btnClose.Location = new System.Drawing.Point(275, 3);
                labelEx1.Size = new System.Drawing.Size(245, 30);
                labelEx1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
                labelEx1.Location = new System.Drawing.Point(14, 33);
                panel1.Size = new System.Drawing.Size(370, 65);
                this.Size = new System.Drawing.Size(370, 65);
            }
        }

        /// <summary>
        /// This is the raw editor text rather than the selected value, so a card number that
        /// matches no EmpNo in the list still reaches GetEmpByNo.
        /// </summary>
        private String EmpNo
        {
            get
            {
                return this.lookUpEdit1.Text;
            }
        }

        #region IBillInfoInputer 成员

        /// <summary>
        /// Working list that the grid edits. Init fills it with Copy() of each bill entry, and only
        /// buttonEx1_Click writes Copy() results back, so closing without confirming leaves the
        /// bill's list as it was.
        /// </summary>
        private RetailMultiSalesmanList salesmanList = new RetailMultiSalesmanList();

        public bool Init(PosContext ctx)
        {
            // Clearing first keeps a repeated Init from stacking rows on top of old ones.
            salesmanList.Clear();

            if (Singleton<PosContext>.Instance.VO.retailMultiSalesmanList != null)
            {
                foreach (RetailMultiSalesman src in Singleton<PosContext>.Instance.VO.retailMultiSalesmanList)
                {
                    salesmanList.Add(src.Copy());
                }
            }
            this.bindingSource1.DataSource = salesmanList;

            // Hooks man_Changed onto every loaded entry so that marking one primary clears the
            // flag on the others.
            this.BindingManChanged();

            // If the employee load fails, the error is shown and Init still returns true. Enter
            // still works because GetEmpByNo queries the proxy directly.
            try
            {
                this.bindingEmp.DataSource = EmployeeProxy.SelectWithByComIdAndIsValid(Global.LoginInfo.CompInfo.ComId, 1);
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
            }
            return true;
        }
        #endregion

        #region IPosInfoInputer 成员

        public event InputerClosedHandler InputerClosed;

        /// <summary>
        /// The panel is unregistered first, then subscribers are notified while the control is
        /// still alive, and only then is it disposed.
        /// </summary>
        public void Remove()
        {
            FloatingControlHelper.Instance.Remove(Singleton<PosContext>.Instance.RetailPosForm);

            if (InputerClosed != null) InputerClosed(this);
            this.Dispose();
        }
        #endregion

        private void txtEmp_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.Enter:
                    if (string.IsNullOrEmpty(this.EmpNo)) { return; }

                    Employee man = GetEmpByNo(EmpNo);
                    if (man == null) {
                        Singleton<PosContext>.Instance.MsgVO.CountlimiteEnqueue = string.Format("编号为：[{0}]的营业员不存在；", EmpNo);
                        this.lookUpEdit1.SelectAll();
                        return;
                    }

                    // The comparison is by EmpId, so the same person entered once by number and
                    // once by card number is rejected.
                    if (salesmanList != null)
                    {
                        foreach (RetailMultiSalesman src in salesmanList)
                        {
                            if (src.EmpId.Equals(man.EmpId))
                            {
                                Singleton<PosContext>.Instance.MsgVO.CountlimiteEnqueue = string.Format("不能录入重复的业务员；", EmpNo);
                                this.lookUpEdit1.SelectAll();
                                return;
                            }
                        }
                    }
                    this.lookUpEdit1.Text = "";

                    RetailMultiSalesman rms = new RetailMultiSalesman();
                    rms.DetailId = Sequence.NewKey();
                    rms.BillId = Singleton<PosContext>.Instance.VO.BillId;
                    rms.EmpId = man.EmpId;
                    rms.EmpNameOfE = man.EmpName;
                    rms.EmpNoOfE = man.EmpNo;
                    // Only the first row added becomes primary; later rows start as non-primary.
                    if (salesmanList.Count == 0)
                    {
                        rms.IsPrimarySalesmanBool = true;
                    }

                    salesmanList.Add(rms);
                    // Any ratios the user typed are overwritten by an even split each time someone
                    // is added. BindingManChanged then subscribes the new row.
                    SetRatio();
                    BindingManChanged();

                    break;
                case Keys.Escape:
                    this.Remove();
                    break;
            }
        }

        /// <summary>
        /// Removing the handler before adding it keeps exactly one subscription per entry, however
        /// often this runs.
        /// </summary>
        private void BindingManChanged()
        {
            foreach (RetailMultiSalesman rms in salesmanList)
            {
                rms.Changed -= new RetailMultiSalesman.ChangedHandler(man_Changed);
                rms.Changed += new RetailMultiSalesman.ChangedHandler(man_Changed);
            }

        }

        /// <summary>
        /// Reacts only when an entry's primary flag is set to true, clearing the flag on every
        /// other entry so at most one stays primary. Clearing a flag by hand is left as is.
        /// </summary>
        private void man_Changed(RetailMultiSalesman src, RetailMultiSalesman.EventFlag flag)
        {
            if(flag==RetailMultiSalesman.EventFlag.IsPrimarySalesman){
                if(src.IsPrimarySalesmanBool){
                    foreach (RetailMultiSalesman rms in salesmanList)
                    {
                        if (rms != src)
                        {
                            rms.IsPrimarySalesmanBool = false;
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Shares are floored to whole percent and the leftover goes to the first primary row.
        /// Example with 3 rows: floor(100/3)=33 gives 0.33 each, and the primary gets 0.33 + (1 -
        /// 0.99) = 0.34, so the total is 1. If no row is primary, the leftover is not assigned.
        /// </summary>
        private void SetRatio()
        {
            if(salesmanList.Count>0){
                Double ratio = (Double)(Math.Floor(100.0m / (salesmanList.Count)) / 100.0m);
                foreach (RetailMultiSalesman rms in salesmanList)
                {
                    rms.Ratio = ratio;
                }
                foreach (RetailMultiSalesman rms in salesmanList)
                {
                    if (rms.IsPrimarySalesmanBool)
                    {
                        rms.Ratio += (1 - ratio * salesmanList.Count);
                        break;
                    }
                }
            }

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Remove();
        }

        /// <summary>
        /// Escape is handled here on the control and in panel1_PreviewKeyDown on the panel, so it
        /// closes the panel wherever the focus sits.
        /// </summary>
        private void EmpInputCtl_KeyDown(object sender, KeyEventArgs e)
        {
            Keys kd = e.KeyData;

            switch (kd)
            {
                case Keys.Escape:
                    this.Remove();
                    break;
            }
        }

        #region IPosFloatingControl 成员
        public bool FixedPostion
        {
            get
            {
                return true;
            }
        }

        #endregion

        private void panel1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            Keys kd = e.KeyData;

            switch (kd)
            {
                case Keys.Escape:
                    this.Remove();
                    break;
            }
        }

        /// <summary>
        /// The input is tried first as an employee number and then as an inside card number, both
        /// within the login company. Returns null when neither matches.
        /// </summary>
        private Employee GetEmpByNo(string empNo)
        {
            Employee emp = null;

            emp = EmployeeProxy.GetByComIdAndEmpNo(Global.LoginInfo.CompInfo.ComId, empNo);
            if (emp == null)
                emp = EmployeeProxy.GetByComIdAndInsideCardNo(Global.LoginInfo.CompInfo.ComId, empNo);

            return emp;
        }

        private void buttonEx1_Click(object sender, EventArgs e)
        {
            // The checks run in this order: at least one row, exactly one primary, then ratios
            // summing to 1. The 0.0001 tolerance absorbs double rounding, as in 0.33+0.33+0.34.
            if (salesmanList.Count == 0) {
                Singleton<PosContext>.Instance.MsgVO.CountlimiteEnqueue = "必须选择一个业务员。";
                return;
            }
            int cnt = 0;
            double rt = 0d;
            foreach (RetailMultiSalesman rms in salesmanList)
            {
                if (rms.IsPrimarySalesmanBool)
                {
                    cnt++;
                }
                rt += rms.Ratio;
            }
            if (cnt == 0)
            {
                Singleton<PosContext>.Instance.MsgVO.CountlimiteEnqueue = "必须指定一个主业务员。";
                return;
            }
            if (cnt > 1)
            {
                Singleton<PosContext>.Instance.MsgVO.CountlimiteEnqueue = "只能有一个主业务员。";
                return;
            }
            if (Math.Abs(rt - 1) > 0.0001)
            {
                Singleton<PosContext>.Instance.MsgVO.CountlimiteEnqueue = "全体业务员分配比例的和必须等于1。";
                return;
            }
            if (Singleton<PosContext>.Instance.VO.retailMultiSalesmanList == null)
            {
                Singleton<PosContext>.Instance.VO.retailMultiSalesmanList = new RetailMultiSalesmanList();
            }
            // Clearing and refilling replaces the bill's whole salesman list, and each entry's
            // BillId is refreshed to the current bill.
            Singleton<PosContext>.Instance.VO.retailMultiSalesmanList.Clear();
            String empNameOfEmp = "";
            foreach (RetailMultiSalesman rms in salesmanList)
            {
                rms.BillId = Singleton<PosContext>.Instance.VO.BillId;
                Singleton<PosContext>.Instance.VO.retailMultiSalesmanList.Add(rms.Copy());
                if (rms.IsPrimarySalesmanBool)
                {
                    // The primary's id and number go onto the bill. The name set here is
                    // overwritten after the loop by the joined names of all rows.
                    Singleton<PosContext>.Instance.VO.EmpId = rms.EmpId;
                    Singleton<PosContext>.Instance.VO.EmpNoOfEmp = rms.EmpNoOfE;
                    Singleton<PosContext>.Instance.VO.EmpNameOfEmp = rms.EmpNameOfE;
                }
                empNameOfEmp = empNameOfEmp + rms.EmpNameOfE + ",";
            }
            if (!string.IsNullOrEmpty(empNameOfEmp))
            {
                // Drops the trailing comma, so "A,B,C," becomes "A,B,C".
                empNameOfEmp = empNameOfEmp.Substring(0,empNameOfEmp.Length-1);
            }
            Singleton<PosContext>.Instance.VO.EmpNameOfEmp = empNameOfEmp;
            this.Remove();
        }

        private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Deleting through the grid removes the row from salesmanList via the binding source.
            // Ratios are not re-split, so confirming can fail on the sum, or on a missing primary
            // if the primary row was removed.
            this.gridView1.DeleteRow(this.gridView1.FocusedRowHandle);
        }
    }
}
