/*
 * Holds seven values (bill type, company id, rule number, rule type, rule value, X and Y) as an
 * editable object that reports each change. Every setter trims strings, stores the new value only
 * when it differs, and then calls OnChange. OnChange sets isModified, raises PropertyChanged with
 * the property name, and raises Changed with a flag. BeginEdit, CancelEdit and EndEdit keep a
 * backup in bak so that a cancelled edit can be rolled back; these three only raise Changed. Copy
 * moves field values between instances, and Equals compares all seven fields.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.SeqRule")]
    public class SeqRule : IEditableObject, INotifyPropertyChanged
    {
        private string billType;
        private string companyId;
        private int ruleNo;
        private string ruleType;
        private string ruleValue;
        private int x;
        private int y;
        /// <summary>
        /// bak and isModified are marked to be left out of serialization, since they only describe
        /// in-memory edit state.
        /// </summary>
        [NonSerialized]
        private SeqRule bak;
        [NonSerialized]
        private bool isModified = false;

        /// <summary>
        /// OnChange sets this to true on any field change. Nothing in this class sets it back to
        /// false; only a caller using the setter does.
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
        public delegate void ChangedHandler(SeqRule src, EventFlag flag);

        /// <summary>
        /// The values run BeginEdit=0, CancelEdit=1, EndEdit=2, then FldBillType=3 through FldY=9.
        /// Each Fld name is "Fld" plus the property name, which OnChange relies on.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldBillType,FldCompanyId,FldRuleNo,FldRuleType,FldRuleValue,FldX,FldY
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string BillType
        {
            get { return billType; }
            set
            {
                // A null value stays null and any other value is trimmed before the comparison.
                // For example, setting " A " when billType is "A" raises no event.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(billType, v))
                {
                    billType = v;
                    OnChange(EventFlag.FldBillType);
                }
            }
        }

        public string CompanyId
        {
            get { return companyId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(companyId, v))
                {
                    companyId = v;
                    OnChange(EventFlag.FldCompanyId);
                }
            }
        }

        public int RuleNo
        {
            get { return ruleNo; }
            set
            {
                int v = value;
                // object.Equals compares the boxed ints by value, so assigning the number already
                // held raises nothing.
                if (!object.Equals(ruleNo, v))
                {
                    ruleNo = v;
                    OnChange(EventFlag.FldRuleNo);
                }
            }
        }

        public string RuleType
        {
            get { return ruleType; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(ruleType, v))
                {
                    ruleType = v;
                    OnChange(EventFlag.FldRuleType);
                }
            }
        }

        public string RuleValue
        {
            get { return ruleValue; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(ruleValue, v))
                {
                    ruleValue = v;
                    OnChange(EventFlag.FldRuleValue);
                }
            }
        }

        public int X
        {
            get { return x; }
            set
            {
                int v = value;
                if (!object.Equals(x, v))
                {
                    x = v;
                    OnChange(EventFlag.FldX);
                }
            }
        }

        public int Y
        {
            get { return y; }
            set
            {
                int v = value;
                if (!object.Equals(y, v))
                {
                    y = v;
                    OnChange(EventFlag.FldY);
                }
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Returns a new instance with the same field values. The copy starts with no subscribers,
        /// no backup and isModified false.
        /// </summary>
        public SeqRule Copy()
        {
            SeqRule v = new SeqRule();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Writes the fields directly and bypasses the setters, so no events fire and isModified is
        /// untouched. A null src throws.
        /// </summary>
        public void Copy(SeqRule src)
        {
            billType = src.billType;
            companyId = src.companyId;
            ruleNo = src.ruleNo;
            ruleType = src.ruleType;
            ruleValue = src.ruleValue;
            x = src.x;
            y = src.y;
        }

        void IEditableObject.BeginEdit()
        {
            // A second BeginEdit before EndEdit or CancelEdit is ignored, so the backup keeps the
            // state from the first call.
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
                // Restores the fields from the backup without firing setter events, so listeners
                // see only the CancelEdit flag. isModified stays as the cancelled edits left it.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                // Dropping the backup commits the edits, which were already applied field by
                // field.
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        protected void OnChange(EventFlag flag)
        {
            switch (flag)
            {
                // The edit flags skip isModified and PropertyChanged but still reach Changed
                // below.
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
            // For field flags, Changed fires after PropertyChanged.
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is SeqRule))
                return false;
            SeqRule b = o as SeqRule;
            // All seven fields must match, and a null string equals only null. The is check also
            // accepts instances of a subclass.
            return object.Equals(billType, b.billType)
                && object.Equals(companyId, b.companyId)
                && object.Equals(ruleNo, b.ruleNo)
                && object.Equals(ruleType, b.ruleType)
                && object.Equals(ruleValue, b.ruleValue)
                && object.Equals(x, b.x)
                && object.Equals(y, b.y)
                ;
        }
        /// <summary>
        /// The hash uses only companyId, which is one of the fields Equals compares, so equal
        /// objects share a hash. A null companyId gives 0, and the hash changes whenever CompanyId
        /// is set.
        /// </summary>
        public override int GetHashCode()
        {
            if (companyId == null)
                return 0;
            return companyId.GetHashCode();
        }
        #endregion object override

    }
}
