/*
 * Holds one advice detail row of six fields with the same change-tracking and edit scheme as the
 * advice record. Setters trim strings and report only real changes through OnChange, which raises
 * PropertyChanged and then Changed. IEditableObject keeps a backup in bak between BeginEdit and
 * CancelEdit or EndEdit. Equality covers all six fields, while the hash covers only pkId.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.TryappUserAdviceDetail")]
    public class TryappUserAdviceDetail : IEditableObject, INotifyPropertyChanged
    {
        private string detailId;
        private string pkId;
        private int score;
        private string supplyAdvice;
        private string typeId;
        private string typeNameOfU;
        [NonSerialized]
        private TryappUserAdviceDetail bak;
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
        public delegate void ChangedHandler(TryappUserAdviceDetail src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// FldTypeNameOfU becomes "TypeNameOfU" once OnChange cuts three characters, so a
            /// renamed property needs a renamed flag.
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldDetailId,FldPkId,FldScore,FldSupplyAdvice,FldTypeId,FldTypeNameOfU
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string DetailId
        {
            get { return detailId; }
            set
            {
                // A value that differs only by surrounding spaces, such as "D1 " when detailId is
                // "D1", trims to the same string and raises no event.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(detailId, v))
                {
                    detailId = v;
                    OnChange(EventFlag.FldDetailId);
                }
            }
        }

        public string PkId
        {
            get { return pkId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(pkId, v))
                {
                    pkId = v;
                    OnChange(EventFlag.FldPkId);
                }
            }
        }

        public int Score
        {
            get { return score; }
            set
            {
                // Score is an int, so there is no trimming; object.Equals boxes both ints and
                // compares values, so assigning the current score raises nothing. Any int is
                // accepted, negatives included.
                int v = value;
                if (!object.Equals(score, v))
                {
                    score = v;
                    OnChange(EventFlag.FldScore);
                }
            }
        }

        public string SupplyAdvice
        {
            get { return supplyAdvice; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(supplyAdvice, v))
                {
                    supplyAdvice = v;
                    OnChange(EventFlag.FldSupplyAdvice);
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

        public string TypeNameOfU
        {
            get { return typeNameOfU; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(typeNameOfU, v))
                {
                    typeNameOfU = v;
                    OnChange(EventFlag.FldTypeNameOfU);
                }
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Always true with null property and err; no field is checked.
        /// </summary>
        public bool Verify(out string err)
        {
            String property;
            return Verify(out property, out err);
        }
        public bool Verify(out string property, out string err)
        {
            err = null;
            property = null;
            return true;
        }
        public TryappUserAdviceDetail Copy()
        {
            TryappUserAdviceDetail v = new TryappUserAdviceDetail();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Direct field copy that bypasses the setters, so no event fires and isModified stays as
        /// it is; src must not be null.
        /// </summary>
        public void Copy(TryappUserAdviceDetail src)
        {
            detailId = src.detailId;
            pkId = src.pkId;
            score = src.score;
            supplyAdvice = src.supplyAdvice;
            typeId = src.typeId;
            typeNameOfU = src.typeNameOfU;
        }

        void IEditableObject.BeginEdit()
        {
            // A second BeginEdit while bak is set neither refreshes the snapshot nor raises
            // Changed.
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
                // Fields roll back without events, and bak is cleared before the CancelEdit flag
                // goes out on Changed.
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
        /// For FldScore it sets isModified, raises PropertyChanged for "Score", then raises Changed
        /// with FldScore; edit flags only raise Changed. Not virtual, so derived classes can't
        /// replace it.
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
        /// Compares all six fields, score included, and ignores isModified and the backup, so an
        /// object in mid-edit equals another with the same current values.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is TryappUserAdviceDetail))
                return false;
            TryappUserAdviceDetail b = o as TryappUserAdviceDetail;
            return object.Equals(detailId, b.detailId)
                && object.Equals(pkId, b.pkId)
                && object.Equals(score, b.score)
                && object.Equals(supplyAdvice, b.supplyAdvice)
                && object.Equals(typeId, b.typeId)
                && object.Equals(typeNameOfU, b.typeNameOfU)
                ;
        }
        /// <summary>
        /// Only pkId is hashed, so rows sharing a pkId but differing in detailId share a hash yet
        /// stay unequal.
        /// </summary>
        public override int GetHashCode()
        {
            if (pkId == null)
                return 0;
            return pkId.GetHashCode();
        }
        #endregion object override

    }
}
