/*
 * Customer types are managed here as a tree on the left and an editable grid on the right. The
 * tree is bound to every type, and the grid shows `list`. Focusing a tree node refills `list` with
 * all of that node's descendants. Each grid row is sent to the server when it is validated, either
 * as an insert or as an update. A new row gets a hierarchical InsideId from NewCode under the
 * focused node. Dragging a node asks the server to renumber it and then its whole subtree under
 * the new parent.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.BaseDocumentUI
{
    [ModuleInfo(ModuleName = "基础资料.客户类别",
    IsShowInMenu = true,
    Sequence = 9.0,
    Image = "客户类别")]

    [Wizard(Caption = "客户类别",Sequence=8.1,
                   IsNeedReload = false)]

    public partial class CustomerTypeListForm : GARTEDOR.BaseUI.SingleBaseForm 
    {
        public CustomerTypeListForm()
        {
            InitializeComponent();
            // The helper asks IsCanDrag which nodes may be dragged and IsDragDropEffects where
            // they may land. After a drop it raises TreeNodeDragDrop, and the handler for that
            // does the renumbering.
            var treeHelper = new TreeListHelper(treeList, IsDragDropEffects, IsCanDrag);

            treeHelper.TreeNodeDragDrop += treeHelper_TreeNodeDragDrop;
        }

        /// <summary>
        /// The grid's data list. It is cleared and refilled in place whenever focus moves in the
        /// tree, so the grid stays bound to the same object. IsNameDuplicate checks names only
        /// against these rows.
        /// </summary>
        CustomerTypeList list = new CustomerTypeList();

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The grid is bound before Query runs, so the rows that Query loads through the focus
            // handler show up at once.
            bindingSource.DataSource = list;
            string typeId = null;
            Query(typeId);
        }

        /// <summary>
        /// Each row is saved to the server as soon as it is edited, so closing has nothing unsaved to ask about.
        /// </summary>
        protected override bool QueryFormClosing()
        {
            return false;
        }

        private void Query(string typeId)
        {
            // The query is sent with the id passed in, which is null when the form loads.
            var rpcResult = Rpc.Call<CustomerTypeList>(new CustomerTypeRequest()
            {
                Action = CustomerTypeRequest.ActionType.Query,
                CustomerTypeId = typeId
            });

            if (rpcResult.IsDone)
            {
                var data = rpcResult.Value;
                // A local top-level type with InsideId "1000" is added to the server's data but is
                // never saved.
                var obj = new CustomerType();
                obj.InsideId = "1000";
                obj.CustomerTypeName = "客户类别";
                data.Add(obj);
                bindingAll.DataSource = data;
                treeList.ExpandAll();
                // The handler is called directly so the grid is filled for the first top-level
                // node without waiting for a focus change.
                treeList_AfterFocusNode(treeList, new NodeEventArgs(treeList.Nodes[0]));
            }
            else
            {
                // The form closes first, and the error is shown after that.
                this.Close();
                CommonTools.ShowError(rpcResult.Exception);
            }
        }

        /// <summary>
        /// The edited row is itself one of the rows in `list`, so one match is that row. Two or
        /// more matches on the trimmed name count as a duplicate; for example, " A" and "A " match
        /// each other. Only the descendants of the focused node are checked.
        /// </summary>
        private bool IsNameDuplicate(CustomerType type)
        {
            if (list == null)
                return false;

            var name = type.CustomerTypeName.Trim();
            var results = new List<string>();

            foreach (var item in list)
            {
                if (name == item.CustomerTypeName.Trim())
                {
                    results.Add(name);
                }
            }

            if (results.Count > 1)
            {
                return true;
            }

            return false;
        }

        private bool ValidateIsCanDelete(string customerTypeId)
        {
            // The server decides whether the type can be deleted. Its reply holds a bool under
            // "IsCanDelete" and, when the answer is no, a reason under "msg" that is shown to the
            // user.
            var rpcResult = Rpc.Call<DataPack>(new CustomerTypeRequest()
            {
                Action = CustomerTypeRequest.ActionType.IsCanDelete,
                // 传CustomerTypeId过去
                CustomerTypeId = customerTypeId
            });

            if (rpcResult.IsDone)
            {
                var dataPack = rpcResult.Value;
                var isCanDelete = (bool)dataPack["IsCanDelete"];
                if (!isCanDelete)
                {
                    var message = dataPack["msg"].ToString();
                    CommonTools.ShowWarning(message);

                    return false;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                CommonTools.ShowError(rpcResult.Exception);
                return false;
            }
        }

        /// <summary>
        /// Checks run in order: the name is required, then it must not be a duplicate, then the
        /// row's own Verify must pass. Only then is the row saved. Setting e.Valid to false keeps
        /// the row in edit mode with the error text.
        /// </summary>
        private void GridViewOnValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            var isNew = grdView.IsNewItemRow(e.RowHandle);
            var row = e.Row as CustomerType;

            if (string.IsNullOrEmpty(row.CustomerTypeName))
            {
                e.ErrorText = "请输入类别名。";
                e.Valid = false;
            }
            else if (IsNameDuplicate(row))
            {
                e.ErrorText = string.Format("名称“{0}”已经被使用，请输入不同的名称\r\n", row.CustomerTypeName);
                e.Valid = false;
            }
            else
            {
                string msg;
                if (!row.Verify(out msg))
                {
                    e.ErrorText = msg + System.Environment.NewLine;
                    e.Valid = false;
                }
                else
                {
                    var request = new CustomerTypeRequest();
                    request.Action = isNew ? CustomerTypeRequest.ActionType.Insert
                        : CustomerTypeRequest.ActionType.Update;
                 
                    if (isNew)
                    {
                        // A new row gets a fresh key and an InsideId numbered under the focused
                        // tree node.
                        row.CustomerTypeId = Sequence.NewKey();

                        var type = ParentType;
                        
                            row.InsideId = NewCode(treeList.FocusedNode);
                       

                        request.CustomerType = row;
                        var rpcResult = Rpc.Call<CustomerType>(request);
                        if (rpcResult.IsDone)
                        {
                            if (rpcResult.Value != null)
                            {
                                row.Copy(rpcResult.Value);
                                // The server's copy is merged into the row, and the row is added
                                // to the tree's source so it appears under that node.
                                bindingAll.Add(row);
                            }
                        }

                        else
                        {
                            e.ErrorText = rpcResult.Exception.ToString();
                            e.Valid = false;
                       }
                    }
                    else
                    {
                        // An existing type can be updated only when its CompanyId matches the
                        // login company. Case is ignored in that comparison.
                        if (!row.CompanyId.Equals
                                                (Global.LoginInfo.CompInfo.ComId, StringComparison.CurrentCultureIgnoreCase))
                        {
                            CommonTools.ShowWarning(string.Format("客户类别[{0}] 不属于当前用户所属的公司,所以不能进行修改", row.CustomerTypeName));
                            e.Valid = false;
                        }
                        else
                        {
                            request.CustomerType = row;
                            var rpcResult = Rpc.Call<CustomerType>(request);

                            if (rpcResult.IsDone)
                            {
                            }
                            else
                            {
                                e.ErrorText = rpcResult.Exception.ToString();
                                e.Valid = false;
                            }
                        }
                    }
                }
            }
        }

        private void btnDelete_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var node = treeList.FocusedNode;
            var index = grdView.FocusedRowHandle;

            // The new-item row has not been saved yet, so there is nothing to delete.
            if (grdView.IsNewItemRow(index))
                return;

            var obj = bindingSource.Current as CustomerType;
            if (obj == null)
                return;

            // The type with id "Franchisee" can never be deleted. IsCanDrag also blocks dragging
            // it.
            if (obj.CustomerTypeId == "Franchisee")
            {
                CommonTools.ShowWarning(string.Format("{0}类型, 不能删除。", obj.CustomerTypeName));
            }
            else
            {
                if (!CommonTools.Confirm("是否删除客户类别：[{0}]？", obj.CustomerTypeName)) return;

                if (!obj.CompanyId.Equals
                                    (Global.LoginInfo.CompInfo.ComId, StringComparison.CurrentCultureIgnoreCase))
                {
                    CommonTools.ShowWarning(string.Format("客户类别[{0}] 不属于当前用户所属的公司,所以不能进行修改", obj.CustomerTypeName));
                }
                else if (!IsLeaf(obj))
                {
                    CommonTools.ShowError("存在子供应商类别, 不能删除。");
                }
                else
                {
                    // The local checks come first: company ownership, then no children. The server
                    // check runs last, and the delete request is sent only if it passes.
                    if (!ValidateIsCanDelete(obj.CustomerTypeId))
                        return;

                    var rpcResult = Rpc.Call<bool>(new CustomerTypeRequest()
                    {
                        Action = CustomerTypeRequest.ActionType.Del,
                        CustomerTypeId = obj.CustomerTypeId
                    });

                    if (rpcResult.IsDone)
                    {
                        // The deleted type is removed from both the grid and the tree.
                        bindingSource.Remove(obj);
                        bindingAll.Remove(obj);
                    }
                    else
                    {
                        CommonTools.ShowError(rpcResult.Exception);
                    }
                }
            }
        }


        /// <summary>
        /// Returns false as soon as any type in the tree's source has this type's InsideId as its
        /// ParentId. If that source is not a CustomerTypeList, the type is treated as a leaf.
        /// </summary>
        private bool IsLeaf(CustomerType type)
        {
            var result = bindingAll.DataSource as CustomerTypeList;
            if (result == null)
            {
                return true;
            }

            foreach (var item in result)
            {
                if (!string.IsNullOrEmpty(item.ParentId) && string.Equals(item.ParentId, type.InsideId))
                {
                    return false;
                }
            }
            return true;
        }

        private CustomerType ParentType
        {
            get
            {
                if (treeList.FocusedNode == null) return null;
                // The tree node's Id is used as the row index into bindingAll, here and in the
                // other lookups.
                return bindingAll[treeList.FocusedNode.Id] as CustomerType;
            }
        }

        //偿试获得选中节点的Child节点
        private CustomerTypeList GetChildren(TreeListNode rootNode)
        {
            // Walks the subtree depth first and returns every descendant, not just the direct
            // children, with each parent before its own children. The root node itself is not
            // included.
            var list = new CustomerTypeList();

            foreach (TreeListNode node in rootNode.Nodes)
            {
                list.Add(bindingAll[node.Id] as CustomerType);
                list.AddRange(GetChildren(node));
            }

            return list;
        }

        private void treeList_AfterFocusNode(object sender, NodeEventArgs e)
        {
            this.list.Clear();
            this.list.AddRange(GetChildren(e.Node));
        }

        /// <summary>
        /// Returns the parent's InsideId followed by the lowest unused four-digit number from 1 to
        /// 999. For parent "1000" with "10000001" already taken, i=2 gives "0000".Substring(1)+"2"
        /// = "0002", so the result is "10000002". The set of taken codes includes all descendants,
        /// not just direct children. It returns "0001" when the node has no bound record, and null
        /// when all 999 numbers are used.
        /// </summary>
        private string NewCode(TreeListNode parentNode)
        {
            var parent = bindingAll[parentNode.Id] as CustomerType;
            if (parent == null)
                return "0001";

            var result = new Dictionary<string, bool>();
            foreach (var item in GetChildren(parentNode))
            {
                result[item.InsideId] = true;
            }

            for (int i = 1; i <= 999; i++)
            {
                var str = i.ToString();
                str = parent.InsideId + "0000".Substring(str.Length) + str;
                if (!result.ContainsKey(str))
                    return str;
            }
            return null;
        }


        //用于配置treelist相应的拖动删除变化
        DragDropEffects IsDragDropEffects(TreeListNode dragNode, TreeListNode destNode)
        {
            // A node may not be dropped onto one of its own descendants, because that would make a
            // cycle. Any other target allows a move.
            var dest = bindingAll[destNode.Id] as CustomerType;
            var dragNodeList = GetChildren(dragNode);

            //不能拖入拖动子节点
            foreach (var item in dragNodeList)
            {
                if (string.Equals(item.CustomerTypeId, dest.CustomerTypeId))
                {
                    return DragDropEffects.None;
                }
            }

            return DragDropEffects.Move;
        }
        //用于设值treelist是否可拖
        bool IsCanDrag(TreeListNode dragNode)
        {
            // A node can be dragged only if it has a record with a non-null CustomerTypeId. The
            // "Franchisee" type is also excluded.
            var type = bindingAll[dragNode.Id] as CustomerType;
            if (type == null || type.CustomerTypeId == null)
                return false;
            return type.CustomerTypeId.Equals("Franchisee") ? false : true;
        }
        void treeHelper_TreeNodeDragDrop(TreeListNode dragNode, TreeListNode destNode)
        {
            var dragType = bindingAll[dragNode.Id] as CustomerType;
            var destType = bindingAll[destNode.Id] as CustomerType;

            if (dragType != null)
            {
                // The dragged node is renumbered under its new parent first. Then every
                // descendant gets a new code under its own parent, level by level.
                SaveUpdate(dragType, destNode);

                SaveChildren(dragNode);
            }
        }

        /// <summary>
        /// Each child is renumbered under its own parent node before its children are handled. Once
        /// a child's new code is copied back, the next sibling's NewCode treats that code as taken
        /// and picks the next free number.
        /// </summary>
        private void SaveChildren(TreeListNode parentNode)
        {
            foreach (TreeListNode node in parentNode.Nodes)
            {
                var child = bindingAll[node.Id] as CustomerType;
                SaveUpdate(child, parentNode);
                SaveChildren(node);
            }
        }

        /// <summary>
        /// A copy of the type, carrying the new InsideId, is sent to the server. The local object
        /// changes only after the server succeeds, by copying the server's result into it. If the
        /// call fails, an error is shown and the local object keeps its old code.
        /// </summary>
        void SaveUpdate(CustomerType type, TreeListNode destNode)
        {
            var request = new CustomerTypeRequest();
            request.Action = CustomerTypeRequest.ActionType.Update;
            request.CustomerType = type.Copy();
            request.CustomerType.InsideId = NewCode(destNode);


            var rpcResult = Rpc.Call<CustomerType>(request);

            if (rpcResult.IsDone)
            {
                type.Copy(rpcResult.Value);
            }
            else
            {
                CommonTools.ShowError(rpcResult.Exception);
            }
        }
    }
}
