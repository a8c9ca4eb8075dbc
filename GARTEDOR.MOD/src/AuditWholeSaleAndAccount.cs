/*
 * Holds an editable record with no data fields of its own, implementing IEditableObject so a
 * binding can begin, cancel or commit an edit. The first BeginEdit stores a snapshot from Copy().
 * CancelEdit restores from that snapshot, EndEdit discards it, and each step is forwarded through
 * OnChange to Changed subscribers such as the list class that owns the item.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.AuditWholeSaleAndAccount")]
    public class AuditWholeSaleAndAccount : IEditableObject, INotifyPropertyChanged
    {
        /// <summary>
        /// Non-null only between BeginEdit and the matching CancelEdit or EndEdit. That null test
        /// is the whole edit state.
        /// </summary>
        [NonSerialized]
        private AuditWholeSaleAndAccount bak;
        /// <summary>
        /// The edit flags leave this untouched. It changes only through the IsModified setter or a
        /// non-edit flag in OnChange.
        /// </summary>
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
        public delegate void ChangedHandler(AuditWholeSaleAndAccount src, EventFlag flag);

        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        #endregion Properties

        #region Methods

        /// <summary>
        /// Creates the snapshot object used by BeginEdit, filled through Copy(src).
        /// </summary>
        public AuditWholeSaleAndAccount Copy()
        {
            AuditWholeSaleAndAccount v = new AuditWholeSaleAndAccount();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// There is nothing to copy, so cancelling an edit restores no values.
        /// </summary>
        public void Copy(AuditWholeSaleAndAccount src)
        {
        }

        void IEditableObject.BeginEdit()
        {
            // Repeated BeginEdit calls keep the first snapshot and raise nothing further.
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
                // The snapshot is written back before it is cleared, and Changed then hears
                // CancelEdit.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                // Committing only discards the snapshot. EndEdit with no open edit is ignored.
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        /// <summary>
        /// BeginEdit, CancelEdit and EndEdit skip modified tracking and PropertyChanged, but
        /// Changed subscribers still receive them.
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

    }
}
