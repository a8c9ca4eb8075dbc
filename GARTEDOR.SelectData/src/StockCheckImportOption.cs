/*
 * Import options dialog for text files. ShowOption builds it from the first line and lets the user
 * pick a separator and the 1-based number and quantity columns. It returns those choices, or zeros
 * and a null separator when the user cancels.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GARTEDOR.BaseUI;
using GARTEDOR.UtilityControls;

namespace GARTEDOR.SelectData
{
    /// <summary>
    /// 从文本导入时指定分隔符、编号（条码）列和数量列；列号从 1 起
    /// </summary>
    public class StockCheckImportOption : BaseForm
    {
        /// <summary>
        /// Parallel arrays: the combo's index selects both the displayed name and the returned
        /// separator, so the two arrays must stay in the same order.
        /// </summary>
        private static readonly string[] separators = { "\t", ",", ";", " " };
        private static readonly string[] separatorNames = { "制表符", "逗号", "分号", "空格" };

        private readonly ComboBoxEdit cmbSeparator = new ComboBoxEdit();
        private readonly SpinEditEx txtNoColumn = new SpinEditEx();
        private readonly SpinEditEx txtQtyColumn = new SpinEditEx();

        private StockCheckImportOption(string firstLine)
        {
            Text = "指定分隔符、编号列和数量列";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(420, 170);
            LabelEx lblLine = NewLabel("第一行：" + firstLine, 10);
            lblLine.AutoSize = false;
            lblLine.Size = new Size(400, 30);
            NewLabel("分隔符：", 50);
            NewLabel("编号或条码列：", 80);
            NewLabel("数量列：", 110);
            cmbSeparator.Properties.Items.AddRange(separatorNames);
            // 缺省取第一行中出现的第一种分隔符
            int index = 0;
            while (index < separators.Length - 1 && firstLine.IndexOf(separators[index], StringComparison.Ordinal) < 0) index++;
            // The loop stops at the last entry without testing it, so a line containing none of
            // the separators falls back to space. For example, "A001,3" stops at the comma (index
            // 1), and "A001\t3" stops at the tab (index 0).
            cmbSeparator.SelectedIndex = index;
            // With text editing disabled the user can only pick a listed entry, which keeps the
            // index inside the arrays.
            cmbSeparator.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            AddEditor(cmbSeparator, 47);
            txtNoColumn.EditValue = 1m;
            txtQtyColumn.EditValue = 2m;
            foreach (SpinEditEx spin in new SpinEditEx[] { txtNoColumn, txtQtyColumn })
            {
                // Both spin editors are limited to 1 through 100; their defaults are 1 and 2.
                spin.Properties.MinValue = 1;
                spin.Properties.MaxValue = 100;
            }
            AddEditor(txtNoColumn, 77);
            AddEditor(txtQtyColumn, 107);
            ButtonEx btnOK = new ButtonEx();
            btnOK.Text = "确定(&O)";
            btnOK.Location = new Point(250, 138);
            // The buttons close the dialog through DialogResult alone, so no validation runs on
            // OK.
            btnOK.DialogResult = DialogResult.OK;
            ButtonEx btnCancel = new ButtonEx();
            btnCancel.Text = "取消(&C)";
            btnCancel.Location = new Point(335, 138);
            btnCancel.DialogResult = DialogResult.Cancel;
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        private LabelEx NewLabel(string text, int y)
        {
            LabelEx label = new LabelEx();
            label.Text = text;
            label.AutoSize = true;
            label.Location = new Point(10, y);
            Controls.Add(label);
            return label;
        }

        private void AddEditor(Control editor, int y)
        {
            editor.Location = new Point(110, y);
            editor.Size = new Size(120, 21);
            Controls.Add(editor);
        }

        public static bool ShowOption(IWin32Window owner, string[] lines, out int colNoIndex, out int colQtyIndex, out string separator)
        {
            // An empty lines array gives an empty first line, which makes space the default
            // separator.
            using (StockCheckImportOption option = new StockCheckImportOption(lines.Length > 0 ? lines[0] : ""))
            {
                if (option.ShowDialog(owner) == DialogResult.OK)
                {
                    colNoIndex = Convert.ToInt32(option.txtNoColumn.EditValue);
                    colQtyIndex = Convert.ToInt32(option.txtQtyColumn.EditValue);
                    // Math.Max turns a SelectedIndex of -1 (nothing selected) into the tab entry.
                    separator = separators[Math.Max(0, option.cmbSeparator.SelectedIndex)];
                    return true;
                }
            }
            // Reached for any dialog result other than OK.
            colNoIndex = colQtyIndex = 0;
            separator = null;
            return false;
        }
    }
}
