/*
 * Holds an editable record with no data fields of its own, supporting the IEditableObject begin,
 * cancel and end cycle and reporting each step through the Changed event. BeginEdit takes a
 * snapshot with Copy(). CancelEdit copies the snapshot back and EndEdit drops it, and both do
 * nothing unless a snapshot exists. All three go through OnChange, which passes the flag to
 * Changed subscribers such as the matching list class.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.AuditSupplierPayBalance")]
    public class AuditSupplierPayBalance : IEditableObject, INotifyPropertyChanged
    {
        /// <summary>
        /// Snapshot taken at BeginEdit. Null means no edit is open, and the three edit methods each
        /// test for that.
        /// </summary>
        [NonSerialized]
        private AuditSupplierPayBalance bak;
        /// <summary>
        /// The edit steps never set this. Callers can reset it through IsModified.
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
        /// <summary>
        /// List owners subscribe with this signature and receive the instance plus the step that
        /// happened.
        /// </summary>
        public delegate void ChangedHandler(AuditSupplierPayBalance src, EventFlag flag);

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
        /// Returns a new instance filled through Copy(src). BeginEdit keeps it as the snapshot.
        /// </summary>
        public AuditSupplierPayBalance Copy()
        {
            AuditSupplierPayBalance v = new AuditSupplierPayBalance();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// There are no fields to copy, so the snapshot and the restore in CancelEdit leave the
        /// object as it was.
        /// </summary>
        public void Copy(AuditSupplierPayBalance src)
        {
        }

        void IEditableObject.BeginEdit()
        {
            // A second BeginEdit while a snapshot exists is ignored, so nested begins keep the
            // first snapshot and raise no second event.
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
        /// <summary>
        /// Edit-step flags skip the modified flag and PropertyChanged. Every flag still reaches
        /// Changed.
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
