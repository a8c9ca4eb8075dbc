/*
 * Checkbox tree for editing which warehouses and shops a user group may access. BuildTree creates
 * a root with a warehouse branch and a shop branch. Each branch is filled from an RPC warehouse
 * query, and each leaf is tagged with a GroupDatas that holds the warehouse id and a type code.
 * FillTree fetches the group's granted entries and hands them to the base class to mark matching
 * nodes, and TagValueCompare decides which nodes match. Save and SaveGroupDatas send the tags of
 * checked nodes back to the server. Every failed RPC call shows its error and yields null or
 * false.
 */
using System.Collections;
using System.Collections.Generic;

using DevExpress.XtraTreeList.Nodes;
using GARTEDOR.RPC;
using GARTEDOR.MOD;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityTools;


namespace GARTEDOR.MainUI.SYS
{
    /// <summary>
    /// 授权数据树形结构
    /// </summary>
    public class GroupDataTree : TreeListCheckBox
    {
        /// <summary>
        /// Type codes written into the DataType of each leaf's GroupDatas; these differ from the
        /// one-letter codes sent in the warehouse query.
        /// </summary>
        public class DataType
        {
            public static string Building
            {
                get { return "BD"; }
            }
            public static string Warehouse
            {
                get { return "WH"; }
            }
            public static string Shop
            {
                get { return "SH"; }
            }
            public static string Dept
            {
                get { return "DP"; }
            }
        }


        public GroupDataTree()
        {
        }

        #region BuildTree

        /// <summary>
        /// 构建数据权限树
        /// </summary>

        public override void BuildTree()
        {
            base.BuildTree();
            // Updates are suspended while both branches load, so the tree redraws once at
            // EndUpdate.
            this.BeginUpdate();

            TreeListNode root = base.AddNode("数据权限", null, null);
            BuildWarehouseList();
            BuildShopList();
            root.Expanded = true;
            this.EndUpdate();
        }
        private void BuildWarehouseList()
        {
            // Nodes[0] is the root just added in BuildTree, so this must run after it; the branch
            // node is added before the query, so it stays empty if the call fails.
            TreeListNode node = base.AddNode("仓库", Nodes[0], null);

            WarehouseList whs = GetWarehouseList("W");
            if (null == whs)
                return;
            foreach (Warehouse wh in whs)
            {
                GroupDatas tag = new GroupDatas();
                tag.DataId = wh.WarehouseId;
                tag.DataType = DataType.Warehouse;

                base.AddNode(wh.WarehouseName, node, tag);
            }
        }
        private void BuildShopList()
        {
            TreeListNode node = base.AddNode("店铺",Nodes[0], null);

            // Shops come from the same warehouse query with type "S" and are tagged with the shop
            // code instead of the warehouse code.
            WarehouseList whs = GetWarehouseList("S");
            if (null == whs)
                return;
            foreach (Warehouse wh in whs)
            {
                GroupDatas tag = new GroupDatas();
                tag.DataId = wh.WarehouseId;
                tag.DataType = DataType.Shop;

                base.AddNode(wh.WarehouseName, node, tag);
            }
        }


        /// <summary>
        /// 根据指定的用户组，查询授权数据集，将结果集中的所有节点进行选中
        /// </summary>
        /// <param name="userGroup"></param>
        public void FillTree(UserGroup userGroup)
        {
            // A failed query has already shown its error and passes null on to the base class.
            GroupDatasList list = GetGroupDatasList(userGroup.GroupId );

            base.FillTree(list);
        }

        protected override void FillTree(IList list)
        {
            base.FillTree(list);
        }

        protected override bool TagValueCompare(object originValue, object checkedValue)
        {
            GroupDatas org = originValue as GroupDatas;
            GroupDatas chd = checkedValue as GroupDatas;
            if (null != org && null != chd)
            {
                // Only DataId is compared, so an entry with the same id matches a node in either
                // branch whatever its type code.
                return org.DataId == chd.DataId;
            }

            // Falls back to the base rule when either tag is not a GroupDatas, such as the
            // untagged root and branch nodes.
            return base.TagValueCompare(originValue, checkedValue);
        }

        #endregion

        #region Save
        /// <summary>
        /// 保存用户组可访问的数据
        /// </summary>
        /// <param name="userGroup"></param>
        /// <returns></returns>
        public bool Save(UserGroup userGroup)
        {
            GroupDatasList list = new GroupDatasList();
            list.AddRange(base.GetCheckedDataList<GroupDatas>());
            // The server's answer is returned as is, so a false reply shows no message here,
            // unlike SaveGroupDatas.
            Response<bool> response = Rpc.Call<bool>(new GroupDatasRequest() { Action = GroupDatasRequest.ActionType.Save, GroupId = userGroup.GroupId, GroupDatasList = list });
            if (response.IsDone)
                return response.Value;
            CommonTools.ShowError(response.Exception);

            return false;
        }

        private GroupDatasList GetGroupDatasList(string groupId)
        {
            Response<GroupDatasList> response = Rpc.Call<GroupDatasList>(new GroupDatasRequest() { Action = GroupDatasRequest.ActionType.Query, GroupId = groupId });
            if (response.IsDone)
                return response.Value;
            CommonTools.ShowError(response.Exception);

            return null;
        }
        #endregion

        private WarehouseList GetWarehouseList(string WarehouseType)
        {
            Response<WarehouseList> response = Rpc.Call<WarehouseList>(new WarehouseRequest() { ActionMode = WarehouseRequest.ActionType.WarehouseSelect, WarehouseType = WarehouseType  });
            if (response.IsDone)
                return response.Value;
            CommonTools.ShowError(response.Exception);

            return null;
        }

        /// <summary>
        /// 保存授权数据
        /// </summary>
        /// <param name="userGroup"></param>
        /// <returns></returns>
        public bool SaveGroupDatas(UserGroup userGroup)
        {

            GroupDatasList list = new GroupDatasList();
            list.AddRange(base.GetCheckedDataList<GroupDatas>());
            Response<bool> response = Rpc.Call<bool>(new GroupDatasRequest() { Action = GroupDatasRequest.ActionType.Save, GroupDatasList = list, GroupId = userGroup.GroupId });
            if (response.IsDone)
            {
                // Unlike Save, a completed call that returns false is reported to the user before
                // returning false.
                if (response.Value) return true;
                else
                    CommonTools.ShowError("更新数据权限失败！");                   
               
            }
            else
            {
                CommonTools.ShowError(response.Exception);
                
            }
            return false;
        }
    }
}
