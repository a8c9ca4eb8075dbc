/*
 * Holds an int status flag and a trimmed name as an editable object that reports its own changes.
 * Setters raise OnChange only on a real change. OnChange sets IsModified, fires PropertyChanged
 * with the property name, then fires Changed, which BillStatusList subscribes to. IEditableObject
 * support snapshots the fields into bak so CancelEdit can restore them. Equality compares flag and
 * name.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.BillStatus")]
    public class BillStatus : IEditableObject, INotifyPropertyChanged
    {
        /// <summary>
        /// An int, so unlike the string fields it is never trimmed and never null. Its default is
        /// 0.
        /// </summary>
        private int billStatusFlag;
        private string billStatusName;
        [NonSerialized]
        private BillStatus bak;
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
        public delegate void ChangedHandler(BillStatus src, EventFlag flag);

        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldBillStatusFlag,FldBillStatusName
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public int BillStatusFlag
        {
            get { return billStatusFlag; }
            set
            {
                int v = value;
                // object.Equals boxes both ints and compares their values, so setting the current
                // flag again raises nothing.
                if (!object.Equals(billStatusFlag, v))
                {
                    billStatusFlag = v;
                    OnChange(EventFlag.FldBillStatusFlag);
                }
            }
        }

        public string BillStatusName
        {
            get { return billStatusName; }
            set
            {
                // Trimmed before comparison, so "Open " over "Open" is no change. Null is stored
                // as is.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(billStatusName, v))
                {
                    billStatusName = v;
                    OnChange(EventFlag.FldBillStatusName);
                }
            }
        }

        #endregion Properties

        #region Methods

        public BillStatus Copy()
        {
            BillStatus v = new BillStatus();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Direct field copy: no setters run, no events fire, and isModified is left alone. A null
        /// src throws.
        /// </summary>
        public void Copy(BillStatus src)
        {
            billStatusFlag = src.billStatusFlag;
            billStatusName = src.billStatusName;
        }

        void IEditableObject.BeginEdit()
        {
            // Only the first call snapshots, and nested BeginEdit calls are ignored until EndEdit
            // or CancelEdit clears bak.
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
                // Copy restores silently, so listeners see only CancelEdit, not the individual
                // fields reverting, and isModified stays as it was.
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
                    // The name comes from the enum: FldBillStatusFlag minus "Fld" is
                    // "BillStatusFlag", so enum names must match property names.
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
            if (!(o is BillStatus))
                return false;
            BillStatus b = o as BillStatus;
            return object.Equals(billStatusFlag, b.billStatusFlag)
                && object.Equals(billStatusName, b.billStatusName)
                ;
        }
        public override int GetHashCode()
        {
            // Int32.GetHashCode returns the value itself, so status 3 hashes to 3. Equal objects
            // share the flag, so this agrees with Equals.
            return billStatusFlag.GetHashCode();
        }
        #endregion object override

    }
}
