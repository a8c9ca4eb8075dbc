/*
 * Holds one record of three fields, CompanyId, GroupId and K3Id, and reports every real change
 * through two events, while supporting IEditableObject by taking a snapshot of itself into bak.
 * Setters trim strings and call OnChange only when the stored value really differs. OnChange then
 * marks the record modified and raises PropertyChanged with the property name before Changed with
 * the flag. BeginEdit, CancelEdit and EndEdit raise only Changed, which an owning list uses to
 * keep or drop a pending new row. Equality compares all three fields.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.K3VoucherGroup")]
    public class K3VoucherGroup : IEditableObject, INotifyPropertyChanged
    {
        private string companyId;
        private string groupId;
        private int k3Id;
        /// <summary>
        /// bak holds the field snapshot taken by BeginEdit; null means no edit is in progress.
        /// </summary>
        [NonSerialized]
        private K3VoucherGroup bak;
        [NonSerialized]
        private bool isModified = false;

        /// <summary>
        /// Any field change sets it to true; only an explicit set to false clears it, and
        /// CancelEdit leaves it set.
        /// </summary>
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
        public delegate void ChangedHandler(K3VoucherGroup src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// Each Fld name must stay "Fld" plus the exact property name, because OnChange strips
            /// the first three characters to name the changed property.
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldCompanyId,FldGroupId,FldK3Id
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string CompanyId
        {
            get { return companyId; }
            set
            {
                // Trimming before the comparison means that assigning " A " when "A" is stored
                // raises no event; null stays null.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(companyId, v))
                {
                    companyId = v;
                    OnChange(EventFlag.FldCompanyId);
                }
            }
        }

        public string GroupId
        {
            get { return groupId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(groupId, v))
                {
                    groupId = v;
                    OnChange(EventFlag.FldGroupId);
                }
            }
        }

        public int K3Id
        {
            get { return k3Id; }
            set
            {
                int v = value;
                // Compares boxed values, so assigning the current number again does nothing.
                if (!object.Equals(k3Id, v))
                {
                    k3Id = v;
                    OnChange(EventFlag.FldK3Id);
                }
            }
        }

        #endregion Properties

        #region Methods

        public K3VoucherGroup Copy()
        {
            K3VoucherGroup v = new K3VoucherGroup();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Copies the data fields only, not bak, isModified or any handlers, and raises no events;
        /// a null src throws.
        /// </summary>
        public void Copy(K3VoucherGroup src)
        {
            companyId = src.companyId;
            groupId = src.groupId;
            k3Id = src.k3Id;
        }

        void IEditableObject.BeginEdit()
        {
            // A second BeginEdit during an edit keeps the first snapshot and raises nothing.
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
                // Restores the fields without any per-field PropertyChanged, and IsModified stays
                // true if a field was changed during the edit.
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
            // Changed fires after PropertyChanged and also for the three edit flags.
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is K3VoucherGroup))
                return false;
            K3VoucherGroup b = o as K3VoucherGroup;
            return object.Equals(companyId, b.companyId)
                && object.Equals(groupId, b.groupId)
                && object.Equals(k3Id, b.k3Id)
                ;
        }
        public override int GetHashCode()
        {
            // Hashes groupId alone, which agrees with Equals because equal records share it; a
            // null groupId hashes to 0.
            if (groupId == null)
                return 0;
            return groupId.GetHashCode();
        }
        #endregion object override

    }
}
