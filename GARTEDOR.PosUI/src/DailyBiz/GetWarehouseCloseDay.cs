/*
 * Shows a modal date picker preset to the current day and returns the chosen day through GetDay.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GARTEDOR.CommonData;
using GARTEDOR.UtilityControls;

namespace GARTEDOR.PosUI.DailyBiz
{
    /// <summary>
    /// 日结：录入要日结的日期（默认当天）
    /// </summary>
    public class GetWarehouseCloseDay : XtraForm
    {
        private readonly DateEdit dateEdit = new DateEdit();

        private GetWarehouseCloseDay()
        {
            Text = "日结日期";
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(300, 90);
            LabelEx label = new LabelEx();
            label.Text = "日结日期：";
            label.SetBounds(15, 18, 70, 21);
            dateEdit.SetBounds(90, 15, 190, 21);
            // Preset from Global.Now with the time part dropped.
            dateEdit.DateTime = Global.Now.Date;
            SimpleButton btnOK = new SimpleButton();
            btnOK.Text = "确定";
            btnOK.SetBounds(120, 55, 75, 23);
            btnOK.DialogResult = DialogResult.OK;
            SimpleButton btnCancel = new SimpleButton();
            btnCancel.Text = "取消";
            btnCancel.SetBounds(205, 55, 75, 23);
            btnCancel.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { label, dateEdit, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        /// <summary>
        /// 要日结的日期；取消时返回 false
        /// </summary>
        public static bool GetDay(out DateTime date)
        {
            using (GetWarehouseCloseDay form = new GetWarehouseCloseDay())
            {
                // ShowDialog without an owner uses the active window as its owner.
                bool ok = form.ShowDialog() == DialogResult.OK;
                // The date is read even on cancel because an out parameter must be assigned, so
                // callers should use it only when the method returns true. .Date removes any time
                // part the editor carries.
                date = form.dateEdit.DateTime.Date;
                return ok;
            }
        }
    }
}
