/*
 * Holds one attachment record whose property setters normalise the value, skip writes that change
 * nothing, and report real changes through OnChange. OnChange marks the object modified, raises
 * PropertyChanged with the property name, and raises Changed with an EventFlag, which the list
 * classes listen to. The IEditableObject methods keep a snapshot in bak: BeginEdit takes it,
 * CancelEdit writes it back with Copy, and EndEdit discards it, each signalled by its own flag.
 * Equals compares every field, while GetHashCode uses only detailId, which keeps equal objects
 * hashing alike.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.Annex")]
    public class Annex : IEditableObject, INotifyPropertyChanged
    {
        /// <summary>
        /// The byte arrays are compared and copied by reference, so a new array with the same bytes
        /// counts as a change and Copy shares the array.
        /// </summary>
        private byte[] annexData;
        private string annexExtension;
        private string annexName;
        private string detailId;
        private byte[] icon;
        private string refId;
        private string typeId;
        private DateTime version;
        /// <summary>
        /// Holds the snapshot taken by BeginEdit; it is non-null only while an edit is open.
        /// </summary>
        [NonSerialized]
        private Annex bak;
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
        public delegate void ChangedHandler(Annex src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// The first three flags mark the edit lifecycle. The rest must be named Fld plus the
            /// property name, because OnChange strips three characters to form the PropertyChanged
            /// name.
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldAnnexData,FldAnnexExtension,FldAnnexName,FldDetailId,FldIcon,FldRefId,FldTypeId,FldVersion
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public byte[] AnnexData
        {
            get { return annexData; }
            set
            {
                byte[] v = value;
                if (!object.Equals(annexData, v))
                {
                    annexData = v;
                    OnChange(EventFlag.FldAnnexData);
                }
            }
        }

        public string AnnexExtension
        {
            get { return annexExtension; }
            set
            {
                // Strings are trimmed before the comparison, so " pdf " written over "pdf" fires
                // no change, and whitespace-only input is stored as an empty string.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(annexExtension, v))
                {
                    annexExtension = v;
                    OnChange(EventFlag.FldAnnexExtension);
                }
            }
        }

        public string AnnexName
        {
            get { return annexName; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(annexName, v))
                {
                    annexName = v;
                    OnChange(EventFlag.FldAnnexName);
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

        public byte[] Icon
        {
            get { return icon; }
            set
            {
                byte[] v = value;
                if (!object.Equals(icon, v))
                {
                    icon = v;
                    OnChange(EventFlag.FldIcon);
                }
            }
        }

        public string RefId
        {
            get { return refId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(refId, v))
                {
                    refId = v;
                    OnChange(EventFlag.FldRefId);
                }
            }
        }

        public string TypeId
        {
            get { return typeId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(typeId, v))
                {
                    typeId = v;
                    OnChange(EventFlag.FldTypeId);
                }
            }
        }

        public DateTime Version
        {
            get { return version; }
            set
            {
                DateTime v = value;
                // The DateTime is boxed and compared by value; DateTime equality compares ticks
                // only, so a change only in Kind fires nothing.
                if (!object.Equals(version, v))
                {
                    version = v;
                    OnChange(EventFlag.FldVersion);
                }
            }
        }

        #endregion Properties

        #region Methods

        public Annex Copy()
        {
            Annex v = new Annex();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns the fields directly and bypasses the setters, so no trimming happens and no
        /// events fire.
        /// </summary>
        public void Copy(Annex src)
        {
            annexData = src.annexData;
            annexExtension = src.annexExtension;
            annexName = src.annexName;
            detailId = src.detailId;
            icon = src.icon;
            refId = src.refId;
            typeId = src.typeId;
            version = src.version;
        }

        void IEditableObject.BeginEdit()
        {
            // A second BeginEdit while an edit is open keeps the first snapshot and raises
            // nothing.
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
                // Restoring through Copy raises no field events and leaves isModified as the edits
                // set it.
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
        /// Edit-lifecycle flags skip the modified mark and PropertyChanged but still reach Changed
        /// listeners. For field flags, PropertyChanged is raised before Changed.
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
                    // Substring(3) drops the Fld prefix, so for example FldAnnexName gives
                    // "AnnexName".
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
            if (!(o is Annex))
                return false;
            Annex b = o as Annex;
            return object.Equals(annexData, b.annexData)
                && object.Equals(annexExtension, b.annexExtension)
                && object.Equals(annexName, b.annexName)
                && object.Equals(detailId, b.detailId)
                && object.Equals(icon, b.icon)
                && object.Equals(refId, b.refId)
                && object.Equals(typeId, b.typeId)
                && object.Equals(version, b.version)
                ;
        }
        public override int GetHashCode()
        {
            // Hashing only detailId stays consistent with Equals, since equal objects share
            // detailId; a null detailId gives 0.
            if (detailId == null)
                return 0;
            return detailId.GetHashCode();
        }
        #endregion object override

    }
}
