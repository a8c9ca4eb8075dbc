/*
 * Builds a checkable permission tree from the module list. Each module's dotted name becomes a
 * chain of nested nodes under one root, and each module leaf gets one node per action, tagged with
 * a UserActions holding the module and action name. A dictionary keyed by dotted path lets later
 * modules reuse nodes that earlier ones created. BuildTree must run before FillTree, which loads
 * the employee's stored actions from the server and lets the base class tick the nodes whose tags
 * match through TagValueCompare. Save gathers the tags of the checked nodes and sends them in one
 * request.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraTreeList.Nodes;

using GARTEDOR.UtilityControls;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.CommonData;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.MainUI.SYS
{
    [ToolboxItem(true)]
    public class UserActionTree : TreeListCheckBox
    {
        /// <summary>
        /// Maps a dotted module path such as "SYS.User" to its tree node. It is filled only while
        /// top-level chains are built, so BuildTree can find an existing branch for a later module
        /// with the same prefix.
        /// </summary>
        private Dictionary<string, TreeListNode> nodeDic = new Dictionary<string, TreeListNode>();

        public UserActionTree()
        {
            
        }

        public override void BuildTree()
        {
            base.BuildTree();

            List<ModuleInfo> moduleInfoList = ModuleInfoAnalyse.Instance.ModuleInfoList;
           

            #region 自动构建模块树

            BeginUpdate();

            // Filters the list against Global.ModuleType before any node is built; it is passed by
            // ref, so the local may refer to a different list afterwards.
            ModuleInfo.RemoveUseless(ref moduleInfoList, Global.ModuleType);

            // Root node; BuildModuleNodeList reaches it as Nodes[0], so it must be the first root
            // in the tree.
            TreeListNode topNode = AddNode("操作权限", null, null);
            
            string[] parts;
            string prefix;
            TreeListNode nodeMatched;
            TreeListNode nodeStart;
            string[] nodeNames;

            foreach (ModuleInfo moduleInfo in moduleInfoList)
            {
                // Skips modules that are neither shown in the menu nor marked as privileges, and
                // skips every fixed module whatever its other flags.
                if ((!moduleInfo.IsShowInMenu && !moduleInfo.IsPrivilege) || moduleInfo.IsFix) continue;


                // Module names need at least one '.'. For "SYS.User.Edit", parts is [SYS, User,
                // Edit] and the prefix is "SYS.User"; a name with no dot makes LastIndexOf return
                // -1 and Substring throw.
                parts = moduleInfo.ModuleName.Split('.'); 
                
                //取得父节点名称
                prefix = moduleInfo.ModuleName.Substring(0, moduleInfo.ModuleName.LastIndexOf('.'));
                // A hit means an earlier module already stored a node under this exact parent
                // path.
                nodeMatched = GetTopNode(prefix);

                //下层节点不存在
                if (nodeMatched == null)
                {
                    // There is no branch for this prefix yet, so the chain is created from the
                    // top; the first-level node is reused if its name is already stored.
                    BuildModuleNodeList(null, parts, moduleInfo);

                    continue;
                }

                //下层节点有存在
                nodeStart = nodeMatched;
                nodeNames = parts;
                // Walks down from the matched node one name at a time; at the first name not
                // found, the remaining names go to BuildModuleNodeList under the deepest node
                // reached. If every name is found, no node is added for this module.
                for (int j = 1; j < parts.Length; j++)   //从第1位的子节点开始
                {
                    nodeNames = CommonTools.RemoveFirst(nodeNames);
                    nodeMatched = GetSubNode(nodeNames[0], nodeStart);
                    if (nodeMatched == null)
                    {
                        BuildModuleNodeList(nodeStart, nodeNames, moduleInfo);
                        break;
                    }
                    else
                    {
                        nodeStart = nodeMatched;
                    }
                }
            }

            topNode.Expanded = true;

            #endregion

            EndUpdate();
        }

        /// <summary>
        /// Adds only when the path is new, so a repeated path keeps its first node instead of
        /// throwing from Dictionary.Add.
        /// </summary>
        private void AddDic(string fullName, TreeListNode node)
        {
            if (!nodeDic.ContainsKey(fullName))
            {
                nodeDic.Add(fullName, node);
            }
        }

        /// <summary>
        /// With no parent, creates up to three levels from nodeNames and records each level's
        /// dotted path. Action nodes go under the second or third level, names past the third are
        /// ignored, and a one-name module gets no actions. Example: [SYS, User, Edit] yields SYS
        /// under the root (reused if stored), then User, then Edit holding the actions. With a
        /// parent, only the last name is added as a leaf and no path is recorded.
        /// </summary>
        private void BuildModuleNodeList(TreeListNode parentNode, string[] nodeNames, ModuleInfo moduleInfo)
        {
            string moduleName;

            //绑定顶层子节点
            if (parentNode == null)
            {
                moduleName = nodeNames[0];
                if (nodeDic.ContainsKey(moduleName))
                {
                    parentNode = nodeDic[moduleName];
                }
                else
                {
                    parentNode = AddNode(moduleName, Nodes[0], null);
                }
                AddDic(moduleName, parentNode);

                if (nodeNames.Length > 1)
                {
                    moduleName = nodeNames[0] + "." + nodeNames[1];
                    TreeListNode parentNode1 = AddNode(nodeNames[1], parentNode, null);
                    AddDic(moduleName, parentNode1);

                    if (nodeNames.Length == 2) BuildActionNodeList(moduleInfo, parentNode1);

                    if (nodeNames.Length > 2)
                    {
                        moduleName = nodeNames[0] + "." + nodeNames[1] + "." + nodeNames[2];
                        TreeListNode parentNode2 = AddNode(nodeNames[2], parentNode1, null);
                        AddDic(moduleName, parentNode2);

                        BuildActionNodeList(moduleInfo, parentNode2);
                    }
                }
            }
            else
            {
                TreeListNode node = AddNode(nodeNames[nodeNames.Length - 1], parentNode, null);
                BuildActionNodeList(moduleInfo, node);
            }
        }

        //生成操作
        private void BuildActionNodeList(ModuleInfo moduleInfo, TreeListNode parentNode)
        {           
            //增加运行权限
            UserActions userAction = new UserActions();
            // Every module leaf gets the run action first, whatever its method list holds.
            userAction.Module = moduleInfo.ModuleName;
            userAction.Action = "运行";
            AddNode(userAction.Action, parentNode, userAction);

            //增加一般权限
            List<MethodPropertyAttribute> methodList = ModuleInfoAnalyse.Instance.GetActionList(moduleInfo);
            // Only privilege methods become nodes, and only when Global.ModuleType shares a bit
            // with ModuleType and none with ModuleTypeExclude. Example: with Global.ModuleType 2,
            // ModuleType 3 passes (3 & 2 = 2), but ModuleTypeExclude 6 rejects the method (6 & 2 =
            // 2).
            foreach (MethodPropertyAttribute methodInfo in methodList)
            {
                if (methodInfo.IsPrivilege)
                {
                    if ((methodInfo.ModuleType & Global.ModuleType) == 0)
                    {
                        continue;
                    }
                    if ((methodInfo.ModuleTypeExclude & Global.ModuleType) != 0)
                    {
                        continue;
                    }

                    userAction = new UserActions();
                    userAction.Module = moduleInfo.ModuleName;
                    userAction.Action = methodInfo.MethodName;

                    AddNode(userAction.Action, parentNode, userAction);
                }
            }
        }

        //取得下层节点

        private TreeListNode GetTopNode(string nodeName)
        {
            if (nodeDic.ContainsKey(nodeName))
            {
                return nodeDic[nodeName];
            }

            return null;
        }

        private TreeListNode GetSubNode(string nodeName, TreeListNode parentNode)
        {
            string motherName = parentNode + "," + nodeName;
            if (nodeDic.ContainsKey(motherName))
            {
                return nodeDic[nodeName];
            }
            return null;
        }


        public void FillTree(Employee user)
        {
            // If the query fails, the error has already been shown and null is passed on to
            // FillTree.
            UserActionsList userActionsList = GetUserActionsList(user.EmpId);
            FillTree(userActionsList);
        }

        protected override void FillTree(IList list)
        {
            base.FillTree(list);
        }

        /// <summary>
        /// Two UserActions tags match when Module and Action are both equal, so objects from the
        /// server can match node tags without being the same instances. Any other pair of tags
        /// falls back to the base comparison.
        /// </summary>
        protected override bool TagValueCompare(object originValue, object checkedValue)
        {
            UserActions userAction1 = originValue as UserActions;
            UserActions userAction2 = checkedValue as UserActions;

            if (userAction1 != null && userAction2 != null)
            {
                return (userAction1.Module == userAction2.Module && userAction1.Action == userAction2.Action);
            }

            return base.TagValueCompare(originValue, checkedValue);
        }

        //保存用户操作权限

        public bool Save(GARTEDOR.MOD.Employee user)
        {
            // The request carries the full checked set for this user, not a list of changes.
            UserActionsList userActionsList = new UserActionsList();
            userActionsList.AddRange(GetCheckedDataList<UserActions>());             

            Response<bool> response = Rpc.Call<bool>(new UserActionsRequest()
                {
                    Action = UserActionsRequest.ActionType.Save,
                    UserId = user.EmpId,
                    UserActionsList = userActionsList
                });

            // Returns the server's result; on RPC failure the error is shown and false is
            // returned.
            if (response.IsDone)
            {
                return response.Value;
            }
            else
            {
                CommonTools.ShowError(response.Exception);
                return false;
            }            
        }

        //取得用户操作权限  

        private UserActionsList GetUserActionsList(string userId)
        {
            Response<UserActionsList> response = Rpc.Call<UserActionsList>(new UserActionsRequest()
            {
                Action = UserActionsRequest.ActionType.Query,
                UserId = userId
            });

            if (response.IsDone)
            {
                return response.Value;
            }
            else
            {
                CommonTools.ShowError(response.Exception);
                return null;
            }
        }
    }
}
