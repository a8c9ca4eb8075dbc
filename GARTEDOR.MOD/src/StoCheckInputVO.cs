/*
 * Pairs one StoCheckInput master record with a StoCheckDetailList and reports changes to either
 * through two events. A setter stores a value only when it does not Equals the current one, and
 * then calls OnChange. OnChange sets isModified, raises PropertyChanged with the property name and
 * then raises Changed with the flag. Between BeginEdit and EndEdit or CancelEdit, a snapshot made
 * by Copy is kept in bak, and CancelEdit writes that snapshot back. Equality and hashing look only
 * at masterBill.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.StoCheckInputVO")]
    public class StoCheckInputVO : IEditableObject, INotifyPropertyChanged
    {
        private StoCheckInput masterBill;
        /// <summary>
        /// Starts as an empty list, so DetailList is non-null until a caller assigns null to it.
        /// </summary>
        private StoCheckDetailList detailList = new StoCheckDetailList();
        /// <summary>
        /// Snapshot taken at BeginEdit. A non-null value means an edit is open. A formatter that
        /// honours [NonSerialized] leaves this field and isModified at their defaults on a restored
        /// object.
        /// </summary>
        [NonSerialized]
        private StoCheckInputVO bak;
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
        public delegate void ChangedHandler(StoCheckInputVO src, EventFlag flag);

        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldMasterBill,FldDetailList
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public StoCheckInput MasterBill
        {
            get { return masterBill; }
            set
            {
                StoCheckInput v = value;
                // object.Equals defers to StoCheckInput's own Equals. A different instance that
                // compares equal is therefore not stored: the old instance stays and no event is
                // raised.
                if (!object.Equals(masterBill, v))
                {
                    masterBill = v;
                    OnChange(EventFlag.FldMasterBill);
                }
            }
        }

        /// <summary>
        /// 录入的实盘数（各行的 CheckQty）
        /// </summary>
        public StoCheckDetailList DetailList
        {
            get { return detailList; }
            set
            {
                // The same rule applies here: an equal list is ignored. Changes made inside the
                // list raise nothing on this object, because the object subscribes to nothing in
                // it.
                if (!object.Equals(detailList, value))
                {
                    detailList = value;
                    OnChange(EventFlag.FldDetailList);
                }
            }
        }

        #endregion Properties

        #region Methods

        public StoCheckInputVO Copy()
        {
            StoCheckInputVO v = new StoCheckInputVO();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns the fields directly and bypasses the setters. No events fire and isModified is
        /// left alone, so the restore done by CancelEdit is silent.
        /// </summary>
        public void Copy(StoCheckInputVO src)
        {
            masterBill = src.masterBill;
            detailList = src.detailList;
        }

        void IEditableObject.BeginEdit()
        {
            // A nested BeginEdit is ignored, so CancelEdit always returns to the state captured by
            // the first call.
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
                // Only the CancelEdit flag is raised. Views bound through PropertyChanged get no
                // notice for the restored values, and isModified stays true if a field changed
                // during the edit.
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
            if (!(o is StoCheckInputVO))
                return false;
            StoCheckInputVO b = o as StoCheckInputVO;
            // Only masterBill counts, so two objects with different detail lists still compare
            // equal. GetHashCode uses the same single field, which keeps the two consistent, and a
            // null masterBill hashes to 0.
            return object.Equals(masterBill, b.masterBill)
                ;
        }
        public override int GetHashCode()
        {
            if (masterBill == null)
                return 0;
            return masterBill.GetHashCode();
        }
        #endregion object override

    }
}
