/*
 * Groups a ProxySaleMatch with its detail list, its second detail list and its payment list as one
 * editable unit. Setters replace whole members and call OnChange, which marks the unit modified
 * and raises PropertyChanged and Changed. Nothing here subscribes to the lists' own events, so
 * edits made inside a list do not change this object's IsModified. BeginEdit keeps a shallow
 * snapshot in bak, and CancelEdit puts the earlier member references back.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.ProxySaleMatchVO")]
    public class ProxySaleMatchVO : IEditableObject, INotifyPropertyChanged
    {
        /// <summary>
        /// Each list starts as a new empty list, so the getters return a list until a setter
        /// assigns null.
        /// </summary>
        private ProxySaleMatchDetailList detailList = new ProxySaleMatchDetailList();
        private ProxySaleMatchDetail2List detailList2 = new ProxySaleMatchDetail2List();
        private PaymentList paymentList = new PaymentList();
        private ProxySaleMatch proxySaleMatch;
        /// <summary>
        /// Null means no edit is open. The snapshot is excluded from serialization.
        /// </summary>
        [NonSerialized]
        private ProxySaleMatchVO bak;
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
        public delegate void ChangedHandler(ProxySaleMatchVO src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// Each Fld name is "Fld" plus the property name, so that OnChange can form
            /// PropertyChanged names from it.
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldDetailList,FldDetailList2,FldPaymentList,FldProxySaleMatch
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public ProxySaleMatchDetailList DetailList
        {
            get { return detailList; }
            set
            {
                ProxySaleMatchDetailList v = value;
                // The comparison goes through object.Equals, so the list type's own Equals decides
                // whether a replacement counts as a change. The other three setters behave the
                // same way.
                if (!object.Equals(detailList, v))
                {
                    detailList = v;
                    OnChange(EventFlag.FldDetailList);
                }
            }
        }

        public ProxySaleMatchDetail2List DetailList2
        {
            get { return detailList2; }
            set
            {
                ProxySaleMatchDetail2List v = value;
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

        public ProxySaleMatch ProxySaleMatch
        {
            get { return proxySaleMatch; }
            set
            {
                ProxySaleMatch v = value;
                if (!object.Equals(proxySaleMatch, v))
                {
                    proxySaleMatch = v;
                    OnChange(EventFlag.FldProxySaleMatch);
                }
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// The duplicate starts with no subscribers, no open edit and IsModified false.
        /// </summary>
        public ProxySaleMatchVO Copy()
        {
            ProxySaleMatchVO v = new ProxySaleMatchVO();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Copies references, not contents. Both objects then share the same
        /// ProxySaleMatchDetailList and ProxySaleMatchDetail2List instances, so a row added through
        /// one is visible through the other. No events are raised and isModified is left alone.
        /// </summary>
        public void Copy(ProxySaleMatchVO src)
        {
            detailList = src.detailList;
            detailList2 = src.detailList2;
            paymentList = src.paymentList;
            proxySaleMatch = src.proxySaleMatch;
        }

        /// <summary>
        /// Nested calls keep the first snapshot.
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
        /// Restores only the member references held at BeginEdit. Rows added or changed inside a
        /// list that was never replaced stay as they are, because the snapshot shares that same
        /// list. Only CancelEdit is raised, and IsModified is not reset.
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
        /// Keeps the current members and drops the snapshot.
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
        /// FldDetailList2 yields "DetailList2" and FldProxySaleMatch yields "ProxySaleMatch". Edit
        /// flags reach only Changed.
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
        /// Equality is decided member by member through object.Equals, which defers to each member
        /// type's own Equals.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is ProxySaleMatchVO))
                return false;
            ProxySaleMatchVO b = o as ProxySaleMatchVO;
            return object.Equals(detailList, b.detailList)
                && object.Equals(detailList2, b.detailList2)
                && object.Equals(paymentList, b.paymentList)
                && object.Equals(proxySaleMatch, b.proxySaleMatch)
                ;
        }
        /// <summary>
        /// The hash comes from detailList alone and is 0 when it is null. Replacing DetailList
        /// changes the hash.
        /// </summary>
        public override int GetHashCode()
        {
            if (detailList == null)
                return 0;
            return detailList.GetHashCode();
        }
        #endregion object override

    }
}
