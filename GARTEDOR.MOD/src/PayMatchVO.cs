/*
 * Bundles a PurPayMatch record with three lists, two detail lists and a payment list, as one
 * editable object that announces each replaced reference through Changed and PropertyChanged. The
 * setters, OnChange and the BeginEdit, CancelEdit and EndEdit steps work as in the other record
 * types. Copy moves references only, so a cancelled edit restores which objects are held rather
 * than their contents. No Equals override is declared, so comparisons use object identity.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.PayMatchVO")]
    public class PayMatchVO : IEditableObject, INotifyPropertyChanged
    {
        private PurPayMatch purPayMatch;
        /// <summary>
        /// detailList and detailList2 hold different list types, each with its own flag and
        /// property.
        /// </summary>
        private PurPayMatchDetailList detailList;
        private PaymatchDetail2List detailList2;
        private PaymentList paymentList;
        /// <summary>
        /// Both fields below are left out of serialization; bak exists only while an edit is open.
        /// </summary>
        [NonSerialized]
        private PayMatchVO bak;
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
        public delegate void ChangedHandler(PayMatchVO src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// Fld names drop their three-letter prefix to give property names, so FldDetailList2
            /// becomes "DetailList2".
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldPurPayMatch,FldDetailList,FldDetailList2,FldPaymentList
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public PurPayMatch PurPayMatch
        {
            get { return purPayMatch; }
            set
            {
                PurPayMatch v = value;
                // object.Equals defers to the held object's Equals, so an equal but distinct
                // PurPayMatch does not replace it or raise an event; null to null is also no
                // change.
                if (!object.Equals(purPayMatch, v))
                {
                    purPayMatch = v;
                    OnChange(EventFlag.FldPurPayMatch);
                }
            }
        }

        public PurPayMatchDetailList DetailList
        {
            get { return detailList; }
            set
            {
                PurPayMatchDetailList v = value;
                if (!object.Equals(detailList, v))
                {
                    detailList = v;
                    OnChange(EventFlag.FldDetailList);
                }
            }
        }

        public PaymatchDetail2List DetailList2
        {
            get { return detailList2; }
            set
            {
                PaymatchDetail2List v = value;
                if (!object.Equals(detailList2, v))
                {
                    detailList2 = v;
                    OnChange(EventFlag.FldDetailList2);
                }
            }
        }

        public PaymentList PaymentList
        {
            get { return paymentList; }
            set
            {
                PaymentList v = value;
                if (!object.Equals(paymentList, v))
                {
                    paymentList = v;
                    OnChange(EventFlag.FldPaymentList);
                }
            }
        }

        #endregion Properties

        #region Methods

        public PayMatchVO Copy()
        {
            PayMatchVO v = new PayMatchVO();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Shallow: both objects end up sharing the same record and list instances; events,
        /// isModified and bak are not copied.
        /// </summary>
        public void Copy(PayMatchVO src)
        {
            purPayMatch = src.purPayMatch;
            detailList = src.detailList;
            detailList2 = src.detailList2;
            paymentList = src.paymentList;
        }

        void IEditableObject.BeginEdit()
        {
            // Only the first BeginEdit takes a snapshot; later calls during the same edit do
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
                // Copy writes fields directly, so the rollback raises no field flags, no
                // PropertyChanged, and leaves isModified as the edit left it.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                // Without an open edit this does nothing and sends no EndEdit.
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
                    // Set only when a reference is replaced; changes inside the held lists or
                    // record do not reach this flag.
                    isModified = true;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs(flag.ToString().Substring(3)));
                    break;
            }
            // Every flag, including the edit steps, reaches Changed subscribers.
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

    }
}
