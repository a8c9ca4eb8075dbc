/*
 * Pairs one PurSpeOffers header with a PurSpeOffersDetailList of rows as a single bindable,
 * editable object. Both members start as fresh instances and are replaced through setters that
 * raise PropertyChanged and Changed. They are compared, copied and hashed as whole objects. The
 * edit snapshot copies only these two references, so CancelEdit restores which objects are
 * attached, not what is inside them.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.PurSpeOffersVO")]
    public class PurSpeOffersVO : IEditableObject, INotifyPropertyChanged
    {
        /// <summary>
        /// Never null after construction, so callers can fill the header and add rows without
        /// assigning first; a setter can still store null.
        /// </summary>
        private PurSpeOffers purSpeOffers = new PurSpeOffers();
        private PurSpeOffersDetailList purSpeOffersDetailList = new PurSpeOffersDetailList();
        [NonSerialized]
        private PurSpeOffersVO bak;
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
        public delegate void ChangedHandler(PurSpeOffersVO src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// The text of each field flag after Fld is the property name sent with
            /// PropertyChanged.
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldPurSpeOffers,FldPurSpeOffersDetailList
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public PurSpeOffers PurSpeOffers
        {
            get { return purSpeOffers; }
            set
            {
                PurSpeOffers v = value;
                // object.Equals defers to the header's own Equals, so assigning a different but
                // equal header keeps the old one and raises nothing.
                if (!object.Equals(purSpeOffers, v))
                {
                    purSpeOffers = v;
                    OnChange(EventFlag.FldPurSpeOffers);
                }
            }
        }

        public PurSpeOffersDetailList PurSpeOffersDetailList
        {
            get { return purSpeOffersDetailList; }
            set
            {
                PurSpeOffersDetailList v = value;
                if (!object.Equals(purSpeOffersDetailList, v))
                {
                    purSpeOffersDetailList = v;
                    OnChange(EventFlag.FldPurSpeOffersDetailList);
                }
            }
        }

        #endregion Properties

        #region Methods

        public PurSpeOffersVO Copy()
        {
            PurSpeOffersVO v = new PurSpeOffersVO();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// A shallow copy: the target ends up sharing the same header and list objects as src, not
        /// duplicates of them.
        /// </summary>
        public void Copy(PurSpeOffersVO src)
        {
            purSpeOffers = src.purSpeOffers;
            purSpeOffersDetailList = src.purSpeOffersDetailList;
        }

        void IEditableObject.BeginEdit()
        {
            if (bak == null)
            {
                bak = Copy();
                OnChange(EventFlag.BeginEdit);
            }
        }
        void IEditableObject.CancelEdit()
        {
            // For example, after BeginEdit, adding a row to PurSpeOffersDetailList and then
            // cancelling leaves the row in place, because the snapshot holds the same list object;
            // only a member replaced through a setter is put back.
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
            // Field flags mark this object modified. Changes made inside the header or the list do
            // not reach here, since no handler is attached to them.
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
            if (!(o is PurSpeOffersVO))
                return false;
            PurSpeOffersVO b = o as PurSpeOffersVO;
            return object.Equals(purSpeOffers, b.purSpeOffers)
                && object.Equals(purSpeOffersDetailList, b.purSpeOffersDetailList)
                ;
        }
        /// <summary>
        /// The hash comes from the header only; a null header gives 0.
        /// </summary>
        public override int GetHashCode()
        {
            if (purSpeOffers == null)
                return 0;
            return purSpeOffers.GetHashCode();
        }
        #endregion object override

    }
}
