/*
 * Shows departments and their warehouses as a tree with tri-state check boxes and lets callers
 * read or set which warehouses are checked. The constructor loads departments and warehouses
 * through one RPC call and builds nested department nodes from ParentId links. It then hangs
 * warehouses under their departments and drops top-level departments that contain no warehouse.
 * Check boxes are state images chosen from each node's Check value. Clicking an image, or applying
 * a list of ids, toggles a node, pushes its state down to every descendant and recomputes each
 * ancestor as checked, unchecked or indeterminate.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using GARTEDOR.MOD;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using GARTEDOR.RPC;
using GARTEDOR.UtilityTools;
using DevExpress.XtraTreeList.Nodes;

namespace GARTEDOR.SelectData.BizSelectControl
{
    public class WarehouseSelectTree : DevExpress.XtraEditors.XtraUserControl
    {
        private DevExpress.XtraTreeList.TreeList treeInner;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colCheck;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colNodeType;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colDept;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colWarehouse;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colCaption;
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.treeInner = new DevExpress.XtraTreeList.TreeList();
            this.colCaption = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colCheck = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colDept = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colWarehouse = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colNodeType = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            ((System.ComponentModel.ISupportInitialize)(this.treeInner)).BeginInit();
            this.SuspendLayout();
            // 
            // treeInner
            // 
            this.treeInner.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colCaption,
            this.colCheck,
            this.colDept,
            this.colWarehouse,
            this.colNodeType});
            this.treeInner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeInner.Location = new System.Drawing.Point(0, 0);
            this.treeInner.Name = "treeInner";
            this.treeInner.OptionsBehavior.PopulateServiceColumns = true;
            this.treeInner.Size = new System.Drawing.Size(572, 325);
            this.treeInner.TabIndex = 0;
            // 
            // colCaption
            // 
            this.colCaption.Caption = "请选择仓库";
            this.colCaption.FieldName = "Caption";
            this.colCaption.Name = "colCaption";
            this.colCaption.OptionsColumn.ReadOnly = true;
            this.colCaption.Visible = true;
            this.colCaption.VisibleIndex = 0;
            this.colCaption.Width = 201;
            // 
            // colCheck
            // 
            this.colCheck.Caption = "选择状态";
            this.colCheck.FieldName = "Check";
            this.colCheck.Name = "colCheck";
            this.colCheck.OptionsColumn.ReadOnly = true;
            this.colCheck.Width = 202;
            // 
            // colDept
            // 
            this.colDept.Caption = "部门";
            this.colDept.FieldName = "Dept";
            this.colDept.Name = "colDept";
            this.colDept.OptionsColumn.ReadOnly = true;
            this.colDept.Width = 201;
            // 
            // colWarehouse
            // 
            this.colWarehouse.Caption = "仓库";
            this.colWarehouse.FieldName = "Warehouse";
            this.colWarehouse.Name = "colWarehouse";
            this.colWarehouse.OptionsColumn.ReadOnly = true;
            this.colWarehouse.Width = 201;
            // 
            // colNodeType
            // 
            this.colNodeType.Caption = "节点类型";
            this.colNodeType.FieldName = "NodeType";
            this.colNodeType.Name = "colNodeType";
            this.colNodeType.OptionsColumn.ReadOnly = true;
            this.colNodeType.Width = 201;
            // 
            // WarehouseSelectTree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.treeInner);
            this.Name = "WarehouseSelectTree";
            this.Size = new System.Drawing.Size(572, 325);
            ((System.ComponentModel.ISupportInitialize)(this.treeInner)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Keys into the hash returned by the warehouse tree request.
        /// </summary>
        private static readonly string DEPT_LIST = "DEPT_LIST";
        private static readonly string WAREHOUSE_LIST = "WAREHOUSE_LIST";

        /// <summary>
        /// Only gates mouse clicks; SetSelectedWarehouseList still changes checks when this is
        /// false.
        /// </summary>
        private bool handleUserInput = true;
        /// <summary>
        /// Consumed while the tree is built, so entries are removed as warehouses are placed.
        /// Afterwards it holds only warehouses whose ParentId matched no department node.
        /// </summary>
        private readonly WarehouseList warehouseList = new WarehouseList();
        /// <summary>
        /// Shared buffer filled by the recursive GetSelectedWarehouseList and cleared at the start
        /// of each public call.
        /// </summary>
        private readonly WarehouseList selectedWarehouseList = new WarehouseList();


        public WarehouseSelectTree()
        {

            InitializeComponent();
            this.treeInner.StateImageList = CreateStateImageList();
            this.treeInner.GetStateImage += new DevExpress.XtraTreeList.GetStateImageEventHandler(treeInner_GetStateImage);
            this.treeInner.MouseDown += new MouseEventHandler(treeInner_MouseDown);

            

            if (!this.DesignMode)
            {
                BuildTree();
                ExpandAll();
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

        }

        public bool HandleUserInput
        {
            get { return this.handleUserInput; }
            set { this.handleUserInput = value; }
        }

        /// <summary>
        /// Hides Control.Enabled and forwards only to the inner tree, so it takes effect only when
        /// accessed through a WarehouseSelectTree reference.
        /// </summary>
        new public bool Enabled
        {
            get { return treeInner.Enabled; }
            set { treeInner.Enabled = value; }
        }

        public IEnumerable<Warehouse> GetSelectedWarehouseList()
        {
            selectedWarehouseList.Clear();
            // Only warehouse nodes whose Check is Checked are collected; department nodes are
            // walked but never added.
            GetSelectedWarehouseList(null);
            return selectedWarehouseList.ToArray();
        }

        public void SetSelectedWarehouseList(IList<string> slelectedIdList)
        {
            ApplySelectedList(null, slelectedIdList);
        }

        /// <summary>
        /// Converts the list to warehouse ids; matching is by WarehouseId only.
        /// </summary>
        public void SetSelectedWarehouseList(WarehouseList selectedList)
        {
            IList<string> list = new List<string>();
            foreach (Warehouse item in selectedList)
                list.Add(item.WarehouseId);
            SetSelectedWarehouseList(list);
        }

        public void ExpandAll()
        {
            treeInner.ExpandAll();
        }

        public void CollapseAll()
        {
            treeInner.CollapseAll();
        }


        private void BuildTree()
        {
            var req = new GARTEDOR.RPC.SELECTDATA.WarehouseTreeRequest();
            Response<DataPackHash> response = Rpc.Call<DataPackHash>(req);
            if (response.IsDone)
            {
                IDictionary<string, System.Collections.IList> hash = response.Value.AsGeneric<string, System.Collections.IList>();
                warehouseList.Clear();
                warehouseList.AddRange(hash[WAREHOUSE_LIST] as WarehouseList);
                DeptList deptList = hash[DEPT_LIST] as DeptList;

                DeptList root = FindRoot(deptList);

                foreach (Dept item in root)
                {
                    // Node values follow the column order Caption, Check, Dept, Warehouse,
                    // NodeType; department nodes leave Warehouse null.
                    var treeListNode = treeInner.AppendNode(new object[] { item.DeptName, CheckState.Unchecked, item, null, NodeType.Dept }, null);
                    // Removing the root keeps BuildDept from matching it again as some other
                    // department's child.
                    deptList.Remove(item);
                    BuildDept(treeListNode, deptList);
                    BuildWarehouse(treeListNode);
                    // Only top-level nodes are checked here; a nested department with no
                    // warehouses stays in the tree.
                    ClearEmptyDept(null);
                }
            }
            else
            {
                CommonTools.ShowError(response.Exception);
            }
        }

        private void ClearEmptyDept(TreeListNode parentNode)
        {
            TreeListNodes treeListNodes = parentNode == null ? treeInner.Nodes : parentNode.Nodes;
            for (int i = 0; i < treeListNodes.Count; i++)
            {
                TreeListNode treeListNode = treeListNodes[i];
                NodeType nodeType = (NodeType)treeListNode.GetValue("NodeType");
                if (nodeType == NodeType.Dept && GetWarehouseCount(treeListNode) <= 0)
                {
                    // Decrementing i after RemoveAt keeps the next node from being skipped.
                    treeListNodes.RemoveAt(i--);
                }
            }
        }

        private int GetWarehouseCount(TreeListNode deptNode)
        {
            int warehouseCount = 0;
            foreach (TreeListNode treeListNode in deptNode.Nodes)
            {
                NodeType nodeType = (NodeType)treeListNode.GetValue("NodeType");
                if (nodeType == NodeType.Warehouse)
                {
                    warehouseCount++;
                }
                else
                {
                    // Department children are counted recursively, so a department qualifies if
                    // any warehouse exists anywhere beneath it.
                    warehouseCount += GetWarehouseCount(treeListNode);
                }
            }
            return warehouseCount;
        }

        private void BuildDept(TreeListNode parentNode, DeptList deptList)
        {
            Dept parentDept = parentNode.GetValue("Dept") as Dept;
            for (int i = 0; i < deptList.Count; i++)
            {
                Dept dept = deptList[i];
                if (string.Equals(dept.ParentId, parentDept.DeptId))
                {
                    TreeListNode treeListNode = treeInner.AppendNode(new object[] { dept.DeptName, CheckState.Unchecked, dept, null, NodeType.Dept }, parentNode);
                    // Matched departments are removed, and i is stepped back so the item that
                    // shifted into slot i is still examined.
                    deptList.RemoveAt(i--);
                    BuildDept(treeListNode, deptList);
                }
            }
        }

        /// <summary>
        /// A department is a root when its ParentId equals no other department's DeptId. For
        /// example, with A (parent X) and B (parent A), only A is a root because no department has
        /// id X.
        /// </summary>
        private DeptList FindRoot(DeptList deptList)
        {
            DeptList root = new DeptList();
            for (int i = 0; i < deptList.Count; i++)
            {
                Dept dept = deptList[i];
                bool hasParent = false;
                for (int j = 0; j < deptList.Count; j++)
                {
                    if (j == i) continue;
                    Dept qDept = deptList[j];
                    if (string.Equals(dept.ParentId, qDept.DeptId))
                    {
                        hasParent = true;
                        break;
                    }
                }
                if (!hasParent)
                {
                    root.Add(dept);
                }
            }
            return root;
        }

        private void BuildWarehouse(TreeListNode parentDeptNode)
        {
            Dept parentDept = parentDeptNode.GetValue("Dept") as Dept;
            for (int i = 0; i < warehouseList.Count; i++)
            {
                Warehouse warehouse = warehouseList[i];
                if (string.Equals(warehouse.ParentId, parentDept.DeptId))
                {
                    // Warehouse nodes store their parent department in the Dept column. Recursing
                    // into them therefore looks for that same DeptId again, but matching
                    // warehouses were already removed, so nothing is added twice.
                    treeInner.AppendNode(new object[] { warehouse.WarehouseName, CheckState.Unchecked, parentDept, warehouse, NodeType.Warehouse }, parentDeptNode);
                    warehouseList.RemoveAt(i--);
                }
            }
            foreach (TreeListNode item in parentDeptNode.Nodes)
            {
                BuildWarehouse(item);
            }
        }

        public void SwapCheckedNodeState(TreeListNode node)
        {
            CheckState check = (CheckState)node.GetValue("Check");
            // Indeterminate counts as unchecked, so clicking a partly checked department checks
            // everything under it.
            if (check == CheckState.Indeterminate || check == CheckState.Unchecked)
            {
                check = CheckState.Checked;
            }
            else
            {
                check = CheckState.Unchecked;
            }
            node["Check"] = check;
            SetCheckdNode(node);
        }

        private void SetCheckdNode(TreeListNode node)
        {
            this.treeInner.FocusedNode = node;
            // BeginUpdate and EndUpdate batch the repaint while every descendant and ancestor is
            // changed.
            treeInner.BeginUpdate();
            CheckState check = (CheckState)node.GetValue("Check");
            SetCheckedChildNodes(node, check);
            SetCheckedParentNodes(node, check);
            treeInner.EndUpdate();
        }

        private void SetCheckedChildNodes(TreeListNode node, CheckState check)
        {
            for (int i = 0; i < node.Nodes.Count; i++)
            {
                node.Nodes[i]["Check"] = check;
                SetCheckedChildNodes(node.Nodes[i], check);
            }
        }

        private void SetCheckedParentNodes(TreeListNode node, CheckState check)
        {
            if (node.ParentNode != null)
            {
                bool b = false;

                for (int i = 0; i < node.ParentNode.Nodes.Count; i++)
                {
                    if (!check.Equals(node.ParentNode.Nodes[i]["Check"]))
                    {
                        b = true;
                        break;
                    }
                }
                // The parent takes the clicked state only when all its children share it, and
                // Indeterminate otherwise. The recursion keeps comparing against the original
                // state, so an indeterminate parent makes every higher ancestor indeterminate too.
                node.ParentNode["Check"] = b ? CheckState.Indeterminate : check;
                SetCheckedParentNodes(node.ParentNode, check);
            }
        }

        private void GetSelectedWarehouseList(TreeListNode pNode)
        {
            var nodes = pNode == null ? treeInner.Nodes : pNode.Nodes;
            foreach (TreeListNode item in nodes)
            {
                CheckState checkValue = (CheckState)item.GetValue("Check");
                if (checkValue == CheckState.Checked && (NodeType)item.GetValue("NodeType") == NodeType.Warehouse)
                {
                    Warehouse warehouse = item.GetValue("Warehouse") as Warehouse;
                    selectedWarehouseList.Add(warehouse);
                }
                GetSelectedWarehouseList(item);
            }
        }


        private void ApplySelectedList(TreeListNode pNode, IList<string> slelectedIdList)
        {
            var nodes = pNode == null ? treeInner.Nodes : pNode.Nodes;
            foreach (TreeListNode item in nodes)
            {
                if ((NodeType)item.GetValue("NodeType") == NodeType.Warehouse)
                {
                    Warehouse warehouse = item.GetValue("Warehouse") as Warehouse;
                    if (slelectedIdList.Contains(warehouse.WarehouseId))
                    {
                        // The opposite of the wanted state is set here, so the
                        // SwapCheckedNodeState call below lands on the wanted state and propagates
                        // it to ancestors. Ids in the list end up Checked, and all other
                        // warehouses end up Unchecked.
                        item.SetValue("Check", CheckState.Unchecked);
                    }
                    else
                    {
                        item.SetValue("Check", CheckState.Checked);
                    }
                    SwapCheckedNodeState(item);
                }
                ApplySelectedList(item, slelectedIdList);
            }
        }
        

        /// <summary>
        /// The image indexes must match the order in which CreateStateImageList adds its three
        /// images.
        /// </summary>
        private void treeInner_GetStateImage(object sender, GetStateImageEventArgs e)
        {
            CheckState checkValue = (CheckState)e.Node.GetValue("Check");
            if (checkValue == CheckState.Unchecked)
            {
                e.NodeImageIndex = 0;
            }
            else if (checkValue == CheckState.Checked)
            {
                e.NodeImageIndex = 1;
            }
            else
            {
                e.NodeImageIndex = 2;
            }
        }

        private void treeInner_MouseDown(object sender, MouseEventArgs e)
        {
            if (handleUserInput && e.Button == MouseButtons.Left)
            {
                TreeListHitInfo info = this.treeInner.CalcHitInfo(e.Location);
                // Only a left click on the check image toggles a node; clicks on the caption just
                // select it.
                if (info.HitInfoType == HitInfoType.StateImage)
                {
                    SwapCheckedNodeState(info.Node);
                }
            }
        }

        /// <summary>
        /// Images are added as unchecked, checked and mixed, which gives indexes 0, 1 and 2. The
        /// themed renderer is used when visual styles are available, and ControlPaint is used
        /// otherwise.
        /// </summary>
        private ImageList CreateStateImageList()
        {
            ImageList imageList = new ImageList();
            if (System.Windows.Forms.VisualStyles.VisualStyleRenderer.IsSupported)
            {
                imageList.Images.Add(DrawVisualStyleBitmap(System.Windows.Forms.VisualStyles.VisualStyleElement.Button.CheckBox.UncheckedNormal, imageList.ImageSize));
                imageList.Images.Add(DrawVisualStyleBitmap(System.Windows.Forms.VisualStyles.VisualStyleElement.Button.CheckBox.CheckedNormal, imageList.ImageSize));
                imageList.Images.Add(DrawVisualStyleBitmap(System.Windows.Forms.VisualStyles.VisualStyleElement.Button.CheckBox.MixedNormal, imageList.ImageSize));
            }
            else
            {
                imageList.Images.Add(DrawNormalBitmap(ButtonState.Normal, imageList.ImageSize));
                imageList.Images.Add(DrawNormalBitmap(ButtonState.Checked, imageList.ImageSize));
                imageList.Images.Add(DrawNormalBitmap(ButtonState.Pushed, imageList.ImageSize));
            }
            return imageList;
        }

        private Bitmap DrawNormalBitmap(System.Windows.Forms.ButtonState buttonState, Size size)
        {
            Bitmap bitmap = new Bitmap(size.Width, size.Height);
            Graphics g = Graphics.FromImage(bitmap);
            var rect = new System.Drawing.Rectangle(0, 0, size.Width, size.Height);
            ControlPaint.DrawMixedCheckBox(g, rect, buttonState);
            return bitmap;
        }

        private Bitmap DrawVisualStyleBitmap(System.Windows.Forms.VisualStyles.VisualStyleElement checkBox, Size size)
        {
            Bitmap bitmap = new Bitmap(size.Width, size.Height);
            Graphics g = Graphics.FromImage(bitmap);
            var rect = new System.Drawing.Rectangle(0, 0, size.Width, size.Height);
            // The renderer is created with one check box element and then switched by
            // SetParameters to the requested element before drawing.
            var visual = new System.Windows.Forms.VisualStyles.VisualStyleRenderer(System.Windows.Forms.VisualStyles.VisualStyleElement.Button.CheckBox.UncheckedNormal);
            visual.SetParameters(checkBox);
            visual.DrawBackground(g, rect);
            return bitmap;
        }

    }
}
