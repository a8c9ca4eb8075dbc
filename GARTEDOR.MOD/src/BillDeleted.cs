/*
 * Holds a bill id, a table name, a DateTime and an int LocalDeleted as an editable object that
 * reports its own changes. Each setter sends real changes to OnChange, which sets IsModified,
 * raises PropertyChanged and then Changed. BillDeletedList subscribes to Changed. The
 * IEditableObject methods keep a snapshot in bak so CancelEdit can roll all four fields back.
 * Equality compares all four fields.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.BillDeleted")]
    public class BillDeleted : IEditableObject, INotifyPropertyChanged
    {
        private string billId;
        private string tableName;
        private DateTime deletedTime;
        private int localDeleted;
        /// <summary>
        /// bak and isModified are per-instance working state, marked NonSerialized so serializers
        /// that honor the attribute leave them out.
        /// </summary>
        [NonSerialized]
        private BillDeleted bak;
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
        public delegate void ChangedHandler(BillDeleted src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// Each Fld member must be named Fld plus its property's exact name, because OnChange
            /// builds the PropertyChanged name by cutting off the first three characters.
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldBillId,FldTableName,FldDeletedTime,FldLocalDeleted
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string BillId
        {
            get { return billId; }
            set
            {
                // Input is trimmed before the comparison, so assigning "  B01 " when BillId
                // already is "B01" changes nothing and raises no event. Null stays null.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(billId, v))
                {
                    billId = v;
                    OnChange(EventFlag.FldBillId);
                }
            }
        }

        public string TableName
        {
            get { return tableName; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(tableName, v))
                {
                    tableName = v;
                    OnChange(EventFlag.FldTableName);
                }
            }
        }

        public DateTime DeletedTime
        {
            get { return deletedTime; }
            set
            {
                DateTime v = value;
                // object.Equals boxes both DateTimes and compares their values, so only a
                // different time raises FldDeletedTime.
                if (!object.Equals(deletedTime, v))
                {
                    deletedTime = v;
                    OnChange(EventFlag.FldDeletedTime);
                }
            }
        }

        public int LocalDeleted
        {
            get { return localDeleted; }
            set
            {
                int v = value;
                if (!object.Equals(localDeleted, v))
                {
                    localDeleted = v;
                    OnChange(EventFlag.FldLocalDeleted);
                }
            }
        }

        #endregion Properties

        #region Methods

        public BillDeleted Copy()
        {
            BillDeleted v = new BillDeleted();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Copies the fields straight across without going through the setters, so no events fire
        /// and isModified is untouched. A null src throws NullReferenceException.
        /// </summary>
        public void Copy(BillDeleted src)
        {
            billId = src.billId;
            tableName = src.tableName;
            deletedTime = src.deletedTime;
            localDeleted = src.localDeleted;
        }

        void IEditableObject.BeginEdit()
        {
            // Only the first BeginEdit takes a snapshot. Repeated calls before EndEdit or
            // CancelEdit keep that original one.
            if (bak == null)
            {
                bak = Copy();
                OnChange(EventFlag.BeginEdit);
            }
        }
        void IEditableObject.CancelEdit()
        {
            if (bak != null)
            {
                // Restoring through Copy raises no field events, so isModified stays true if
                // fields changed during the edit. Only the CancelEdit flag goes out.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        /// <summary>
        /// Edit-state flags skip IsModified and PropertyChanged but still reach Changed listeners,
        /// which is how a list hears of BeginEdit, EndEdit and CancelEdit. Example: FldTableName
        /// gives the name "TableName".
        /// </summary>
        protected void OnChange(EventFlag flag)
        {
            switch (flag)
            {
                case EventFlag.BeginEdit:
                case EventFlag.CancelEdit:
                case EventFlag.EndEdit:
                    break;
                default:
                    isModified = true;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs(flag.ToString().Substring(3)));
                    break;
            }
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is BillDeleted))
                return false;
            BillDeleted b = o as BillDeleted;
            return object.Equals(billId, b.billId)
                && object.Equals(tableName, b.tableName)
                && object.Equals(deletedTime, b.deletedTime)
                && object.Equals(localDeleted, b.localDeleted)
                ;
        }
        public override int GetHashCode()
        {
            // The hash uses only billId, which Equals also compares, so equal objects always hash
            // alike. A null billId hashes to 0.
            if (billId == null)
                return 0;
            return billId.GetHashCode();
        }
        #endregion object override

    }
}
