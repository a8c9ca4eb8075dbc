/*
 * Groups five list references, for companies, departments, employees, shops and warehouses, into
 * one record with the same editing and change-event behaviour as the other record types. Each
 * setter replaces a whole list and raises its field flag through OnChange; changes made inside a
 * list never pass through this class. BeginEdit snapshots the references into bak, so CancelEdit
 * restores which lists are held, not what they contain. Equality asks each list in turn, and the
 * hash comes from the company list alone.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.OrgResponse")]
    public class OrgResponse : IEditableObject, INotifyPropertyChanged
    {
        private CompanyList companyList;
        private DeptList deptList;
        private EmployeeList employeeList;
        /// <summary>
        /// ShopList uses the WarehouseList type like warehouseList but has its own field and flag.
        /// </summary>
        private WarehouseList shopList;
        private WarehouseList warehouseList;
        /// <summary>
        /// Both fields below are left out of serialization; bak is set only while an edit is open.
        /// </summary>
        [NonSerialized]
        private OrgResponse bak;
        [NonSerialized]
        private bool isModified = false;

        public bool IsModified
        {
            get
            {
                return isModified;
            }
            set
            {
                isModified = value;
            }
        }
        public delegate void ChangedHandler(OrgResponse src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// Each Fld flag is its property name after a three-letter prefix, so FldShopList
            /// yields "ShopList".
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldCompanyList,FldDeptList,FldEmployeeList,FldShopList,FldWarehouseList
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public CompanyList CompanyList
        {
            get { return companyList; }
            set
            {
                CompanyList v = value;
                // object.Equals treats two nulls as equal and otherwise defers to the held list's
                // Equals, so assigning an equal list keeps the old reference and raises nothing.
                if (!object.Equals(companyList, v))
                {
                    companyList = v;
                    OnChange(EventFlag.FldCompanyList);
                }
            }
        }

        public DeptList DeptList
        {
            get { return deptList; }
            set
            {
                DeptList v = value;
                if (!object.Equals(deptList, v))
                {
                    deptList = v;
                    OnChange(EventFlag.FldDeptList);
                }
            }
        }

        public EmployeeList EmployeeList
        {
            get { return employeeList; }
            set
            {
                EmployeeList v = value;
                if (!object.Equals(employeeList, v))
                {
                    employeeList = v;
                    OnChange(EventFlag.FldEmployeeList);
                }
            }
        }

        public WarehouseList ShopList
        {
            get { return shopList; }
            set
            {
                WarehouseList v = value;
                if (!object.Equals(shopList, v))
                {
                    shopList = v;
                    OnChange(EventFlag.FldShopList);
                }
            }
        }

        public WarehouseList WarehouseList
        {
            get { return warehouseList; }
            set
            {
                WarehouseList v = value;
                if (!object.Equals(warehouseList, v))
                {
                    warehouseList = v;
                    OnChange(EventFlag.FldWarehouseList);
                }
            }
        }

        #endregion Properties

        #region Methods

        public OrgResponse Copy()
        {
            OrgResponse v = new OrgResponse();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Copies references only: the copy and the source share the same list objects.
        /// </summary>
        public void Copy(OrgResponse src)
        {
            companyList = src.companyList;
            deptList = src.deptList;
            employeeList = src.employeeList;
            shopList = src.shopList;
            warehouseList = src.warehouseList;
        }

        void IEditableObject.BeginEdit()
        {
            if (bak == null)
            {
                // The snapshot holds the same list instances as this object, not copies of them.
                bak = Copy();
                OnChange(EventFlag.BeginEdit);
            }
        }
        void IEditableObject.CancelEdit()
        {
            if (bak != null)
            {
                // Items added to or removed from a held list during the edit stay that way, since
                // only the references are put back.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                // Dropping the snapshot keeps any replaced lists; field flags were already raised
                // by the setters.
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        protected void OnChange(EventFlag flag)
        {
            switch (flag)
            {
                case EventFlag.BeginEdit:
                case EventFlag.CancelEdit:
                case EventFlag.EndEdit:
                    break;
                default:
                    // Only replacing a list reference gets here; edits inside a list leave
                    // isModified unchanged.
                    isModified = true;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs(flag.ToString().Substring(3)));
                    break;
            }
            // Edit flags bypass the branch above but still reach Changed subscribers.
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is OrgResponse))
                return false;
            OrgResponse b = o as OrgResponse;
            // Each pair passes if both are null or equal by the list's Equals; a null on one side
            // only fails.
            return object.Equals(companyList, b.companyList)
                && object.Equals(deptList, b.deptList)
                && object.Equals(employeeList, b.employeeList)
                && object.Equals(shopList, b.shopList)
                && object.Equals(warehouseList, b.warehouseList)
                ;
        }
        public override int GetHashCode()
        {
            // Returns 0 for a null company list; responses that differ only in their other lists
            // share a hash.
            if (companyList == null)
                return 0;
            return companyList.GetHashCode();
        }
        #endregion object override

    }
}
