/*
 * Holds one color group detail line: BarcodeOfM, ColorId, ColorOfM, DetailId, GroupId and Version.
 * Each setter normalises and compares the value, and on a real change calls OnChange with the
 * field's flag. OnChange sets isModified, raises PropertyChanged with the flag name minus its
 * prefix, then raises Changed for ColorGroupDetailList. BeginEdit, CancelEdit and EndEdit
 * snapshot, restore or drop all six fields through bak. Equals checks every field, while
 * GetHashCode uses DetailId only.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.ColorGroupDetail")]
    public class ColorGroupDetail : IEditableObject, INotifyPropertyChanged
    {
        private string barcodeOfM;
        private string colorId;
        private string colorOfM;
        private string detailId;
        private string groupId;
        private DateTime version;
        [NonSerialized]
        private ColorGroupDetail bak;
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
        public delegate void ChangedHandler(ColorGroupDetail src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// Each Fld flag is named after its property with a "Fld" prefix. Renaming one without
            /// the other breaks the PropertyChanged name.
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldBarcodeOfM,FldColorId,FldColorOfM,FldDetailId,FldGroupId,FldVersion
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string BarcodeOfM
        {
            get { return barcodeOfM; }
            set
            {
                // Whitespace around the value is dropped before comparing, so assigning " B7 "
                // then "B7" raises one change, not two.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(barcodeOfM, v))
                {
                    barcodeOfM = v;
                    OnChange(EventFlag.FldBarcodeOfM);
                }
            }
        }

        public string ColorId
        {
            get { return colorId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(colorId, v))
                {
                    colorId = v;
                    OnChange(EventFlag.FldColorId);
                }
            }
        }

        public string ColorOfM
        {
            get { return colorOfM; }
            set
            {
                // Same trimming rule as the other string fields; null is stored as null.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(colorOfM, v))
                {
                    colorOfM = v;
                    OnChange(EventFlag.FldColorOfM);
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

        public DateTime Version
        {
            get { return version; }
            set
            {
                DateTime v = value;
                // Compared by value after boxing, so reassigning an identical DateTime is ignored.
                if (!object.Equals(version, v))
                {
                    version = v;
                    OnChange(EventFlag.FldVersion);
                }
            }
        }

        #endregion Properties

        #region Methods

        public ColorGroupDetail Copy()
        {
            ColorGroupDetail v = new ColorGroupDetail();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Copies stored values without going through the setters, so no trimming or change events
        /// occur. isModified, bak and event subscribers stay with the original object.
        /// </summary>
        public void Copy(ColorGroupDetail src)
        {
            barcodeOfM = src.barcodeOfM;
            colorId = src.colorId;
            colorOfM = src.colorOfM;
            detailId = src.detailId;
            groupId = src.groupId;
            version = src.version;
        }

        void IEditableObject.BeginEdit()
        {
            if (bak == null)
            {
                // The snapshot is a separate instance, so later setter calls on this object leave
                // it untouched.
                bak = Copy();
                OnChange(EventFlag.BeginEdit);
            }
        }
        void IEditableObject.CancelEdit()
        {
            if (bak != null)
            {
                // Puts back all six fields from the snapshot. Field-level notifications are not
                // raised; listeners see only the CancelEdit flag.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                // Ending an edit keeps the current values and only forgets the snapshot.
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
            // Raised for every flag, including the three edit-session flags, which skip isModified
            // and PropertyChanged.
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is ColorGroupDetail))
                return false;
            ColorGroupDetail b = o as ColorGroupDetail;
            // All six fields must match, so details with the same DetailId but a different Version
            // are not equal.
            return object.Equals(barcodeOfM, b.barcodeOfM)
                && object.Equals(colorId, b.colorId)
                && object.Equals(colorOfM, b.colorOfM)
                && object.Equals(detailId, b.detailId)
                && object.Equals(groupId, b.groupId)
                && object.Equals(version, b.version)
                ;
        }
        public override int GetHashCode()
        {
            // A hash from DetailId alone stays consistent with Equals, which also compares
            // DetailId. A null DetailId hashes to 0.
            if (detailId == null)
                return 0;
            return detailId.GetHashCode();
        }
        #endregion object override

    }
}
