/*
 * Holds six collections that back a report, each created empty when the object is built and
 * exposed through a read-write property. Identity is by reference rather than by contents.
 */
using System.ComponentModel;
using GARTEDOR.BLL;

namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.ReportData")]
    public class ReportData : IEditableObject, INotifyPropertyChanged
    {
        /// <summary>
        /// Every list field starts as a new empty instance, so a fresh object exposes no null list;
        /// the setters store whatever is assigned, including null.
        /// </summary>
        private VipList vip = new VipList();
        private CompanyList company = new CompanyList();
        public CustomerList customer = new CustomerList();
        public SupplierList supplier = new SupplierList();
        public WarehouseList warehouse = new WarehouseList();
        public VipIntegralRecordList vipIntegralRecord = new VipIntegralRecordList();

        #region INotifyPropertyChanged 成员

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        public GARTEDOR.MOD.VipList VIP客户
        {
            get { return vip; }
            set { vip = value; }
        }

        public GARTEDOR.MOD.CompanyList 公司资料
        {
            get { return company; }
            set { company = value; }
        }

        public GARTEDOR.MOD.CustomerList 批发客户
        {
            get { return customer; }
            set { customer = value; }
        }

        public GARTEDOR.MOD.SupplierList 供应商
        {
            get { return supplier; }
            set { supplier = value; }
        }

        public GARTEDOR.MOD.WarehouseList 店铺
        {
            get { return warehouse; }
            set { warehouse = value; }
        }

        public GARTEDOR.MOD.VipIntegralRecordList 积分记录
        {
            get { return vipIntegralRecord; }
            set { vipIntegralRecord = value; }
        }

        #region IEditableObject 成员

        /// <summary>
        /// The edit hooks are empty, so cancelling an edit does not restore earlier property
        /// values.
        /// </summary>
        void IEditableObject.BeginEdit()
        {
        }

        void IEditableObject.CancelEdit()
        {
        }

        void IEditableObject.EndEdit()
        {
        }

        #endregion

        public override bool Equals(object o)
        {
            // Two ReportData objects are equal only when they are the same instance, even if their
            // lists hold the same contents.
            return ReferenceEquals(this, o);
        }

        public override int GetHashCode()
        {
            // A constant hash meets the rule that equal objects share a hash, but every instance
            // falls in the same bucket of a hash-based collection.
            return 0;
        }

    }


}
