/*
 * Holds one group-detail record of five trimmed strings and reports each real change through
 * PropertyChanged for binding and through a typed Changed event that also carries edit-session
 * steps. Every setter trims its input, compares it with the stored value and only on a difference
 * stores it and calls OnChange, which marks the object modified. The explicit IEditableObject
 * methods form an edit session: BeginEdit saves a copy in bak, CancelEdit copies it back, EndEdit
 * discards it. Equals compares all five fields; GetHashCode relies on detailId alone.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.Property1GroupDetail")]
    public class Property1GroupDetail : IEditableObject, INotifyPropertyChanged
    {
        private string barcodeOfM;
        private string detailId;
        private string groupId;
        private string property1Id;
        private string property1OfM;
        /// <summary>
        /// Snapshot for the open edit session; null means no session, and both CancelEdit and
        /// EndEdit do nothing while it is null.
        /// </summary>
        [NonSerialized]
        private Property1GroupDetail bak;
        /// <summary>
        /// Becomes true on the first field change through OnChange; nothing here clears it except
        /// an explicit IsModified = false.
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
        /// Listeners get the changed object and an EventFlag naming either an edit step or the
        /// field that changed.
        /// </summary>
        public delegate void ChangedHandler(Property1GroupDetail src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// Field flags carry a "Fld" prefix that OnChange strips to get the property name.
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldBarcodeOfM,FldDetailId,FldGroupId,FldProperty1Id,FldProperty1OfM
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string BarcodeOfM
        {
            get { return barcodeOfM; }
            set
            {
                // A value such as "  B100 " is stored as "B100"; setting "B100" afterwards finds
                // no difference and fires no event. A blank string becomes empty, not null.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(barcodeOfM, v))
                {
                    barcodeOfM = v;
                    OnChange(EventFlag.FldBarcodeOfM);
                }
            }
        }

        public string DetailId
        {
            get { return detailId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(detailId, v))
                {
                    detailId = v;
                    OnChange(EventFlag.FldDetailId);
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

        public string Property1Id
        {
            get { return property1Id; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(property1Id, v))
                {
                    property1Id = v;
                    OnChange(EventFlag.FldProperty1Id);
                }
            }
        }

        public string Property1OfM
        {
            get { return property1OfM; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(property1OfM, v))
                {
                    property1OfM = v;
                    OnChange(EventFlag.FldProperty1OfM);
                }
            }
        }

        #endregion Properties

        #region Methods

        public Property1GroupDetail Copy()
        {
            Property1GroupDetail v = new Property1GroupDetail();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Copies raw fields without going through the setters, so neither event fires and
        /// isModified is untouched.
        /// </summary>
        public void Copy(Property1GroupDetail src)
        {
            barcodeOfM = src.barcodeOfM;
            detailId = src.detailId;
            groupId = src.groupId;
            property1Id = src.property1Id;
            property1OfM = src.property1OfM;
        }

        void IEditableObject.BeginEdit()
        {
            // Only the first BeginEdit of a session takes a snapshot; repeated calls are ignored
            // until CancelEdit or EndEdit closes it.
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
                // Restores from the snapshot before clearing it; the restore raises no per-field
                // events, only the CancelEdit notification.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                // The edited values stay; only the snapshot is dropped, so a later CancelEdit has
                // nothing to undo.
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        protected void OnChange(EventFlag flag)
        {
            switch (flag)
            {
                // Edit steps skip the modified flag and PropertyChanged and go only to Changed.
                case EventFlag.BeginEdit:
                case EventFlag.CancelEdit:
                case EventFlag.EndEdit:
                    break;
                default:
                    isModified = true;
                    // For example FldProperty1OfM yields "Property1OfM" once the three-letter
                    // prefix is removed.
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
            // The is test also rejects null and lets subclasses through to the field comparison.
            if (!(o is Property1GroupDetail))
                return false;
            Property1GroupDetail b = o as Property1GroupDetail;
            return object.Equals(barcodeOfM, b.barcodeOfM)
                && object.Equals(detailId, b.detailId)
                && object.Equals(groupId, b.groupId)
                && object.Equals(property1Id, b.property1Id)
                && object.Equals(property1OfM, b.property1OfM)
                ;
        }
        /// <summary>
        /// Objects that are equal have the same detailId, so this matches Equals; a null detailId
        /// gives 0.
        /// </summary>
        public override int GetHashCode()
        {
            if (detailId == null)
                return 0;
            return detailId.GetHashCode();
        }
        #endregion object override

    }
}
