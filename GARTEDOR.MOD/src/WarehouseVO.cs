/*
 * Pairs a Warehouse with an AnnexList and reports edits to them. Each property setter stores a new
 * value only when it differs by object.Equals; OnChange then marks the object modified, raises
 * PropertyChanged with the property name and raises Changed with the field flag. The
 * IEditableObject methods take a backup copy on BeginEdit, restore it on CancelEdit and drop it on
 * EndEdit, and Equals and GetHashCode compare the two fields by value.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.WarehouseVO")]
    public class WarehouseVO : IEditableObject, INotifyPropertyChanged
    {
        private AnnexList annexList;
        private Warehouse warehouse;
        /// <summary>
        /// Holds the state captured at BeginEdit; null means no edit is open.
        /// </summary>
        [NonSerialized]
        private WarehouseVO bak;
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
        public delegate void ChangedHandler(WarehouseVO src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// Field flags start with the three-letter prefix Fld, which OnChange strips to get the
            /// property name.
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldAnnexList,FldWarehouse
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public AnnexList AnnexList
        {
            get { return annexList; }
            set
            {
                AnnexList v = value;
                // Assigning an equal value raises no events and leaves IsModified unchanged.
                if (!object.Equals(annexList, v))
                {
                    annexList = v;
                    OnChange(EventFlag.FldAnnexList);
                }
            }
        }

        public Warehouse Warehouse
        {
            get { return warehouse; }
            set
            {
                Warehouse v = value;
                if (!object.Equals(warehouse, v))
                {
                    warehouse = v;
                    OnChange(EventFlag.FldWarehouse);
                }
            }
        }

        #endregion Properties

        #region Methods

        public WarehouseVO Copy()
        {
            WarehouseVO v = new WarehouseVO();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns the fields directly, so the copy shares the same Warehouse instance and no
        /// change events are raised.
        /// </summary>
        public void Copy(WarehouseVO src)
        {
            annexList = src.annexList;
            warehouse = src.warehouse;
        }

        void IEditableObject.BeginEdit()
        {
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
                // Restoring through Copy bypasses the setters, so no PropertyChanged fires for the
                // restored fields and IsModified is not reset.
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
                    // Example: FldWarehouse gives "FldWarehouse", and Substring(3) turns it into
                    // "Warehouse", the matching property name.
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
            if (!(o is WarehouseVO))
                return false;
            WarehouseVO b = o as WarehouseVO;
            return object.Equals(annexList, b.annexList)
                && object.Equals(warehouse, b.warehouse)
                ;
        }
        /// <summary>
        /// Uses only annexList, which stays consistent with Equals because equal objects have equal
        /// annexList values; a null annexList gives 0.
        /// </summary>
        public override int GetHashCode()
        {
            if (annexList == null)
                return 0;
            return annexList.GetHashCode();
        }
        #endregion object override

    }
}
