/*
 * Abstract base for the table pages of the goods editor. The constructor builds a GridControl with
 * one GridView bound through a BindingSource. Subclasses add columns with AddColumn or
 * AddButtonColumn and supply the rows through GetList. DistributeData stores the goods, binds the
 * list and works out from Editable, Action and IsSelfGoods whether rows may be edited or added, so
 * Action and IsSelfGoods must be set before it runs. ValidateInput commits the open cell editor
 * and passes; subclasses add their row checks after calling it.
 */
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using GARTEDOR.MOD;

namespace GARTEDOR.BaseDocumentUI.GoodsEdit
{
    /// <summary>
    /// 商品资料的表格页：一张表格显示、编辑商品资料中的一个列表
    /// </summary>
    [ToolboxItem(false)]
    public abstract class GoodsGridCtl : UserControl, IGoodsHandler
    {
        protected DevExpress.XtraGrid.GridControl grdList;
        protected GridView gvList;
        protected BindingSource bindingSource;
        private ActionType _action;
        /// <summary>
        /// Starts true, so a page counts as the company's own goods until IsSelfGoods is set to
        /// false.
        /// </summary>
        private bool _isSelfGoods = true;
        private XtraTabPage xtraTabPage;
        private Goods goods;

        protected GoodsGridCtl()
        {
            this.bindingSource = new BindingSource();
            this.grdList = new DevExpress.XtraGrid.GridControl();
            this.gvList = new GridView();
            ((ISupportInitialize)(this.grdList)).BeginInit();
            ((ISupportInitialize)(this.gvList)).BeginInit();
            // Layout is suspended while the grid is wired, docked and added, and is resumed at the
            // end without forcing an immediate layout pass.
            this.SuspendLayout();
            this.grdList.DataSource = this.bindingSource;
            this.grdList.Dock = DockStyle.Fill;
            this.grdList.MainView = this.gvList;
            this.grdList.Name = "grdList";
            this.grdList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvList });
            this.gvList.GridControl = this.grdList;
            this.gvList.Name = "gvList";
            this.gvList.OptionsView.ShowGroupPanel = false;
            this.Controls.Add(this.grdList);
            this.Name = "GoodsGridCtl";
            this.Size = new System.Drawing.Size(600, 300);
            ((ISupportInitialize)(this.grdList)).EndInit();
            ((ISupportInitialize)(this.gvList)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 本页显示的列表
        /// </summary>
        protected abstract IList GetList(GoodsInfoVO vo);

        /// <summary>
        /// 本页能否新增、修改行（只显示的页为false）
        /// </summary>
        protected virtual bool Editable
        {
            get { return true; }
        }

        protected GridColumn AddColumn(string fieldName, string caption, bool allowEdit)
        {
            GridColumn col = new GridColumn();
            col.Caption = caption;
            col.FieldName = fieldName;
            col.Name = "col" + fieldName;
            col.OptionsColumn.AllowEdit = allowEdit;
            col.Visible = true;
            // VisibleIndex is the column count before the add, so columns show left to right in
            // the order they are added: the first gets 0, the third gets 2.
            col.VisibleIndex = this.gvList.Columns.Count;
            this.gvList.Columns.Add(col);
            return col;
        }

        /// <summary>
        /// 按钮选择列：文字不能直接输入，点按钮时选择
        /// </summary>
        protected GridColumn AddButtonColumn(string fieldName, string caption, ButtonPressedEventHandler select)
        {
            RepositoryItemButtonEdit edit = new RepositoryItemButtonEdit();
            edit.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            // DisableTextEditor blocks typing in the cell, so the handler passed in must write the
            // chosen value onto the row itself.
            edit.TextEditStyle = TextEditStyles.DisableTextEditor;
            edit.ButtonClick += select;
            this.grdList.RepositoryItems.Add(edit);
            // The column is marked editable so its button can be pressed; the text still cannot be
            // typed.
            GridColumn col = AddColumn(fieldName, caption, true);
            col.ColumnEdit = edit;
            return col;
        }

        #region IGoodsHandler 成员

        public ActionType Action
        {
            get { return _action; }
            set { _action = value; }
        }

        public virtual bool ValidateInput(out string property)
        {
            property = "";
            // CloseEditor writes any cell still being edited back to the row, so the checks in the
            // subclasses see the typed value.
            this.gvList.CloseEditor();
            return true;
        }

        public XtraTabPage XtraTabPage
        {
            get { return xtraTabPage; }
            set { xtraTabPage = value; }
        }

        public bool IsSelfGoods
        {
            set { _isSelfGoods = value; }
        }

        public Goods Goods
        {
            get { return goods; }
            set { goods = value; }
        }

        public abstract string TabPageCaption { get; }

        public virtual void DistributeData(GoodsInfoVO vo)
        {
            goods = vo.Goods;
            bindingSource.DataSource = GetList(vo);
            // 查看时只读；修改非本公司的商品也只读
            bool editable = Editable && _action != ActionType.View && (_action == ActionType.Add || _isSelfGoods);
            // Worked cases: View always gives false. Add gives true whatever IsSelfGoods holds.
            // Any other action gives true only for the company's own goods. A page whose Editable
            // is false stays read-only in every case.
            this.gvList.OptionsBehavior.Editable = editable;
            // The blank new-item row at the top is offered only when editing is allowed.
            this.gvList.OptionsView.NewItemRowPosition = editable ? NewItemRowPosition.Top : NewItemRowPosition.None;
        }

        public virtual void HiddenPurchPrice()
        {
        }

        #endregion
    }
}
