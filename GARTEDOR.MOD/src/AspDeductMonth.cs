/*
 * Holds a single int month value with IEditableObject edit support, change notification and value
 * equality. The DeductMonth setter raises FldDeductMonth only when the value really changes.
 * OnChange then sets isModified, raises PropertyChanged named "DeductMonth", and raises Changed.
 * BeginEdit snapshots the value into bak, CancelEdit copies it back without field events, and
 * EndEdit discards the snapshot. Equals and GetHashCode both depend only on deductMonth.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.AspDeductMonth")]
    public class AspDeductMonth : IEditableObject, INotifyPropertyChanged
    {
        private int deductMonth;
        /// <summary>
        /// The snapshot is taken by BeginEdit and is null when no edit is open.
        /// </summary>
        [NonSerialized]
        private AspDeductMonth bak;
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
        public delegate void ChangedHandler(AspDeductMonth src, EventFlag flag);

        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldDeductMonth
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public int DeductMonth
        {
            get { return deductMonth; }
            set
            {
                int v = value;
                // object.Equals boxes both ints and compares their values, so assigning the
                // current month raises nothing. Any other int, including zero or a negative, is
                // stored without a range check.
                if (!object.Equals(deductMonth, v))
                {
                    deductMonth = v;
                    OnChange(EventFlag.FldDeductMonth);
                }
            }
        }

        #endregion Properties

        #region Methods

        public AspDeductMonth Copy()
        {
            AspDeductMonth v = new AspDeductMonth();
            v.Copy(this);
            return v;
        }
        public void Copy(AspDeductMonth src)
        {
            // Writes the field directly, bypassing the setter. Restoring from bak in CancelEdit
            // therefore raises no FldDeductMonth event and leaves isModified as the edits set it.
            deductMonth = src.deductMonth;
        }

        void IEditableObject.BeginEdit()
        {
            // Repeated BeginEdit is ignored while a snapshot exists.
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
            // The type check also rejects null-typed or unrelated objects before the cast.
            if (!(o is AspDeductMonth))
                return false;
            AspDeductMonth b = o as AspDeductMonth;
            return object.Equals(deductMonth, b.deductMonth)
                ;
        }
        public override int GetHashCode()
        {
            // Int32's hash is the value itself (7 hashes to 7), so equal months always hash
            // equally. Changing DeductMonth changes the hash.
            return deductMonth.GetHashCode();
        }
        #endregion object override

    }
}
