/*
 * Wraps one BillType value as an editable, change-notifying object. The setter calls OnChange only
 * when the value actually differs. OnChange flags the object modified and raises PropertyChanged,
 * then Changed. The IEditableObject methods keep a copy in bak for rollback. Verify has nothing to
 * check and always reports success.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.CommonRemark")]
    public class CommonRemark : IEditableObject, INotifyPropertyChanged
    {
        private BillType billType;
        [NonSerialized]
        private CommonRemark bak;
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
        public delegate void ChangedHandler(CommonRemark src, EventFlag flag);

        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldBillType
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public BillType BillType
        {
            get { return billType; }
            set
            {
                BillType v = value;
                // object.Equals decides sameness, so assigning an equal BillType raises no events
                // and leaves isModified alone.
                if (!object.Equals(billType, v))
                {
                    billType = v;
                    OnChange(EventFlag.FldBillType);
                }
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Overload that discards the property name and returns only the message.
        /// </summary>
        public bool Verify(out string err)
        {
            String property;
            return Verify(out property, out err);
        }
        /// <summary>
        /// There are no rules to apply: it returns true and sets both outputs to null.
        /// </summary>
        public bool Verify(out string property, out string err)
        {
            err = null;
            property = null;
            return true;
        }
        public CommonRemark Copy()
        {
            CommonRemark v = new CommonRemark();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Copies the field directly, bypassing the setter, so no events fire and isModified stays
        /// as it is.
        /// </summary>
        public void Copy(CommonRemark src)
        {
            billType = src.billType;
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
            if (bak != null)
            {
                // The stored value goes back before bak is cleared, and only a CancelEdit
                // notification follows.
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
            // FldBillType becomes "BillType" after dropping three characters. BeginEdit,
            // CancelEdit and EndEdit raise only Changed.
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
            if (!(o is CommonRemark))
                return false;
            CommonRemark b = o as CommonRemark;
            return object.Equals(billType, b.billType)
                ;
        }
        /// <summary>
        /// Hashes the one field Equals compares, giving 0 when it is null.
        /// </summary>
        public override int GetHashCode()
        {
            if (billType == null)
                return 0;
            return billType.GetHashCode();
        }
        #endregion object override

    }
}
