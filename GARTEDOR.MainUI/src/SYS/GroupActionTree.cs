/*
 * Builds a check-box tree of permissions for a user group, then loads and saves the checked set
 * over RPC. BuildTree puts each listed module under one root. It splits the dotted ModuleName into
 * nested branch nodes and hangs action leaves under the last segment, each tagged with a
 * GroupActions of module name and action. FillTree fetches a group's saved actions and hands them
 * to the base class, which matches them to leaves through TagValueCompare. Save collects the
 * checked tags and sends them back for the group.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityTools;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using DevExpress.XtraTreeList;

namespace GARTEDOR.MainUI.SYS
{
	[ToolboxItem(false)]
	public class GroupActionTree : TreeListCheckBox
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public GroupActionTree()
		{
		}

		/// <summary>
		/// 构件Tree节点信息
		/// </summary>
		public override void BuildTree()
		{
			base.BuildTree();

            List<ModuleInfo> infoList = ModuleInfoAnalyse.Instance.ModuleInfoList;
			BeginUpdate();
			// The list is passed by ref, so the loop below walks the result filtered for
			// Global.ModuleType.
			ModuleInfo.RemoveUseless(ref infoList, Global.ModuleType);
			TreeListNode rootNode = AddNode("操作权限", null, null);
			foreach (ModuleInfo moduleInfo in infoList)
			{
				// && binds tighter than ||: a module is skipped when it is fixed, or when it is
				// neither shown in the menu nor marked as a privilege.
				if (!moduleInfo.IsShowInMenu && !moduleInfo.IsPrivilege || moduleInfo.IsFix)
				{
					continue;
				}

				string [] nodeNames = moduleInfo.ModuleName.Split('.');

				TreeListNode parentNode = GetTopNode(nodeNames[0]);
				if (parentNode == null)
				{
					BuildModuleNodeList(null, nodeNames, moduleInfo);
				}
				else
				{
					string [] subNodeNames = nodeNames;
					TreeListNode subParentNode = parentNode;
					// For A.B.C with A present, j = 1 turns the names into [B, C]; if B is missing
					// under A, then B, C and C's actions are added and the loop stops. If every
					// segment exists, no action nodes are added.
					for (int j = 1; j < nodeNames.Length; j++)
					{
						// Both type checks depend only on the module, so a module failing either
						// adds nothing on this path.
						if ((moduleInfo.ModuleType & Global.ModuleType) == 0)
						{
							continue;
						}
						if ((moduleInfo.ModuleTypeExclude & Global.ModuleType) != 0)
						{
							continue;
						}

						subNodeNames = CommonTools.RemoveFirst(subNodeNames);

						TreeListNode subNode = GetSubNode(subNodeNames[0], subParentNode);
						if (subNode == null)
						{
							BuildModuleNodeList(subParentNode, subNodeNames, moduleInfo);
							break;
						}
						else
						{
							subParentNode = subNode;
						}
					}
				}
			}

			rootNode.Expanded = true;
			EndUpdate();
		}

		private void BuildModuleNodeList(TreeListNode parentNode, string[] nodeNames, ModuleInfo moduleInfo)
		{
			if (parentNode == null)
			{
				parentNode = AddNode(nodeNames[0], Nodes[0], null);
				// The remaining segments are nested under it; a single-segment name gets a branch
				// but no action nodes.
				if (nodeNames.Length > 1)
				{
					BuildModuleNodeList(parentNode, CommonTools.RemoveFirst(nodeNames), moduleInfo);
				}
			}
			else
			{
				// Each remaining segment is nested under the one before it, and only the last one
				// gets the action nodes.
				for (int j = 0; j < nodeNames.Length; j++)
				{
					parentNode = AddNode(nodeNames[j], parentNode, null);
				}
				BuildActionNodeList(moduleInfo, parentNode);
			}
		}

		private void BuildActionNodeList(ModuleInfo moduleInfo, TreeListNode parentNode)
		{
			// Every module gets a 运行 action leaf first, even when none of its method attributes
			// qualifies.
			GroupActions action = new GroupActions();
			action.Module = moduleInfo.ModuleName;
			action.Action = "运行";
			AddNode(action.Action, parentNode, action);

            List<MethodPropertyAttribute> actoinList = ModuleInfoAnalyse.Instance.GetActionList(moduleInfo);
			foreach (MethodPropertyAttribute actionAttr in actoinList)
			{
				// A method becomes a leaf only when it is a privilege, its ModuleType shares a bit
				// with Global.ModuleType and its ModuleTypeExclude shares none.
				if (!actionAttr.IsPrivilege)
				{
					continue;
				}
				if ((actionAttr.ModuleType & Global.ModuleType) == 0)
				{
					continue;
				}
				if ((actionAttr.ModuleTypeExclude & Global.ModuleType) != 0)
				{
					continue;
				}

				GroupActions action1 = new GroupActions();
				action1.Module = moduleInfo.ModuleName;
				action1.Action = actionAttr.MethodName;
				AddNode(action1.Action, parentNode, action1);
			}
		}

		/// <summary>
		/// 获取指定名称的顶层节点
		/// </summary>
		/// <param name="nodeName"></param>
		/// <returns></returns>
		private TreeListNode GetTopNode(string nodeName)
		{
			// Only direct children of Nodes[0] are searched, by column 0 display text; the first
			// match wins.
			foreach (TreeListNode tn in Nodes[0].Nodes)
			{
				string name = tn.GetDisplayText(0);
				if ( name == nodeName)
				{
					return tn;
				}
			}
			return null;
		}

		/// <summary>
		/// 获取指定名称的子节点
		/// </summary>
		/// <param name="nodeName"></param>
		/// <param name="parentNode"></param>
		/// <returns></returns>
		private TreeListNode GetSubNode(string nodeName, TreeListNode parentNode)
		{
			foreach (TreeListNode tn in parentNode.Nodes)
			{
				string name = tn.GetDisplayText(0);
				if ( name == nodeName)
				{
					return tn;
				}
			}
			return null;
		}

		/// <summary>
		/// 填充用户权限
		/// </summary>
		/// <param name="userGroup"></param>
		public void FillTree(UserGroup userGroup)
		{
			// When the query fails, the error is shown and null is passed on to FillTree.
			GroupActionsList list = GetGroupActionsList(userGroup.GroupId);
			FillTree(list);
		}

		protected override void FillTree(System.Collections.IList list)
		{
			base.FillTree(list);
			return;
		}

		protected override bool TagValueCompare(object originValue, object checkedValue)
		{
			GroupActions origin = originValue as GroupActions;
			GroupActions checkd = checkedValue as GroupActions;

			if (origin != null && checkd != null)
			{
				// Tags match by module name and action text, not by reference, so GroupActions
				// from the server line up with the leaves built here.
				return origin.Module == checkd.Module && origin.Action == checkd.Action;
			}
			return base.TagValueCompare(originValue, checkedValue);
		}

		/// <summary>
		/// 保存
		/// </summary>
		/// <param name="userGroup"></param>
		/// <returns></returns>
		public bool Save(UserGroup userGroup)
		{
			GroupActionsList list = new GroupActionsList();
			list.AddRange(base.GetCheckedDataList<GroupActions>());

			// The whole checked set is sent with the group id; the result is the server's bool, or
			// false once a failed call's error has been shown.
			Response<bool> rep = Rpc.Call<bool>(new GroupActionsRequest() { Action = GroupActionsRequest.ActionType.Save, GroupId = userGroup.GroupId, GroupActionsList = list });
			if (rep.IsDone)
			{
				return rep.Value;
			}
			else
			{
				CommonTools.ShowError(rep.Exception);
			}

			return false;
		}

		/// <summary>
		/// 获取用户组权限
		/// </summary>
		/// <param name="groupId"></param>
		/// <returns></returns>
		private GroupActionsList GetGroupActionsList(string groupId)
		{
			Response<GroupActionsList> rep = Rpc.Call<GroupActionsList>(new GroupActionsRequest() { Action = GroupActionsRequest.ActionType.Query, GroupId = groupId});
			if (rep.IsDone)
			{
				return rep.Value;
			}
			else
			{
				CommonTools.ShowError(rep.Exception);
			}

			return null;
		}
	}
}
