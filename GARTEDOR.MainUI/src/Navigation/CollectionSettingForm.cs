/*
 * Dialog for editing the user's collections. The constructor fills a working list with new
 * ModCollection objects copied from the passed ones and binds that list to the grid, whose image
 * column offers the given image names. The up and down buttons reorder the list. OK commits the
 * pending edit, renumbers IndexOf by row order and sends the list to UserModCollectionManager, and
 * the dialog closes only if that succeeds. Cancel or Esc closes it without sending anything.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;

namespace GARTEDOR.MainUI.Navigation
{
    /// <summary>
    /// 管理收藏：修改收藏的标题、图片和顺序，确定后保存到服务器。
    /// </summary>
    public class CollectionSettingForm : XtraForm
    {
        /// <summary>
        /// The grid edits the objects in this working list, not the instances passed to the
        /// constructor.
        /// </summary>
        private ModCollectionList list = new ModCollectionList();

        private CollectionSettingForm(ModCollectionList collections, Dictionary<string, Image> images)
        {
            InitializeComponent();
            foreach (ModCollection collection in collections)
            {
                ModCollection copy = new ModCollection();
                copy.Copy(collection);
                list.Add(copy);
            }
            List<string> imageNames = new List<string>();
            // The leading empty name lets a row have no image; with a null dictionary it is the
            // only choice.
            imageNames.Add("");
            if (images != null) imageNames.AddRange(images.Keys);
            colImage.DataSource = imageNames;
            // Columns are declared in InitializeComponent and bound by DataPropertyName, so
            // ModCollection's other properties add no columns.
            grid.AutoGenerateColumns = false;
            grid.DataSource = list;
        }

        /// <summary>
        /// 显示收藏设置，保存成功返回 true（Global.ModCollectionList 已换成服务器返回的列表）
        /// </summary>
        public static bool Show(IWin32Window owner, ModCollectionList collections, Dictionary<string, Image> images)
        {
            using (CollectionSettingForm form = new CollectionSettingForm(collections, images))
            {
                // The using block disposes the form once ShowDialog returns, whatever the result.
                return form.ShowDialog(owner) == DialogResult.OK;
            }
        }

        /// <summary>
        /// Moves the current row by step places. Example: with five rows and row 2 selected, step
        /// -1 gives target 1, so the item is removed and reinserted at 1. With row 4 selected and
        /// step 1, the target is 5, which is out of range, so nothing happens.
        /// </summary>
        private void Move(int step)
        {
            if (grid.CurrentRow == null) return;
            int index = grid.CurrentRow.Index;
            int target = index + step;
            if (target < 0 || target >= list.Count) return;
            ModCollection item = list[index];
            list.RemoveAt(index);
            list.Insert(target, item);
            // Selection follows the moved item, so repeated clicks keep moving the same row.
            grid.CurrentCell = grid.Rows[target].Cells[0];
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            Move(-1);
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            Move(1);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Commits a cell still in edit mode; otherwise the last typed caption or chosen image
            // would not be in the list.
            grid.EndEdit();
            for (int i = 0; i < list.Count; i++)
            {
                // IndexOf becomes the row position, 0 to Count-1, so the saved order is the order
                // shown.
                list[i].IndexOf = i;
            }
            if (UserModCollectionManager.Instance.Update(list))
            {
                // Setting DialogResult closes the dialog. If Update returns false, the form stays
                // open and keeps the edits.
                this.DialogResult = DialogResult.OK;
            }
        }

        #region 界面

        private DataGridView grid;
        private DataGridViewTextBoxColumn colCaption;
        private DataGridViewComboBoxColumn colImage;
        private SimpleButton btnUp;
        private SimpleButton btnDown;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        private void InitializeComponent()
        {
            this.grid = new System.Windows.Forms.DataGridView();
            this.colCaption = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colImage = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.btnUp = new DevExpress.XtraEditors.SimpleButton();
            this.btnDown = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.SuspendLayout();
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colCaption, this.colImage });
            this.grid.Location = new System.Drawing.Point(12, 12);
            this.grid.Name = "grid";
            this.grid.RowHeadersVisible = false;
            this.grid.Size = new System.Drawing.Size(360, 240);
            this.grid.TabIndex = 0;
            // 
            // colCaption
            // 
            this.colCaption.DataPropertyName = "Caption";
            this.colCaption.HeaderText = "标题";
            this.colCaption.Width = 200;
            // 
            // colImage
            // 
            this.colImage.DataPropertyName = "Image";
            this.colImage.HeaderText = "图片";
            this.colImage.Width = 140;
            // 
            // btnUp
            // 
            this.btnUp.Location = new System.Drawing.Point(380, 12);
            this.btnUp.Size = new System.Drawing.Size(75, 25);
            this.btnUp.Text = "上移";
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnDown
            // 
            this.btnDown.Location = new System.Drawing.Point(380, 43);
            this.btnDown.Size = new System.Drawing.Size(75, 25);
            this.btnDown.Text = "下移";
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(380, 196);
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(380, 227);
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.Text = "取消";
            // 
            // CollectionSettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(467, 264);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.btnUp);
            this.Controls.Add(this.btnDown);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CollectionSettingForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "管理收藏";
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
