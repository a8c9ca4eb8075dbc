/*
 * Builds a checkbox tree of field-display permissions for one user. BuildTree groups every module
 * that declares views by the dot-separated parts of its module name, reusing nodes already made
 * for a shared prefix. Under the last part it hangs one leaf per view, tagged with a UserViews
 * item. FillTree fetches the user's saved views over RPC and lets the base class check leaves
 * whose tags match by module and action. Save sends the checked tags back. FillTree and Save work
 * on the nodes BuildTree made.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.MainUI.SYS
{
    [ToolboxItem(true)]
    public class UserViewTree : TreeListCheckBox
    {
        public UserViewTree()
        {
          
        }

        public override void BuildTree()
        {
            base.BuildTree();
            // First pass keeps only modules with at least one view, so modules without views get
            // no node.
            List<ModuleInfo> list = new List<ModuleInfo>();

            BeginUpdate();
            // The helper methods below treat Nodes[0] as this root when looking up or adding
            // top-level parts.
            TreeListNode parentNode = AddNode("关键字段显示权限", null);
            foreach (ModuleInfo moduleInfo in ModuleInfoAnalyse.Instance.ModuleInfoList)
            {

                List<ViewInfoAttribute> viewInfo = ModuleInfoAnalyse.Instance.GetViewList(moduleInfo);
                if (viewInfo == null || viewInfo.Count == 0)
                {
                    continue;
                }
                list.Add(moduleInfo);
            }
            foreach (ModuleInfo node in list)
            {
                var moduleInfo = node;
                string[] nodeNames = moduleInfo.ModuleName.Split('.');
                // For a module named "A.B.C", a missing top node "A" means the whole chain A, B, C
                // is built. Otherwise the loop walks down existing nodes and builds from the first
                // missing part.
                TreeListNode topTreeListNode = GetTopNode(nodeNames[0]);
                if (topTreeListNode == null)
                {
                    BuildModuleNodeList(null, nodeNames, moduleInfo);
                }
                else
                {
                    TreeListNode parenetTreeListNode = topTreeListNode;
                    string[] subNodeNames = nodeNames;
                    // Each step drops the first part, so subNodeNames[0] is the name looked up
                    // under the current parent. If every part already exists, the loop ends
                    // without adding nodes or view leaves for this module.
                    for (int i = 1; i < nodeNames.Length; i++)
                    {
                        subNodeNames = CommonTools.RemoveFirst(subNodeNames);
                        TreeListNode subTreeListNode = GetSubNode(subNodeNames[0], parenetTreeListNode);
                        if (subTreeListNode == null)
                        {
                            BuildModuleNodeList(parenetTreeListNode, subNodeNames, moduleInfo);
                            break;
                        }
                        parenetTreeListNode = subTreeListNode;
                    }
                }

            }
              
            parentNode.Expanded = true;
            EndUpdate();
        }

        /// <summary>
        /// With no parent, it creates the top node under Nodes[0], plus the remaining segments if
        /// present. Views are attached only under the last segment's node.
        /// </summary>
        private void BuildModuleNodeList(TreeListNode parentNode, string[] nodeNames, ModuleInfo moduleInfo)
        {
            if (parentNode == null)
            {
                parentNode = AddNode(nodeNames[0], Nodes[0]);
                // For a one-part name the recursion is skipped, so the top node is added without
                // view leaves.
                if (nodeNames.Length > 1)
                {
                    BuildModuleNodeList(parentNode, CommonTools.RemoveFirst(nodeNames), moduleInfo);
                }
            }
            else
            {
                // With a parent, each remaining segment is nested under the previous one, and
                // the last one gets the module's view leaves.
                for (int i = 0; i < nodeNames.Length; i++)
                {
                    // Trace: parent "A" with names [B, C] adds B under A, then C under B, and the
                    // view leaves go under C.
                    parentNode = AddNode(nodeNames[i], parentNode);
                }
                BuildViewNodeList(moduleInfo, parentNode);
            }
        }

        private void BuildViewNodeList(ModuleInfo moduleInfo, TreeListNode parentNode)
        {
            List<ViewInfoAttribute> list = ModuleInfoAnalyse.Instance.GetViewList(moduleInfo);
            foreach (ViewInfoAttribute viewInfo in list)
            {
                // The tag carries the module name and the view's method name; TagValueCompare and
                // Save rely on just these two fields.
                UserViews item = new UserViews();
                item.Module = moduleInfo.ModuleName;
                item.Action = viewInfo.MethodName;
                AddNode(item.Action, parentNode, item);
            }
        }

        private TreeListNode GetTopNode(string nodeName)
        {
            // Searches only direct children of the root, matching column 0 display text; the first
            // match wins.
            foreach (TreeListNode item in Nodes[0].Nodes)
            {
                string nText = item.GetDisplayText(0);
                if (nText == nodeName)
                {
                    return item;
                }
            }
            return null;
        }

        private TreeListNode GetSubNode(string nodeName, TreeListNode parentNode)
        {
            foreach (TreeListNode item in parentNode.Nodes)
            {
                string nText = item.GetDisplayText(0);
                if (nText == nodeName)
                {
                    return item;
                }
            }
            return null;
        }

        public void FillTree(Employee user)
        {
           // If the query fails, the error has already been shown and null is passed on to
           // FillTree.
           UserViewsList list=  GetUserViewsList(user.EmpId);

           FillTree(list);
        }

        protected override void FillTree(IList list)
        {
            base.FillTree(list);
        }

        protected override bool TagValueCompare(object originValue, object checkedValue)
        {
            // Two UserViews tags are equal when module and action match, so records from the
            // server check the tree's leaves though they are different objects. Other tag types
            // fall back to the base comparison.
            UserViews origin = originValue as UserViews;
            UserViews check = checkedValue as UserViews;
            if (origin != null && check != null)
            {
                return origin.Module == check.Module && origin.Action == check.Action;
            }
            return base.TagValueCompare(originValue, checkedValue);
        }

        public bool Save(Employee user)
        {
            UserViewsList savelist = new UserViewsList();
            // Only checked leaves whose tag is a UserViews go into the request, sent with the
            // user's id.
            savelist.AddRange(GetCheckedDataList<UserViews>());
            Response<bool> response = Rpc.Call<bool>(new UserViewsRequest { Action = UserViewsRequest.ActionType.Save, UserId = user.EmpId, UserViewsList = savelist });
            // IsDone false means the call failed: the exception is shown and false returned.
            // Otherwise the server's boolean is the result.
            if (response.IsDone)
            {
                return response.Value;
            }
            CommonTools.ShowError(response.Exception);
            return false;
        }

        private UserViewsList GetUserViewsList(string userId)
        {
            Response<UserViewsList> response = Rpc.Call<UserViewsList>(new UserViewsRequest { Action = UserViewsRequest.ActionType.Query, UserId = userId });
            if (response.IsDone)
            {
                return response.Value;
            }
            CommonTools.ShowError(response.Exception);
            return null;
        }
    }
}
