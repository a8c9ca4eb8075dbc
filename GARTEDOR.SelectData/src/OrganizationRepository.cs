/*
 * Loads the organization structure through one RPC call when constructed and turns it into a flat
 * OrganizationUnitList of companies, departments, warehouses and shops. BuildTree then walks that
 * list once and appends one node per unit to a DevExpress tree. It links unit and node to each
 * other through their Tag properties so that children can find their parent's node. Because a
 * parent node is read from the parent unit's Tag, the list order built by GetOrganizationList
 * matters: companies come first, then departments, warehouses and shops, which lets children
 * attach under nodes already created.
 */
using System;
using System.Collections.Generic;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.CommonData;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.SelectData
{
    class OrganizationRepository
    {
        private OrganizationUnitList list = null;

        /// <summary>
        /// The RPC runs here, so creating a repository waits on the call, and a failure is passed
        /// to CommonTools.ShowError.
        /// </summary>
        public OrganizationRepository(bool isRecursionChildCompany)
        {
            this.list = this.GetOrganizationList(isRecursionChildCompany);
        }

        public OrganizationUnitList List
        {
            get { return this.list; }
        }

        public void BuildTree(DevExpress.XtraTreeList.TreeList treeList)
        {
            foreach (OrganizationUnit unit in this.List)
            {
                var parentUnit = this.List.FindParent(unit);
                // A unit with no parent in the list is appended at the top level of the tree.
                var parentNode = parentUnit == null ? null : (DevExpress.XtraTreeList.Nodes.TreeListNode)parentUnit.Tag;

                var node = treeList.AppendNode(new object[] { false, unit.Nr, unit.Name,unit.TypeName }, parentNode);

                // This two-way link lets callers go from a selected node to its unit, and lets
                // later children read this node as their parent.
                node.Tag = unit;
                unit.Tag = node;
            }                
        }

        private OrganizationUnitList GetOrganizationList(bool isRecursionChildCompany)
        {
            OrganizationUnitList retList = new OrganizationUnitList();
            OrgResponse response = this.GetOrgResponse();

            if (response == null)
            {
                // A failed call yields an empty list, so BuildTree then adds nothing.
                return retList;
            }

            foreach (GARTEDOR.MOD.Company com in response.CompanyList)
            {
                if (com.ComId == Global.LoginInfo.CompInfo.ComId)
                {
                    CompanyUnit unit = new CompanyUnit();

                    unit.Id = com.ComId;
                    unit.Nr = com.ComNo;
                    unit.Name = com.ComName;
                    unit.TreeNo = com.InsideId;
                    unit.ParentId = com.ParentId;
                    retList.Add(unit);
                }
            }

            // Only direct children of the login company are added here. Their own child companies
            // are not added, whatever isRecursionChildCompany says.
            foreach (GARTEDOR.MOD.Company com in response.CompanyList)
            {
                if (com.ParentId == Global.LoginInfo.CompInfo.ComId)
                {
                    CompanyUnit unit = new CompanyUnit();

                    unit.Id = com.ComId;
                    unit.Nr = com.ComNo;
                    unit.Name = com.ComName;
                    unit.TreeNo = com.InsideId;
                    unit.ParentId = com.ParentId;
                    retList.Add(unit);
                }
            }

           

            foreach (GARTEDOR.MOD.Dept dept in response.DeptList)
            {
                // Unless isRecursionChildCompany is set, departments of other companies are
                // skipped. The company id is matched ignoring case.
                if (!isRecursionChildCompany
                    && !Global.LoginInfo.CompInfo.ComId.Equals(dept.CompanyId, StringComparison.CurrentCultureIgnoreCase))
                {
                    continue;
                }

                DepartmentUnit unit = new DepartmentUnit();

                unit.Id = dept.DeptId;
                unit.Nr = dept.DeptNo;
                unit.Name = dept.DeptName;
                unit.TreeNo = dept.DeptCode;
                unit.ParentId = dept.ParentId;
                retList.Add(unit);
            }


            foreach (GARTEDOR.MOD.Warehouse wh in response.WarehouseList)
            {
                if(!isRecursionChildCompany
                    && !Global.LoginInfo.CompInfo.ComId.Equals(wh.CompanyId, StringComparison.CurrentCultureIgnoreCase))
                {
                    continue;
                }

                WarehouseUnit unit = new WarehouseUnit();

                unit.Id = wh.WarehouseId;
                unit.Nr = wh.WarehouseNo;
                unit.Name = wh.WarehouseName;
                unit.TreeNo = wh.WarehouseNo;
                unit.ParentId = wh.ParentId;
                retList.Add(unit);
            }

            // Shops arrive as Warehouse records and, like warehouses, use their number as TreeNo.
            foreach (GARTEDOR.MOD.Warehouse wh in response.ShopList)
            {
                if (!isRecursionChildCompany
                    && !Global.LoginInfo.CompInfo.ComId.Equals(wh.CompanyId, StringComparison.CurrentCultureIgnoreCase))
                {
                    continue;
                }

                ShopUnit unit = new ShopUnit();

                unit.Id = wh.WarehouseId;
                unit.Nr = wh.WarehouseNo;
                unit.Name = wh.WarehouseName;
                unit.TreeNo = wh.WarehouseNo;
                unit.ParentId = wh.ParentId;
                retList.Add(unit);
            }
            return retList;
        }
        private OrgResponse GetOrgResponse()
        {
            Response<OrgResponse> response = GARTEDOR.RPC.Rpc.Call<OrgResponse>(new OrgListRequest());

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
