/*
 * Groups one ReceiveMatch with three lists into one editable unit, and reports the replacement of
 * any of these four parts. Each replacement goes out through Changed and PropertyChanged and sets
 * IsModified. BeginEdit keeps a shallow snapshot in bak, CancelEdit copies the snapshot's
 * references back and EndEdit drops it, each raising the matching EventFlag through OnChange.
 * Equality compares all four parts, while the hash uses only the detail list.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.ReceiveMatchVO")]
    public class ReceiveMatchVO : IEditableObject, INotifyPropertyChanged
    {
        private ReceiveMatchDetailList detailList = new ReceiveMatchDetailList();
        private ReceiveMatchDetail2List detailList2 = new ReceiveMatchDetail2List();
        private ReceiveMatch receiveMatch;
        private ReceivedList receivedList = new ReceivedList();
        /// <summary>
        /// Snapshot taken by BeginEdit; non-null means an edit is open. Neither it nor isModified
        /// is serialized, so a deserialized object starts with no open edit and unmodified.
        /// </summary>
        [NonSerialized]
        private ReceiveMatchVO bak;
        [NonSerialized]
        private bool isModified = false;

        /// <summary>
        /// Only OnChange sets this to true here; nothing in this class sets it back to false except
        /// this setter.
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
        public delegate void ChangedHandler(ReceiveMatchVO src, EventFlag flag);

        /// <summary>
        /// The text after the three-letter Fld prefix must equal the property name, because
        /// OnChange builds PropertyChanged names by cutting off those three letters.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldDetailList,FldDetailList2,FldReceiveMatch,FldReceivedList
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public ReceiveMatchDetailList DetailList
        {
            get { return detailList; }
            // This object never subscribes to the list it holds, so only replacing the list with
            // one that is not object.Equals to the current one raises FldDetailList; adding or
            // editing entries inside the list leaves this object's IsModified unchanged.
            set
            {
                ReceiveMatchDetailList v = value;
                if (!object.Equals(detailList, v))
                {
                    detailList = v;
                    OnChange(EventFlag.FldDetailList);
                }
            }
        }

        public ReceiveMatchDetail2List DetailList2
        {
            get { return detailList2; }
            set
            {
                ReceiveMatchDetail2List v = value;
                if (!object.Equals(detailList2, v))
                {
                    detailList2 = v;
                    OnChange(EventFlag.FldDetailList2);
                }
            }
        }

        public ReceiveMatch ReceiveMatch
        {
            get { return receiveMatch; }
            set
            {
                ReceiveMatch v = value;
                if (!object.Equals(receiveMatch, v))
                {
                    receiveMatch = v;
                    OnChange(EventFlag.FldReceiveMatch);
                }
            }
        }

        public ReceivedList ReceivedList
        {
            get { return receivedList; }
            set
            {
                ReceivedList v = value;
                if (!object.Equals(receivedList, v))
                {
                    receivedList = v;
                    OnChange(EventFlag.FldReceivedList);
                }
            }
        }

        #endregion Properties

        #region Methods

        public ReceiveMatchVO Copy()
        {
            ReceiveMatchVO v = new ReceiveMatchVO();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Shallow: the four references are shared with src, no event is raised and isModified and
        /// bak are not touched. Because the lists are shared, CancelEdit restores which list
        /// objects are held but not changes made inside them.
        /// </summary>
        public void Copy(ReceiveMatchVO src)
        {
            detailList = src.detailList;
            detailList2 = src.detailList2;
            receiveMatch = src.receiveMatch;
            receivedList = src.receivedList;
        }

        void IEditableObject.BeginEdit()
        {
            // A second BeginEdit during an open edit is ignored, so the snapshot keeps the state
            // from the first call.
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
                // Fields are written directly, so restored values raise no per-property events and
                // isModified stays true if it was set during the edit.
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
                    // Example: FldReceiveMatch gives "FldReceiveMatch".Substring(3) =
                    // "ReceiveMatch", the property's name. Edit flags skip this branch, so they
                    // neither mark the object modified nor raise PropertyChanged.
                    isModified = true;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs(flag.ToString().Substring(3)));
                    break;
            }
            // Changed is raised for every flag, including the three edit flags, so subscribers see
            // edit transitions as well as part replacements.
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            // Instances of subclasses pass this test as well.
            if (!(o is ReceiveMatchVO))
                return false;
            ReceiveMatchVO b = o as ReceiveMatchVO;
            return object.Equals(detailList, b.detailList)
                && object.Equals(detailList2, b.detailList2)
                && object.Equals(receiveMatch, b.receiveMatch)
                && object.Equals(receivedList, b.receivedList)
                ;
        }
        public override int GetHashCode()
        {
            // Only detailList feeds the hash, and a null list hashes to 0; replacing DetailList
            // while this object sits in a hashed collection changes its hash.
            if (detailList == null)
                return 0;
            return detailList.GetHashCode();
        }
        #endregion object override

    }
}
