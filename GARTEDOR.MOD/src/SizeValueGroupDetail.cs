/*
 * Holds one row that links a size value to a group: four trimmed string keys and labels, a sort
 * number and a timestamp, and it reports every real change. Each setter normalizes its input and
 * compares it with the stored value. Only on a difference does it store the value and call
 * OnChange, which marks the object modified, raises PropertyChanged with the field name and then
 * raises Changed with the flag. The IEditableObject methods keep a snapshot in bak from BeginEdit
 * until EndEdit or CancelEdit. CancelEdit restores that snapshot through Copy, which writes fields
 * directly and so raises no field events.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.SizeValueGroupDetail")]
    public class SizeValueGroupDetail : IEditableObject, INotifyPropertyChanged
    {
        private string groupId;
        private string sizeValueId;
        private string detailId;
        private int sortId;
        private string barcodeOfV;
        private string sizeValueOfV;
        private DateTime version;
        /// <summary>
        /// Snapshot taken by BeginEdit; while it is non-null an edit session is open. Like
        /// isModified it is marked NonSerialized, so field-based serialization leaves it out.
        /// </summary>
        [NonSerialized]
        private SizeValueGroupDetail bak;
        [NonSerialized]
        private bool isModified = false;

        /// <summary>
        /// OnChange sets this to true on any field change, and nothing in this class sets it back
        /// to false, so callers must clear it through this setter.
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
        public delegate void ChangedHandler(SizeValueGroupDetail src, EventFlag flag);

        /// <summary>
        /// The first three flags mark edit-session steps. Every other flag is its property name
        /// with a three-letter Fld prefix, and OnChange relies on that naming to build the
        /// PropertyChanged name.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldGroupId,FldSizeValueId,FldDetailId,FldSortId,FldBarcodeOfV,FldSizeValueOfV,FldVersion
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string GroupId
        {
            get { return groupId; }
            set
            {
                // Null stays null and any other input is trimmed before the comparison. So setting
                // " A1 " when groupId already holds "A1" raises no event and leaves IsModified
                // untouched.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(groupId, v))
                {
                    groupId = v;
                    OnChange(EventFlag.FldGroupId);
                }
            }
        }

        public string SizeValueId
        {
            get { return sizeValueId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(sizeValueId, v))
                {
                    sizeValueId = v;
                    OnChange(EventFlag.FldSizeValueId);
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

        public int SortId
        {
            get { return sortId; }
            set
            {
                int v = value;
                // object.Equals boxes both ints and compares them by value, so assigning the
                // current sort number raises nothing.
                if (!object.Equals(sortId, v))
                {
                    sortId = v;
                    OnChange(EventFlag.FldSortId);
                }
            }
        }

        public string BarcodeOfV
        {
            get { return barcodeOfV; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(barcodeOfV, v))
                {
                    barcodeOfV = v;
                    OnChange(EventFlag.FldBarcodeOfV);
                }
            }
        }

        public string SizeValueOfV
        {
            get { return sizeValueOfV; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(sizeValueOfV, v))
                {
                    sizeValueOfV = v;
                    OnChange(EventFlag.FldSizeValueOfV);
                }
            }
        }

        public DateTime Version
        {
            get { return version; }
            set
            {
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
        /// Returns a new instance that carries only the seven data fields; it starts with
        /// IsModified false, no snapshot and no subscribers.
        /// </summary>
        public SizeValueGroupDetail Copy()
        {
            SizeValueGroupDetail v = new SizeValueGroupDetail();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Fields are assigned directly rather than through the setters, so no events fire and
        /// isModified is unchanged; a null src throws NullReferenceException.
        /// </summary>
        public void Copy(SizeValueGroupDetail src)
        {
            groupId = src.groupId;
            sizeValueId = src.sizeValueId;
            detailId = src.detailId;
            sortId = src.sortId;
            barcodeOfV = src.barcodeOfV;
            sizeValueOfV = src.sizeValueOfV;
            version = src.version;
        }

        void IEditableObject.BeginEdit()
        {
            // Only the first BeginEdit of a session takes a snapshot; repeated calls before
            // EndEdit or CancelEdit keep the earlier snapshot and raise nothing.
            if (bak == null)
            {
                bak = Copy();
                OnChange(EventFlag.BeginEdit);
            }
        }
        void IEditableObject.CancelEdit()
        {
            // The restore is silent, and then the CancelEdit flag is raised; isModified stays true
            // if a field changed during the edit. With no open session this does nothing.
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
                // Reached only by field flags. FldGroupId.ToString() is "FldGroupId", and
                // Substring(3) drops the prefix to give "GroupId", the name of the property that
                // changed.
                default:
                    isModified = true;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs(flag.ToString().Substring(3)));
                    break;
            }
            // Changed fires for edit-step and field flags alike, after PropertyChanged, so a
            // subscribing list sees the value already stored.
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is SizeValueGroupDetail))
                return false;
            SizeValueGroupDetail b = o as SizeValueGroupDetail;
            // Compares all seven fields by value; the is check also accepts subclasses.
            return object.Equals(groupId, b.groupId)
                && object.Equals(sizeValueId, b.sizeValueId)
                && object.Equals(detailId, b.detailId)
                && object.Equals(sortId, b.sortId)
                && object.Equals(barcodeOfV, b.barcodeOfV)
                && object.Equals(sizeValueOfV, b.sizeValueOfV)
                && object.Equals(version, b.version)
                ;
        }
        public override int GetHashCode()
        {
            // The hash uses only detailId, which Equals also compares, so equal instances always
            // hash alike; a null detailId hashes to 0.
            if (detailId == null)
                return 0;
            return detailId.GetHashCode();
        }
        #endregion object override

    }
}
