/*
 * Shows a modal dialog where the user picks a supplier type from a tree, and returns the choice
 * through the static Get method. On load it queries all supplier types over Rpc, appends a
 * synthetic root with InsideId 1000 and binds the list, which the tree arranges by InsideId and
 * ParentId. Focusing a node records the matching item in supplierType, and OK, Enter and
 * double-click all go through btnOk_Click, which accepts any item except the root. The Add button
 * opens another module's form to create a child type, gives it a generated code and merges the
 * saved item back into the bound list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GARTEDOR.MOD;
using GARTEDOR.UtilityTools;
using GARTEDOR.RPC;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;


namespace GARTEDOR.SelectData
{
    public partial class SelectSupplierTypeForm : BaseForm
    {
        /// <summary>
        /// Synthetic top node that is never a valid selection; btnOk_Click compares against this
        /// exact instance.
        /// </summary>
        private SupplierType root = new SupplierType();
        public SelectSupplierTypeForm()
        {
            InitializeComponent();
        }

        private void SelectSupplierTypeForm_Load(object sender, EventArgs e)
        {
            Response<SupplierTypeList> rp = Rpc.Call<SupplierTypeList>(
                new SupplierTypeRequest()
                {
                    ActionMode = SupplierTypeRequest.ActionType.Query
                }
            );
            // On success the root is appended before binding so that types whose ParentId is 1000
            // nest under it. On failure nothing is bound and the error is shown.
            if (rp.IsDone)//装入根
            {
                root.InsideId = "1000";
                root.SupplierTypeName = "供应商类别";
                rp.Value.Add(root);
                this.bindingSource.DataSource = rp.Value;
                this.treeList.ExpandAll();
            }
            else
            {
                CommonTools.ShowError(rp.Exception);
            }
        }
        /// <summary>
        /// Returns true only when the dialog closed with OK and an item was selected. Cancelling or
        /// closing leaves obj null and returns false, and the form is disposed on exit either way.
        /// </summary>
        public static bool Get(out SupplierType obj)
        {
            using (SelectSupplierTypeForm temp = new SelectSupplierTypeForm())
            {
                if (temp.ShowDialog() == DialogResult.OK)
                {
                    obj = temp.supplierType;
                    return obj != null;
                }
            }
            obj = null;
            return false;
        }

        SupplierType supplierType;
        private void tvSelectSupplierType_AfterSelect(object sender, TreeViewEventArgs e)
        {
            this.supplierType = e.Node.Tag as SupplierType;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (supplierType != null && supplierType != root)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                CommonTools.ShowMsg("请选择一个供应商类别名称");
            }
        }

        private void treeList_DoubleClick(object sender, EventArgs e)
        {
            this.btnOk.PerformClick();
        }

        private void treeList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) {
                this.btnOk.PerformClick();
            }
        }

        /// <summary>
        /// Looks up the bound item by using the node Id as an index into bindingSource. Focusing
        /// the root stores root, which OK then rejects.
        /// </summary>
        private void treeList_AfterFocusNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            this.supplierType = bindingSource[e.Node.Id] as SupplierType;

        }

        private ModuleProxy addProxy;

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Creates one ModuleProxy lazily on first click and reuses it afterwards.
            if (addProxy == null)
                addProxy = new ModuleProxy(Global.ExecutingForm);
            ModuleProxy moudleProxy = addProxy;
         
            // Stops before any confirmation if the user lacks the run privilege for supplier
            // types.
            if (!Privilege.Instance.HasPrivilege("基础资料.供应商类别", "运行"))
            {
                CommonTools.ShowMsg("您不具备增加新供应商类型的权限，如果需要请联系系统管理员增加该权限！");
                return;
            }    
           
            SupplierType modelItem = this.bindingSource.Current as SupplierType;//当前新增对象
            // With a current item, the user must confirm adding a child under it; with none, no
            // question is asked.
            if (modelItem != null)
            {
                if(!CommonTools.Confirm(string.Format("您是否要增加【{0}】的下属类型吗？", modelItem.SupplierTypeName)))
                    return ;
            }
            // Removing before adding keeps exactly one subscription however many times Add is
            // clicked; the same pattern guards DataChanged below.
            LoadFormEvent -= moudleProxy.InvokeForm;
            LoadFormEvent += moudleProxy.InvokeForm;
            // The new InsideId comes from NewCode for the focused node and is passed to the target
            // form together with the current item.
            String strInsideId = NewCode(this.treeList.FocusedNode);
            FormParam param = GetFormParm("基础资料.增加供应商类型", "Add", modelItem, strInsideId);//增加
            BaseForm destForm = ModuleProxy.GetDestForm(param) as BaseForm;
            destForm.DataChanged -= new DataChangedDelegate(destForm_DataChanged);
            destForm.DataChanged += new DataChangedDelegate(destForm_DataChanged);
            this.LoadForm(destForm, param);
        }

        /// <summary>
        /// Added items are appended to the bound list, so the tree places them by their ParentId.
        /// Any other action copies the returned values into the current item in place.
        /// </summary>
        void destForm_DataChanged(object data, ActionEnum action)
        {
            SupplierType modelItem = data as SupplierType;
            if (modelItem == null)
                return;

            if (action == ActionEnum.Add)
            {
                this.bindingSource.Add(modelItem);
            }
            else
            {
                if (this.bindingSource.Current != null)
                {
                    SupplierType itemCurrent = this.bindingSource.Current as SupplierType;
                    if (itemCurrent != null)
                    {
                        itemCurrent.Copy(modelItem);
                    }
                }
                     
            }
        }

        /// <summary>
        /// Builds the next free child code by appending a four-digit sequence to the parent's
        /// InsideId. For example, with parent 1000 and 10000001 already taken, i=2 gives 000 plus 2
        /// and yields 10000002. Codes already used anywhere in the parent's subtree are skipped. A
        /// parent with no bound item yields 0001, and if all 999 numbers are taken the method
        /// returns null.
        /// </summary>
        private String NewCode(DevExpress.XtraTreeList.Nodes.TreeListNode parentNode)
        {
            SupplierType parentModelItem = this.bindingSource[parentNode.Id] as SupplierType;
            if (parentModelItem == null)
                return "0001";
            Dictionary<string, bool> dic = new Dictionary<string, bool>();
            foreach (SupplierType item in GetChildren(parentNode))
            {
                dic[item.InsideId] = true;
            }
            for (int i = 1; i <= 999; i++)
            {
                String s = i.ToString();
                s = parentModelItem.InsideId + "0000".Substring(s.Length) + s;
                if (!dic.ContainsKey(s))
                    return s;
            }
            return null;
        }

        /// <summary>
        /// Collects the items of every descendant, depth first, not just the direct children.
        /// </summary>
        private SupplierTypeList GetChildren(DevExpress.XtraTreeList.Nodes.TreeListNode rootNode)
        {
            SupplierTypeList items = new SupplierTypeList();
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in rootNode.Nodes)
            {
                items.Add(bindingSource[node.Id] as SupplierType);
                items.AddRange(GetChildren(node));
            }
            return items;
        }

        
    }
}
