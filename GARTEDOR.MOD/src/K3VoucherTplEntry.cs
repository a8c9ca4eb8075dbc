/*
 * Holds an entry record made of entry and template ids, a version timestamp and a list of audit
 * items, as an object that can be edited and that reports its changes. Setters trim strings,
 * ignore values equal to the current one, and otherwise store the value and call OnChange.
 * OnChange marks the entry modified, raises PropertyChanged for field changes and raises Changed
 * for every flag. BeginEdit, CancelEdit and EndEdit manage a snapshot copy so that a cancelled
 * edit restores the earlier values. K3VoucherTplEntryList listens to Changed on each entry it
 * contains.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.K3VoucherTplEntry")]
    public class K3VoucherTplEntry : IEditableObject, INotifyPropertyChanged
    {
        private K3VoucherTAuditList auditItems;
        private string entryId;
        private string tplId;
        private DateTime version;
        /// <summary>
        /// Snapshot of the values at BeginEdit; it stays non-null until CancelEdit or EndEdit runs.
        /// It is NonSerialized, like isModified.
        /// </summary>
        [NonSerialized]
        private K3VoucherTplEntry bak;
        [NonSerialized]
        private bool isModified = false;

        /// <summary>
        /// Becomes true on any field change and is cleared only through this setter.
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
        public delegate void ChangedHandler(K3VoucherTplEntry src, EventFlag flag);

        /// <summary>
        /// BeginEdit, CancelEdit and EndEdit are transaction signals. The Fld values map to
        /// property names once their three-letter prefix is removed.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldAuditItems,FldEntryId,FldTplId,FldVersion
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public K3VoucherTAuditList AuditItems
        {
            get { return auditItems; }
            set
            {
                K3VoucherTAuditList v = value;
                // Reference-equal or Equals-equal audit lists are not stored again and raise no
                // FldAuditItems.
                if (!object.Equals(auditItems, v))
                {
                    auditItems = v;
                    OnChange(EventFlag.FldAuditItems);
                }
            }
        }

        public string EntryId
        {
            get { return entryId; }
            set
            {
                // An id that differs only by surrounding white space counts as unchanged: "E1 "
                // after "E1" raises nothing.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(entryId, v))
                {
                    entryId = v;
                    OnChange(EventFlag.FldEntryId);
                }
            }
        }

        public string TplId
        {
            get { return tplId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(tplId, v))
                {
                    tplId = v;
                    OnChange(EventFlag.FldTplId);
                }
            }
        }

        public DateTime Version
        {
            get { return version; }
            set
            {
                // Comparison is by value, so assigning the same timestamp again raises no event.
                DateTime v = value;
                if (!object.Equals(version, v))
                {
                    version = v;
                    OnChange(EventFlag.FldVersion);
                }
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Makes a new entry with the same four field values and no subscribers, snapshot or
        /// modified flag.
        /// </summary>
        public K3VoucherTplEntry Copy()
        {
            K3VoucherTplEntry v = new K3VoucherTplEntry();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns fields without the setters, so neither Changed nor PropertyChanged fires.
        /// auditItems is copied as a reference, so the source and the target share one audit list.
        /// </summary>
        public void Copy(K3VoucherTplEntry src)
        {
            auditItems = src.auditItems;
            entryId = src.entryId;
            tplId = src.tplId;
            version = src.version;
        }

        /// <summary>
        /// Nested calls are ignored while a snapshot exists, so only the first BeginEdit defines
        /// what CancelEdit goes back to.
        /// </summary>
        void IEditableObject.BeginEdit()
        {
            if (bak == null)
            {
                bak = Copy();
                OnChange(EventFlag.BeginEdit);
            }
        }
        /// <summary>
        /// Copies the snapshot back silently and then signals CancelEdit. A call with no pending
        /// edit is a no-op.
        /// </summary>
        void IEditableObject.CancelEdit()
        {
            if (bak != null)
            {
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        /// <summary>
        /// Commits by discarding the snapshot; the current values stay.
        /// </summary>
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        /// <summary>
        /// For a field flag such as FldEntryId it sets isModified and raises PropertyChanged with
        /// "EntryId". Edit flags skip both steps. All flags then reach Changed.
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
        /// <summary>
        /// Two entries are equal when audit list, entry id, template id and version all match.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is K3VoucherTplEntry))
                return false;
            K3VoucherTplEntry b = o as K3VoucherTplEntry;
            return object.Equals(auditItems, b.auditItems)
                && object.Equals(entryId, b.entryId)
                && object.Equals(tplId, b.tplId)
                && object.Equals(version, b.version)
                ;
        }
        /// <summary>
        /// Based on entryId alone, which is consistent with Equals because equal entries share
        /// entryId. A null entryId hashes to 0.
        /// </summary>
        public override int GetHashCode()
        {
            if (entryId == null)
                return 0;
            return entryId.GetHashCode();
        }
        #endregion object override

    }
}
