/*
 * Holds one editable record with a single integer, ItemClassId, and reports every change through
 * two events: Changed, which carries an EventFlag, and PropertyChanged, which is raised for field
 * changes only. The IEditableObject methods keep a snapshot in bak between BeginEdit and the
 * matching EndEdit or CancelEdit. All notification passes through OnChange, which also sets
 * isModified for field flags. Callers such as the matching list react to the edit flags to commit
 * or drop new items.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.K3ItemClass")]
    public class K3ItemClass : IEditableObject, INotifyPropertyChanged
    {
        private int itemClassId;
        [NonSerialized]
        private K3ItemClass bak;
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
        public delegate void ChangedHandler(K3ItemClass src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// Field flags carry a three-letter prefix that OnChange strips to build the property
            /// name, so any new field flag must keep that prefix.
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldItemClassId
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public int ItemClassId
        {
            get { return itemClassId; }
            set
            {
                int v = value;
                // Assigning the current value raises nothing, so IsModified stays as it was.
                if (!object.Equals(itemClassId, v))
                {
                    itemClassId = v;
                    OnChange(EventFlag.FldItemClassId);
                }
            }
        }

        #endregion Properties

        #region Methods

        public K3ItemClass Copy()
        {
            K3ItemClass v = new K3ItemClass();
            v.Copy(this);
            return v;
        }
        public void Copy(K3ItemClass src)
        {
            // The field is written directly rather than through the setter, so copying raises no
            // events.
            itemClassId = src.itemClassId;
        }

        void IEditableObject.BeginEdit()
        {
            // A second BeginEdit while an edit is open keeps the first snapshot, so CancelEdit
            // returns to the state at the first call.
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
                // This restores the value without raising FldItemClassId or PropertyChanged. Only
                // CancelEdit is reported, and isModified keeps whatever value it held.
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
            if (!(o is K3ItemClass))
                return false;
            K3ItemClass b = o as K3ItemClass;
            // Equality and the hash both use only ItemClassId, so two instances with the same id
            // are equal. Changing the id changes the hash.
            return object.Equals(itemClassId, b.itemClassId)
                ;
        }
        public override int GetHashCode()
        {
            return itemClassId.GetHashCode();
        }
        #endregion object override

    }
}
