/*
 * Builds a checkable data-permission tree with four groups under one root: warehouses, shops,
 * franchise companies and customers. Each leaf is tagged with a UserDatas holding the item's id
 * and a type code. Warehouses and shops come from one RPC query told apart by a type letter, while
 * companies and customers come from proxy calls scoped to the logged-in company. BuildTree must
 * run before FillTree, which loads the employee's saved data rights and lets the base class tick
 * the nodes whose tags match. Save sends the tags of all checked nodes in one request.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

using GARTEDOR.UtilityControls;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.CommonData;
using GARTEDOR.UtilityTools;


namespace GARTEDOR.MainUI.SYS
{
    [ToolboxItem(true)]
    public class UserDataTree : TreeListCheckBox
    {
        /// <summary>
        /// Short codes written into UserDatas.DataType when the leaves are built.
        /// </summary>
        public class DataType
        {
            public static string Warehouse
            {
                get { return "WH"; }
            }

            public static string Shop
            {
                get { return "WH"; }
            }

            public static string Dept
            {
                get { return "DP"; }
            }

            public static string Company
            {
                get { return "CC"; }
            }

            public static string CustomerType
            {
                get { return "CT"; }
            }

            public static string Customer
            {
                get { return "CU"; }
            }
        }

        public UserDataTree()
        {
           
        }

        public override void BuildTree()
        {
            base.BuildTree();

            BeginUpdate();

            #region 初始化数据权限树

            // Root node; every group below is added under Nodes[0], so it must be the first root
            // in the tree.
            TreeListNode topNode = AddNode("数据权限", null, null);
            // Groups appear in call order. Each group node is added before its data is fetched, so
            // a failed fetch leaves an empty group.
            BuildWarehouseList();
            BuildShopList();
            BuildCompanyList();
            BuildCustomerList();

            topNode.Expanded = true;

            #endregion

            EndUpdate();
        }

        private void BuildWarehouseList()
        {
            TreeListNode warehouse = AddNode("仓库", Nodes[0], null);

            // "W" selects warehouses; BuildShopList passes "S" to the same query.
            WarehouseList warehouseList = GetWarehouseList("W");
            if (warehouseList == null)
            {
                return;
            }

            UserDatas userData;
            foreach (Warehouse warehouse1 in warehouseList)
            {
                userData = new UserDatas();
                userData.DataId = warehouse1.WarehouseId;
                userData.DataType = DataType.Warehouse;
                // Leaf text is the number and the name, separated by a space.
                AddNode(warehouse1.WarehouseNo + " " + warehouse1.WarehouseName, warehouse, userData);
            }
        }

        private void BuildShopList()
        {
            TreeListNode groupNode = AddNode("店铺", Nodes[0], null);

            WarehouseList warehouseList = GetWarehouseList("S");
            if (warehouseList == null)
            {
                return;
            }

            UserDatas userData;
            foreach (Warehouse warehouse in warehouseList)
            {
                userData = new UserDatas();
                userData.DataId = warehouse.WarehouseId;
                userData.DataType = DataType.Shop;
                AddNode(warehouse.WarehouseNo + " " + warehouse.WarehouseName, groupNode, userData);
            }           
        }

        private void BuildCompanyList()
        {
            TreeListNode gropNode = AddNode("加盟商(用于控制报表和查询)", Nodes[0], null);

            CompanyList companyList = null;

            try
            {
                // A null company id becomes empty, and each single quote is doubled so the id
                // stays inside the quoted SQL literal, e.g. A'B becomes A''B. The filter picks the
                // login company itself and the companies whose parent_id is that company.
                string companyId = (Global.LoginInfo.CompInfo.ComId ?? string.Empty).Replace("'", "''");
                companyList = RPC.PROXY.CompanyProxy.SelectWith(" (parent_id = '" + companyId + "' or com_id = '" + companyId +
                    "') ");
            }
            catch (Exception exception)
            {
                // A proxy exception is shown to the user and the group stays empty.
                CommonTools.ShowError(exception);
                return ;
            }

            if (companyList == null)
            {
                return;
            }

            UserDatas userData;
            foreach (Company company in companyList)
            {
                userData = new UserDatas();
                userData.DataId = company.ComId;
                userData.DataType = DataType.Company;
                AddNode(company.ComNo + " " + company.ComName, gropNode, userData);
            }
        }

        private void BuildCustomerList()
        {
            TreeListNode groupNode = AddNode("客户(用于控制批发类业务)", Nodes[0], null);


            CustomerList customerList = null;

            try
            {
                // Customers are limited to the logged-in company; exceptions are shown in the same
                // way as for companies.
                customerList = RPC.PROXY.CustomerProxy.SelectByCompanyId(Global.LoginInfo.CompInfo.ComId);
            }
            catch (Exception exception)
            {
                CommonTools.ShowError(exception);
                return;
            }

            if (customerList == null)
            {
                return;
            }

            UserDatas userData;
            foreach (Customer customer in customerList)
            {
                userData = new UserDatas();
                userData.DataId = customer.CustomerId;
                userData.DataType = DataType.Customer;
                AddNode(customer.CustomerNo + " " + customer.CustomerName, groupNode, userData);
            }
        }

        public void FillTree(Employee user)
        {
            // If the query fails, the error is shown and null is passed on.
            UserDatasList userDatasList = GetUserDatasList(user.EmpId);
            FillTree(userDatasList);
        }

        protected override void FillTree(IList list)
        {
            base.FillTree(list);
        }

        protected override bool TagValueCompare(object originValue, object checkedValue)
        {
            UserDatas userData1 = originValue as UserDatas;
            UserDatas userData2 = checkedValue as UserDatas;

            if (userData1 != null && userData2 != null)
            {
                // Only DataId is compared and DataType takes no part, so a saved right matches any
                // leaf with the same id.
                return userData1.DataId == userData2.DataId;
            }

            return base.TagValueCompare(originValue, checkedValue);
        }


        //保存用户数据权限

        public bool Save(GARTEDOR.MOD.Employee user)
        {
            UserDatasList userDatasList = new UserDatasList();
            // Sends the whole checked set for the employee; on RPC failure the error is shown and
            // false is returned.
            userDatasList.AddRange(GetCheckedDataList<UserDatas>());                

            Response<bool> response = Rpc.Call<bool>(new UserDatasRequest()
                {
                    Action = UserDatasRequest.ActionType.Save,
                    UserId = user.EmpId,
                    UserDatasList = userDatasList
                });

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

        //获取用户数据权利

        private UserDatasList GetUserDatasList(string userId)
        {
            Response<UserDatasList> response = Rpc.Call<UserDatasList>(new UserDatasRequest()
            {
                Action = UserDatasRequest.ActionType.Query,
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

        //获取仓库列表

        private WarehouseList GetWarehouseList(string WarehouseType)
        {
            // Returns null after showing the error, and the builders then leave that group empty.
            Response<WarehouseList> response = Rpc.Call<WarehouseList>(new WarehouseRequest()
                {
                    ActionMode = WarehouseRequest.ActionType.Query,
                    WarehouseType = WarehouseType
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
