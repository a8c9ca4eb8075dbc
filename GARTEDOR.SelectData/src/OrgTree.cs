/*
 * Shows an organization hierarchy of companies, departments, warehouses, shops and employees as a
 * bound DevExpress tree list, and saves the new parent when a node is dragged. BuildOrgTree clears
 * and refills three stores that must stay in step: the treeDS.Node table the control binds to,
 * nodeDict (id to table row) and nodeDataDict (id to the source Company, Dept, WarehouseVO or
 * Employee). The public getters take a TreeList node Id, use it as an index into treeDS.Node, then
 * use that row's NodeId to fetch the source object. On a drag, BeforeDragNode and DragOver decide
 * whether the move is allowed, and AfterDragNode saves it through OrgManager, computing department
 * codes with GetNewTreeNo and NextTreeNo.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.Data;
using DevExpress.XtraTreeList;

using GARTEDOR.MOD;
using GARTEDOR.UtilityTools;
using GARTEDOR.SelectData.OrgFramework;
using GARTEDOR.CommonData;
using DevExpress.XtraTreeList.Columns;

namespace GARTEDOR.SelectData
{
	/// <summary>
	// 组织架构树形控件
	/// </summary>
	public partial class OrgTree : DevExpress.XtraTreeList.TreeList
	{
		/// <summary>
		/// 数据对象
		/// </summary>
		OrgNodeDS treeDS = new OrgNodeDS();

		/// <summary>
		/// 数据对象
		/// </summary>
		Dictionary<string, object> nodeDataDict = new Dictionary<string, object>();

		/// <summary>
		/// 节点行对象
		/// </summary>
		Dictionary<string, OrgNodeDS.NodeRow> nodeDict = new Dictionary<string, OrgNodeDS.NodeRow>();

		/// <summary>
		/// The only column, bound to the NodeName field of the rows.
		/// </summary>
		TreeListColumn 列NodeName;

		/// <summary>
		/// 加盟商分组节点的键
		/// </summary>
		private readonly string company_group_key = "company_group";

		/// <summary>
		/// The last response passed to OrgData, kept so RefreshTree can rebuild from it.
		/// </summary>
		private GARTEDOR.MOD.OrgResponse _data;

		/// <summary>
		/// 构造函数
		/// </summary>
		public OrgTree()
		{
			// Must run first: it creates imageList1, used below, and sets KeyFieldName and
			// ParentFieldName, which nest the rows by NodeId and ParentId.
			InitializeComponent();

			//set columns
			列NodeName = new DevExpress.XtraTreeList.Columns.TreeListColumn();

			this.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
				this.列NodeName});

			列NodeName.Caption = "组织架构";
			列NodeName.FieldName = "NodeName";
			列NodeName.MinWidth = 35;
			列NodeName.Name = "列NodeName";
			列NodeName.Visible = true;
			列NodeName.VisibleIndex = 0;
			列NodeName.Width = 113;

			//不允许编辑
			this.SelectImageList = imageList1;
			// Both image lists use imageList1, whose images are loaded and named in
			// InitializeComponent.
			this.StateImageList = imageList1;
			// Cells cannot be edited; dragging is handled by the drag events wired in
			// InitializeComponent.
			this.OptionsBehavior.Editable = false;
		}

		/// <summary>
		/// 外部赋值入口
		/// </summary>
		public OrgResponse OrgData
		{
			// Write-only. Each assignment rebuilds the whole tree. A null value is stored, but
			// BuildOrgTree returns at once, so the tree already shown stays.
			set
			{
				_data = value;
				BuildOrgTree(value);
			}
		}

		/// <summary>
		/// 刷新
		/// </summary>
		public void RefreshTree()
		{
			// Depts and Employees changed by the drag saves are the same objects that nodeDataDict
			// holds from this response, so a rebuild shows their new ParentId.
			BuildOrgTree(_data);
		}

		/// <summary>
		/// 是否允许拖拽，默认允许拖拽
		/// </summary>
		public bool isAllowDrag = true;

		public bool IsAllowDrag
		{
			get { return isAllowDrag; }
			set { isAllowDrag = value; }
		}

		/// <summary>
		/// 是否列出仓库和门店
		/// </summary>
		public bool isShowWarehouse = true;

		public bool IsShowWarehouse
		{
			get { return isShowWarehouse; }
			set { isShowWarehouse = value; }
		}

		/// <summary>
		/// 是否列出员工
		/// </summary>
		public bool isShowEmployee = false;

		public bool IsShowEmployee
		{
			get { return isShowEmployee; }
			set { isShowEmployee = value; }
		}

		/// <summary>
		/// Relies on the TreeList node Id being the row's index in treeDS.Node, the table bound as
		/// DataSource; every getter below does the same.
		/// </summary>
		public OrgNodeDS.NodeRow GetDataRow(int Id)
		{
			return (OrgNodeDS.NodeRow)(treeDS.Node[Id]);
		}

		/// <summary>
		///(数据入口)构建树形控件的数据
		/// </summary>
		/// <param name="data"></param>
		private void BuildOrgTree(OrgResponse data)
		{
			// Returns before anything is cleared, so a null response leaves the current rows and
			// dictionaries untouched.
			if (data == null) return;

			// The DataSet, nodeDict and nodeDataDict are all cleared, so on a rebuild every id is
			// added back to the table.
			treeDS.Clear(); //这个就不管了。
			nodeDict.Clear();
			nodeDataDict.Clear();

			OrgNodeDS.NodeRow node;

			// The grouping row is only made when there is more than one company.
			if (data.CompanyList.Count > 1)
			{
				node = treeDS.Node.NewNodeRow();
				node.CompId = company_group_key;
				node.NodeId = company_group_key;
				node.NodeName =  "加盟商";
				node.NodeType = "G";
                // Nests the grouping row under the row whose NodeId is the logged-in company's id.
                node.ParentId = Global.LoginInfo.CompInfo.ComId;
				node.ImageIndex = 0;

				// The dictionaries were just cleared, so on this path the row is always added.
				if (nodeDict.ContainsKey(company_group_key))
				{
					OrgNodeDS.NodeRow node2 = nodeDict[company_group_key];
					node2.NodeName = node.NodeName;
				}
				else
				{
					treeDS.Node.AddNodeRow(node);
					nodeDict.Add(company_group_key, node);
				}

				// The grouping row gets no source object. GetDept returns null for it, while the
				// getters that use the indexer throw KeyNotFoundException.
				if (nodeDataDict.ContainsKey(company_group_key))
				{
					nodeDataDict.Remove(company_group_key);
				}
			}


			// Order matters: CreateWarehouseNode and CreateShopNode look up their ParentId in
			// nodeDict, so parent companies and departments must already be added. Departments are
			// not checked, so one may name a department added later.
			foreach (Company item in data.CompanyList)
			{
				CreateCompanyNode(item);
			}
			foreach (Dept item in data.DeptList)
			{
				CreateDeptNode(item);
			}
			foreach (Warehouse item in data.WarehouseList)
			{
				// Warehouses and shops are wrapped in a WarehouseVO, because that is the type
				// nodeDataDict and the getters expect.
				WarehouseVO nodeItem = new WarehouseVO();
				nodeItem.Warehouse = item;

				CreateWarehouseNode(nodeItem);
			}
			foreach (Warehouse item in data.ShopList)
			{
				WarehouseVO nodeItem = new WarehouseVO();
				nodeItem.Warehouse = item;

				CreateShopNode(nodeItem);
			}
			foreach (Employee item in data.EmployeeList)
			{
				node = NewEmpNode(item);
			}

			// Setting DataSource to null before assigning the same table again makes the
			// assignment a real change, so the control reloads its nodes from the rebuilt rows.
			this.ClearNodes();//最后才是关键
			this.DataSource = null;//最后才是关键
			this.DataSource = treeDS.Node;
		}


		/// <summary>
		/// 增加新节点
		/// </summary>
		public OrgNodeDS.NodeRow AddNode(object obj)
		{
			// Picks the builder by runtime type. It returns null for other types, and also when a
			// warehouse or shop parent is missing.
			if (obj is Company)
			{
				return CreateCompanyNode((Company)obj);
			}
			else if (obj is Dept)
			{
				return CreateDeptNode((Dept)obj);
			}
			else if (obj is WarehouseVO)
			{
				WarehouseVO vo = (WarehouseVO)obj;
				// Any WarehouseType other than "W", null included, builds a shop.
				if (vo.Warehouse.WarehouseType == "W")
				{
					return CreateWarehouseNode((WarehouseVO)obj);
				}
				else
				{
					return CreateShopNode((WarehouseVO)obj);
				}
			}
			else if (obj is Employee)
			{
				OrgNodeDS.NodeRow row = NewEmpNode((Employee)obj);

				return row;
			}
			else return null;
		}


		/// <summary>
		/// 新建一个公司节点
		/// </summary>
		/// <param name="company"></param>
		private OrgNodeDS.NodeRow CreateCompanyNode(Company company)
		{
			// Example: if the login company is X and this company's ParentId is X, the row's
			// ParentId becomes the grouping key, so it nests under the grouping row.
			string parentId = company.ParentId;
            if (parentId == Global.LoginInfo.CompInfo.ComId)
			{
				parentId = company_group_key;
			}

			OrgNodeDS.NodeRow node = treeDS.Node.NewNodeRow();
			node.CompId = company.ComId;
			node.NodeId = company.ComId;
			node.NodeName = company.ComDesc;
			node.NodeType = "C";
			node.ParentId = parentId;
			node.ImageIndex = 0;

			// On a duplicate id only the existing row's NodeName is updated and the new row is
			// never added. In that case the returned row is the new, detached one.
			if (nodeDict.ContainsKey(company.ComId))
			{
				OrgNodeDS.NodeRow node2 = nodeDict[company.ComId];
				node2.NodeName = node.NodeName;
			}
			else
			{
				treeDS.Node.AddNodeRow(node);
				nodeDict.Add(company.ComId, node);
			}

			// Remove then Add replaces the stored object, because Add alone would throw on a
			// duplicate key.
			if (nodeDataDict.ContainsKey(company.ComId))
			{
				nodeDataDict.Remove(company.ComId);
			}

			nodeDataDict.Add(company.ComId, company);

			return node;
		}

		/// <summary>
		/// 新建一个部门
		/// </summary>
		/// <param name="dept"></param>
		private OrgNodeDS.NodeRow CreateDeptNode(Dept dept)
		{
			OrgNodeDS.NodeRow node = treeDS.Node.NewNodeRow();
			node.CompId = dept.CompanyId;
			node.NodeId = dept.DeptId;

			// Only the display name carries the stopped suffix; the Dept object keeps its own
			// name.
			if (dept.IsStop == 1)
			{
				node.NodeName = dept.DeptName + "(停用)"; ;
			}
			else
			{
				node.NodeName = dept.DeptName;
			}

			// The department code is held in TreeNo, which GetNewTreeNo scans to number siblings.
			node.TreeNo = dept.DeptCode;
			node.NodeType = "D";
			// A null or blank ParentId puts the department directly under its company's row.
			if (dept.ParentId == null || dept.ParentId.Trim() == "")
			{
				node.ParentId = dept.CompanyId;
			}
			else
			{
				node.ParentId = dept.ParentId;
			}
			node.ImageIndex = 2;

			if (nodeDict.ContainsKey(dept.DeptId))
			{
				OrgNodeDS.NodeRow node2 = nodeDict[dept.DeptId];
				node2.NodeName = node.NodeName;
			}
			else
			{
				treeDS.Node.AddNodeRow(node);
				nodeDict.Add(dept.DeptId, node);
			}

			if (nodeDataDict.ContainsKey(dept.DeptId))
			{
				nodeDataDict.Remove(dept.DeptId);
			}

			nodeDataDict.Add(dept.DeptId, dept);

			return node;
		}

		/// <summary>
		/// 新建一个仓库节点
		/// </summary>
		/// <param name="vo"></param>
		private OrgNodeDS.NodeRow CreateWarehouseNode(WarehouseVO vo)
		{
			OrgNodeDS.NodeRow node = treeDS.Node.NewNodeRow();

			// The parent must already be in nodeDict. CompId is copied from the parent row so
			// DragOver's same-company check works. A missing parent shows an error, returns null
			// and adds nothing.
			if (nodeDict.ContainsKey(vo.Warehouse.ParentId))
			{
				node.CompId = nodeDict[vo.Warehouse.ParentId].CompId;
			}
			else
			{
				CommonTools.ShowError(vo.Warehouse.WarehouseName + "  没有对应的上级部门。");
				return null;
			}
			node.NodeId = vo.Warehouse.WarehouseId;

			if (vo.Warehouse.IsStop == 1)
			{
				node.NodeName = vo.Warehouse.WarehouseName + "(停用)"; ;
			}
			else
			{
				node.NodeName = vo.Warehouse.WarehouseName;
			}
			node.NodeType = "W";
			node.ParentId = vo.Warehouse.ParentId;
			node.ImageIndex = 4;

			if (nodeDict.ContainsKey(vo.Warehouse.WarehouseId))
			{
				OrgNodeDS.NodeRow node2 = nodeDict[vo.Warehouse.WarehouseId];
				node2.NodeName = node.NodeName;
			}
			else
			{
				treeDS.Node.AddNodeRow(node);
				nodeDict.Add(vo.Warehouse.WarehouseId, node);
			}

			if (nodeDataDict.ContainsKey(vo.Warehouse.WarehouseId))
			{
				nodeDataDict.Remove(vo.Warehouse.WarehouseId);
			}

			nodeDataDict.Add(vo.Warehouse.WarehouseId, vo);


			return node;
		}

		/// <summary>
		/// 新建一个门店节点
		/// </summary>
		/// <param name="vo"></param>
		private OrgNodeDS.NodeRow CreateShopNode(WarehouseVO vo)
		{
			// Same steps as CreateWarehouseNode, but with type "S" and image index 6.
			OrgNodeDS.NodeRow node = treeDS.Node.NewNodeRow();

			if (nodeDict.ContainsKey(vo.Warehouse.ParentId))
			{
				node.CompId = nodeDict[vo.Warehouse.ParentId].CompId;
			}
			else
			{
				CommonTools.ShowError(vo.Warehouse.WarehouseName + "  没有对应的上级部门。");
				return null;
			}
			node.NodeId = vo.Warehouse.WarehouseId;
			
			if (vo.Warehouse.IsStop == 1)
			{
				node.NodeName = vo.Warehouse.WarehouseName + "(停用)"; ;
			}
			else
			{
				node.NodeName = vo.Warehouse.WarehouseName;
			}
			node.NodeType = "S";
			node.ParentId = vo.Warehouse.ParentId;
			node.ImageIndex = 6;

			if (nodeDict.ContainsKey(vo.Warehouse.WarehouseId))
			{
				OrgNodeDS.NodeRow node2 = nodeDict[vo.Warehouse.WarehouseId];
				node2.NodeName = node.NodeName;
			}
			else
			{
				treeDS.Node.AddNodeRow(node);
				nodeDict.Add(vo.Warehouse.WarehouseId, node);
			}

			if (nodeDataDict.ContainsKey(vo.Warehouse.WarehouseId))
			{
				nodeDataDict.Remove(vo.Warehouse.WarehouseId);
			}

			nodeDataDict.Add(vo.Warehouse.WarehouseId, vo);


			return node;
		}

		/// <summary>
		/// 新建一个员工节点
		/// </summary>
		/// <param name="emp"></param>
		private OrgNodeDS.NodeRow NewEmpNode(Employee emp)
		{
			OrgNodeDS.NodeRow node = treeDS.Node.NewNodeRow();
			// CompId comes from the current user, not from the parent row, so DragOver compares
			// employees against the user's company.
			node.CompId = Global.User.ComId;
			node.NodeId = emp.EmpId;
			
			if (emp.IsDimissionB)
			{
				node.NodeName = emp.EmpName + "(离职)"; ;
			}
			else
			{
				node.NodeName = emp.EmpName;
			}
			node.NodeType = "E";
			node.ParentId = emp.ParentId;
			node.ImageIndex = 8;

			// Unlike the other builders, a duplicate employee replaces the whole row: the old row
			// is removed, the new one added and nodeDict repointed, so every field takes the new
			// values.
			if (nodeDict.ContainsKey(emp.EmpId))
			{
				OrgNodeDS.NodeRow node2 = nodeDict[emp.EmpId];
				node2.NodeName = node.NodeName;
				treeDS.Node.RemoveNodeRow(node2);
				treeDS.Node.AddNodeRow(node);
				nodeDict.Remove(emp.EmpId);
				nodeDict.Add(emp.EmpId, node);
			}
			else
			{
				treeDS.Node.AddNodeRow(node);
				nodeDict.Add(emp.EmpId, node);
			}

			if (nodeDataDict.ContainsKey(emp.EmpId))
			{
				nodeDataDict.Remove(emp.EmpId);
			}

			nodeDataDict.Add(emp.EmpId, emp);

			return node;
		}


		/// <summary>
		/// 递归取子节点
		/// </summary>
		/// <param name="root">节点</param>
		private List<TreeListNode> GetNodes(TreeListNode root)
		{
			// Depth-first, in pre-order, excluding the root. Example: root A with children B
			// (which has child C) and D gives [B, C, D].
			List<TreeListNode> nodes = new List<TreeListNode>();

			foreach (TreeListNode item in root.Nodes)
			{
				nodes.Add(item);

				if (item.Nodes.Count > 0)
				{
					nodes.AddRange(GetNodes(item));
				}
			}

			return nodes;
		}

		/// <summary>
		/// 取部下的所有部门列表
		/// </summary>
		/// <param name="root"></param>
		/// <returns></returns>
		public DeptList GetDeptList(TreeListNode root)
		{
			DeptList deptList = new DeptList();


			// Only descendants are scanned, so a department passed as root is not in its own list.
			List<TreeListNode> listNode = GetNodes(root);

			foreach (TreeListNode item in listNode)
			{
				OrgNodeDS.NodeRow row = (OrgNodeDS.NodeRow)(treeDS.Node[item.Id]);

				if (row.NodeType == "D")
				{
					Dept dept = nodeDataDict[row.NodeId] as Dept;
					deptList.Add(dept);
				}
			}

			return deptList;
		}

		/// <summary>
		/// 取部下的所有仓库列表
		/// </summary>
		/// <param name="root"></param>
		/// <returns></returns>
		public WarehouseList GetWarehouseList(TreeListNode root)
		{
			// Returns null for a null root; GetShopList and the other list methods have no such
			// check.
			if (root == null)
			{
				return null;
			}

			OrgNodeDS.NodeRow row = (OrgNodeDS.NodeRow)(treeDS.Node[root.Id]);
			WarehouseList whList = new WarehouseList();

			// When the root is itself a warehouse the list stays empty; otherwise every warehouse
			// below the root is collected.
			if (row.NodeType == "W")
			{
			}
			else
			{
				List<TreeListNode> listNode = GetNodes(root);

				foreach (TreeListNode item in listNode)
				{
					OrgNodeDS.NodeRow row2 = (OrgNodeDS.NodeRow)(treeDS.Node[item.Id]);

					if (row2.NodeType == "W")
					{
						// nodeDataDict holds the WarehouseVO; the list gets its inner Warehouse.
						WarehouseVO wh = nodeDataDict[row2.NodeId] as WarehouseVO;
						whList.Add(wh.Warehouse);
					}
				}
			}

			return whList;
		}

		/// <summary>
		/// 取部下的所有门店列表
		/// </summary>
		/// <param name="root"></param>
		/// <returns></returns>
		public WarehouseList GetShopList(TreeListNode root)
		{
			OrgNodeDS.NodeRow row = (OrgNodeDS.NodeRow)(treeDS.Node[root.Id]);
			WarehouseList whList = new WarehouseList();

			if (row.NodeType == "S")
			{
			}
			else
			{
				List<TreeListNode> listNode = GetNodes(root);

				foreach (TreeListNode item in listNode)
				{
					OrgNodeDS.NodeRow row2 = (OrgNodeDS.NodeRow)(treeDS.Node[item.Id]);

					if (row2.NodeType == "S")
					{
						WarehouseVO wh = nodeDataDict[row2.NodeId] as WarehouseVO;
						whList.Add(wh.Warehouse);
					}
				}
			}

			return whList;
		}


		/// <summary>
		/// 取部下的所有员工列表
		/// </summary>
		/// <param name="root"></param>
		/// <returns></returns>
		public EmployeeList GetEmpList(TreeListNode root)
		{
			EmployeeList empList = new EmployeeList();

			List<TreeListNode> listNode = GetNodes(root);

			foreach (TreeListNode item in listNode)
			{
				OrgNodeDS.NodeRow row = (OrgNodeDS.NodeRow)(treeDS.Node[item.Id]);

				if (row.NodeType == "E")
				{
					Employee emp = nodeDataDict[row.NodeId] as Employee;
					empList.Add(emp);
				}
			}

			return empList;
		}

		/// <summary>
		/// 取公司
		/// </summary>
		/// <param name="NodeId"></param>
		/// <returns></returns>
		public Company GetCompany(int NodeId)
		{
			// The indexer throws when the row's NodeId has no source object, for example the
			// grouping row. The as cast yields null when the object is not a Company.
			return nodeDataDict[treeDS.Node[NodeId].NodeId] as Company;
		}

		/// <summary>
		/// 取部门
		/// </summary>
		/// <param name="NodeId"></param>
		public Dept GetDept(int NodeId)
		{
			if (treeDS.Node[NodeId] == null) return null;

			// The ContainsKey check makes this return null, not throw, for rows without a source
			// object.
			if (nodeDataDict.ContainsKey(treeDS.Node[NodeId].NodeId))
				return nodeDataDict[treeDS.Node[NodeId].NodeId] as Dept;
			return null;
		}

		/// <summary>
		/// 取仓库
		/// </summary>
		/// <param name="NodeId"></param>
		public WarehouseVO GetWarehouse(int NodeId)
		{
			return nodeDataDict[treeDS.Node[NodeId].NodeId] as WarehouseVO;
		}

		/// <summary>
		/// 取门店
		/// </summary>
		/// <param name="NodeId"></param>
		public WarehouseVO GetShopHouse(int NodeId)
		{
			return nodeDataDict[treeDS.Node[NodeId].NodeId] as WarehouseVO;
		}

		/// <summary>
		/// 取员工
		/// </summary>
		/// <param name="NodeId"></param>
		public Employee GetEmp(int NodeId)
		{
			return nodeDataDict[treeDS.Node[NodeId].NodeId] as Employee;
		}

		private void OrgTree_BeforeDragNode(object sender, DevExpress.XtraTreeList.BeforeDragNodeEventArgs e)
		{
			OrgNodeDS.NodeRow row = (OrgNodeDS.NodeRow)(treeDS.Node[e.Node.Id]);

			List<string> nodeTypeList = new List<string>();
			nodeTypeList.Add("C");

			// Only company rows are blocked; every other type, the grouping row included, can be
			// dragged.
			e.CanDrag = !nodeTypeList.Contains(row.NodeType);
		}

		/// <summary>
		/// The tree list puts the dragged TreeListNode into the drag data; any other drag data
		/// gives null.
		/// </summary>
		private TreeListNode GetDragNode(IDataObject data)
		{
			return data.GetData(typeof(TreeListNode)) as TreeListNode;
		}

		private void OrgTree_DragOver(object sender, DragEventArgs e)
		{
			TreeListNode draggedNode = GetDragNode(e.Data);
			OrgNodeDS.NodeRow draggedNodeRow = (OrgNodeDS.NodeRow)(treeDS.Node[draggedNode.Id]);

			TreeListNode targetNode = null;
			//get hit info
			TreeListHitInfo hitInfo = this.CalcHitInfo(this.PointToClient(new Point(e.X, e.Y)));

			//get its node
			if (hitInfo.HitInfoType == DevExpress.XtraTreeList.HitInfoType.Cell ||
				hitInfo.HitInfoType == DevExpress.XtraTreeList.HitInfoType.Row)
			{
				targetNode = hitInfo.Node;
			}
			else
			{
				e.Effect = DragDropEffects.None;
				return;
			}

			OrgNodeDS.NodeRow targetNodeRow = (OrgNodeDS.NodeRow)(treeDS.Node[targetNode.Id]);

			//如果是空的也不能放
			if (targetNodeRow == null)
			{
				e.Effect = DragDropEffects.None;
			}
			else if (targetNodeRow.NodeType == "E" ||
				draggedNodeRow.CompId != targetNodeRow.CompId)
			{
				e.Effect = DragDropEffects.None;
			}
			else
			{
				// Taken with the check above, a department, warehouse or shop may move onto a
				// company or department, and an employee onto a company, department, shop or
				// warehouse.
				switch (draggedNodeRow.NodeType)
				{
					case "D":
						if (targetNodeRow.NodeType == "C" ||
							targetNodeRow.NodeType == "D" ||
							targetNodeRow.NodeType == "E")
						{
							//允许
							e.Effect = DragDropEffects.Move;
						}
						else
						{
							e.Effect = DragDropEffects.None;
						}
						break;
					case "W":
					case "S":
						if (targetNodeRow.NodeType == "C" ||
							targetNodeRow.NodeType == "D" ||
							targetNodeRow.NodeType == "E")
						{
							//允许
							e.Effect = DragDropEffects.Move;
						}
						else
						{
							e.Effect = DragDropEffects.None;
						}
						break;
					case "E":
						if (targetNodeRow.NodeType == "C" ||
							targetNodeRow.NodeType == "D" ||
							targetNodeRow.NodeType == "S" ||
							targetNodeRow.NodeType == "W")
						{
							//允许
							e.Effect = DragDropEffects.Move;
						}
						else
						{
							e.Effect = DragDropEffects.None;
						}
						break;
				}
			}
		}

		private void newTree_DragDrop(object sender, DragEventArgs e)
		{
		}

		/// <summary>
		/// 保存相关数据-更新员工
		/// </summary>
		/// <param name="nodeRow"></param>
		/// <param name="destRow"></param>
		private void UpdateEmployee(OrgNodeDS.NodeRow nodeRow,OrgNodeDS.NodeRow destRow)
		{
			// The dropped employee's ParentId becomes the target id. A department target sets
			// DeptId and clears the warehouse; a shop or warehouse sets WarehouseId and takes
			// DeptId from that warehouse's parent; any other target clears both ids and leaves the
			// names.
			Employee emp = nodeDataDict[nodeRow.NodeId] as Employee;
			emp.ParentId = destRow.NodeId;

			switch (destRow.NodeType)
			{               
				case "D":
					emp.DeptId = destRow.NodeId;
					// The name is the row's display name, so a stopped department's name carries
					// its suffix.
					emp.DeptNameOfD = destRow.NodeName;

					emp.WarehouseId = string.Empty;
					emp.WarehouseNameOfW = string.Empty;

					break;
				case "S":
				case "W":
					emp.WarehouseId = destRow.NodeId;
					emp.WarehouseNameOfW = destRow.NodeName;

					if (nodeDataDict.ContainsKey(destRow.NodeId))
					{
						WarehouseVO vo = nodeDataDict[destRow.NodeId] as WarehouseVO;
						emp.DeptId = vo.Warehouse.ParentId;

						// The department name is only set when the warehouse's parent id is
						// non-empty and has a stored object.
						if (!string.IsNullOrEmpty(emp.DeptId) && nodeDataDict.ContainsKey(emp.DeptId))
						{
							Dept dept = nodeDataDict[emp.DeptId] as Dept;
							emp.DeptNameOfD = dept.DeptName;
						}
					}
					break;
				default:
					emp.DeptId = string.Empty;
					emp.WarehouseId = string.Empty;
					break;
			}

			OrgManager.SaveEmployee(emp);
		}

		/// <summary>
		/// 保存相关数据-更新仓库
		/// </summary>
		/// <param name="nodeRow"></param>
		/// <param name="parentId"></param>
		private void UpdateWarehouse(OrgNodeDS.NodeRow nodeRow, string parentId)
		{
			// AfterDragNode uses this for shops as well as warehouses. Whatever OrgManager writes
			// back through ref changes only the local vo; nodeDataDict keeps the instance it
			// already held.
			WarehouseVO vo = nodeDataDict[nodeRow.NodeId] as WarehouseVO;

			vo.Warehouse.ParentId = parentId;

			OrgManager.SaveWarehouse(ref vo, OrgManager.ActionType.Update);
		}

		/// <summary>
		/// 保存相关数据-更新门店
		/// </summary>
		/// <param name="node"></param>
		private void UpdateShop(OrgNodeDS.NodeRow node)
		{
			// The parent is read from the row itself, so the row must already hold the new
			// ParentId.
			WarehouseVO vo = nodeDataDict[node.NodeId] as WarehouseVO;

			vo.Warehouse.ParentId = node.ParentId;

			OrgManager.SaveShop(ref vo, OrgManager.ActionType.Update);
		}

		/// <summary>
		/// 保存相关数据-更新部门
		/// </summary>
		/// <param name="nodeRow"></param>
		private void UpdateDept(OrgNodeDS.NodeRow nodeRow)
		{
			Dept dept = nodeDataDict[nodeRow.NodeId] as Dept;

			dept.ParentId = nodeRow.ParentId;
			// GetNewTreeNo is given this department's own id, so the code is the next one among
			// its own child departments.
			dept.DeptCode = GetNewTreeNo(nodeRow.NodeId);
			OrgManager.SaveDept(dept, OrgManager.ActionType.Update);
		}

		/// <summary>
		/// 保存相关数据-更新部门（递归）
		/// </summary>
		/// <param name="nodeRow"></param>
		/// <param name="newTreeNo"></param>
		/// <param name="parentId"></param>
		/// <returns></returns>
		private bool UpdateDeptRecursive(OrgNodeDS.NodeRow nodeRow, string newTreeNo, string parentId)
		{
			// Renumbers a department and, recursively, its child departments, saving each in turn.
			// A null save result stops and returns false; departments saved before it keep their
			// changes.
			nodeRow.TreeNo = newTreeNo;
			Dept dept = nodeDataDict[nodeRow.NodeId] as Dept;
			dept.ParentId = parentId;
			dept.DeptCode = newTreeNo;

			Dept dept2 = OrgManager.SaveDept(dept, OrgManager.ActionType.Update);


			if (dept2 == null)
			{
				return false;
			}
			// Seeded with newTreeNo plus "000", so the first child gets newTreeNo plus "001".
			// Example: newTreeNo "002" gives children "002001", "002002" in table row order.
			String lastPostfix = newTreeNo + "000";

			foreach (OrgNodeDS.NodeRow row2 in treeDS.Node)
			{
				// Only department children are renumbered. The self-check stops endless recursion
				// when a row names itself as parent.
				if (row2.NodeType == "D" && row2.ParentId == nodeRow.NodeId
					&& row2.NodeId != nodeRow.NodeId)
				{
					lastPostfix = this.NextTreeNo(lastPostfix);
					if (!UpdateDeptRecursive(row2, lastPostfix, nodeRow.NodeId))
					{
						return false;
					}
				}
			}

			return true;
		}

		/// <summary>
		/// 取得部门的树形编号
		/// </summary>
		/// <param name="parentId"></param>
		/// <returns></returns>
		public string GetNewTreeNo(string parentId)
		{
			// Throws KeyNotFoundException when parentId is not in nodeDict. The parent's TreeNo,
			// or an empty string, is the prefix.
			string prefix = ((nodeDict[parentId].IsTreeNoNull() || nodeDict[parentId].TreeNo == null) ? "" : nodeDict[parentId].TreeNo);
			string lastPostfix = "";

			OrgNodeDS.NodeRow parentRow = nodeDict[parentId];

			// Under a department, the largest TreeNo among its child departments is found by
			// integer value. Example: children "002001" and "002003" give "002004"; with no
			// children, "002000" gives "002001".
			if (parentRow.NodeType == "D")//部门
			{
				foreach (OrgNodeDS.NodeRow row in treeDS.Node)
				{
					if (row.NodeType == "D")
					{
						if (row.ParentId == parentId)
						{
							string no = (row.IsTreeNoNull() ? "" : row.TreeNo);
							if (lastPostfix == "")
							{
								lastPostfix = no;
							}
							if (!string.IsNullOrEmpty(no))
							{
								// int.Parse limits codes to digits within int range, so a
								// twelve-digit fourth-level code throws OverflowException.
								if (int.Parse(no) > int.Parse(lastPostfix))
								{
									lastPostfix = no;
								}
							}
						}
					}
				}

				if (string.IsNullOrEmpty(lastPostfix))
				{
					lastPostfix = prefix + "000";
				}
			}
			else if (parentRow.NodeType == "C") //公司
			{
				// Under a company, every department with a three-digit code in the whole table
				// counts, whatever its company. Example: "001" and "004" give "005".
				foreach (OrgNodeDS.NodeRow row in treeDS.Node)
				{
					string no = (row.IsTreeNoNull() ? "" : row.TreeNo);

					if (row.NodeType == "D" && no.Length == 3)
					{
						if (lastPostfix == "")
						{
							lastPostfix = no;
						}
						if (!string.IsNullOrEmpty(no))
						{
							if (int.Parse(no) > int.Parse(lastPostfix))
							{
								lastPostfix = no;
							}
						}
					}
				}

				if (string.IsNullOrEmpty(lastPostfix))
				{
					lastPostfix = prefix + "000";
				}
			}
			else //仓库,门店
			{
				// Under a warehouse or shop the result is always "001".
				lastPostfix = "000";
			}


			return NextTreeNo(lastPostfix);
		}

		/// <summary>
		/// 自动排此
		/// </summary>
		/// <param name="treeNo"></param>
		/// <returns></returns>
		private string NextTreeNo(string treeNo)
		{
			// Keeps everything before the last three digits and increments those digits. Example:
			// "002009" gives "002010". "999" gives "1000", because PadLeft never shortens, and a
			// code shorter than three characters makes Substring throw.
			if (string.IsNullOrEmpty(treeNo)) { treeNo = "000"; }

			int len = treeNo.Length;
			string prefix = treeNo.Substring(0, len - 3);
			string post = treeNo.Substring(len - 3);

			int postI = int.Parse(post);
			postI++;

			return prefix + postI.ToString().PadLeft(3, '0');
		}

		/// <summary>
		/// Runs after the tree has already moved the node, so the new parent is read from
		/// draggedNode.ParentNode and only then saved. A node dropped at the top level has no
		/// ParentNode, so it has no target row and nothing is saved.
		/// </summary>
		private void OrgTree_AfterDragNode(object sender, NodeEventArgs e)
		{
			TreeListNode draggedNode = e.Node;
			OrgNodeDS.NodeRow draggedNodeRow = (OrgNodeDS.NodeRow)(treeDS.Node[draggedNode.Id]);

			TreeListNode destNode = null;

			//get its node
			destNode = draggedNode.ParentNode;

			OrgNodeDS.NodeRow destNodeRow = destNode == null ? null : (OrgNodeDS.NodeRow)(treeDS.Node[destNode.Id]);

			if (draggedNodeRow != null)
			{
				string treeNo;

				switch (draggedNodeRow.NodeType)
				{
					case "D":
						if (destNodeRow == null)
						{
							break;
						}

						// Blanking the dragged row's TreeNo keeps its old number out of the
						// sibling maximum if the row already lists the target as parent. The
						// recursive save's result is not checked.
						if (destNodeRow != null && (destNodeRow.NodeType == "C" || destNodeRow.NodeType == "D"))
						{
							//允许
							draggedNodeRow.TreeNo = "";
							treeNo = GetNewTreeNo(destNodeRow.NodeId);
							if (UpdateDeptRecursive(draggedNodeRow, treeNo, destNodeRow.NodeId))
							{
								//允许
							}
						}
						else
						{
							// The warning does not move the node back, and nothing is saved.
							CommonTools.ShowWarning("请选择公司或者部门作为目标节点！", "提示");
							return;
						}
						break;
					case "S":
					case "W":
						if (destNodeRow == null)
						{
							break;
						}

						// Warehouses and shops are both saved through UpdateWarehouse, with the
						// target id as the new parent.
						if (destNodeRow != null && (destNodeRow.NodeType == "C" || destNodeRow.NodeType == "D"))
						{
							//允许
							UpdateWarehouse(draggedNodeRow, destNodeRow.NodeId);
						}
						else
						{
							CommonTools.ShowWarning("请选择公司或者部门作为目标节点！", "提示");
							return;
						}
						break;
					case "E":
						if (destNodeRow == null)
						{
							break;
						}

						// Employees accept the same four target types that DragOver allows; the
						// warning text names only companies and departments.
						if (destNodeRow != null && (destNodeRow.NodeType == "C" || destNodeRow.NodeType == "D" || 
							destNodeRow.NodeType == "S" 
							|| destNodeRow.NodeType == "W" 
							))
						{
							//允许
							UpdateEmployee(draggedNodeRow, destNodeRow);
						}
						else
						{
							CommonTools.ShowWarning("请选择公司或者部门作为目标节点！", "提示");
							return;
						}
						break;
				}
			}
		}
	}
}
