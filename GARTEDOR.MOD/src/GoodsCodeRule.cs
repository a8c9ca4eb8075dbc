/*
 * Holds one rule record made of the trimmed strings RuleId, RuleType and RuleValue and the ints
 * RuleNo, X and Y, and reports each real change. Each setter normalises the value and compares it
 * with the stored one. Only on a difference does it store the value and call OnChange, which sets
 * IsModified, raises PropertyChanged with the property name and then Changed with the field's
 * flag. BeginEdit keeps a Copy in bak so CancelEdit can restore it without per-field events.
 * Equals compares all six fields, and GetHashCode uses RuleId alone.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.GoodsCodeRule")]
    public class GoodsCodeRule : IEditableObject, INotifyPropertyChanged
    {
        private string ruleId;
        private int ruleNo;
        private string ruleType;
        private string ruleValue;
        private int x;
        private int y;
        /// <summary>
        /// Snapshot of the six fields taken by the first BeginEdit; non-null only while an edit
        /// session is open.
        /// </summary>
        [NonSerialized]
        private GoodsCodeRule bak;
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
        public delegate void ChangedHandler(GoodsCodeRule src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// Each Fld name is "Fld" plus the exact property name, since OnChange strips three
            /// characters: FldX yields "X" and FldRuleValue yields "RuleValue".
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldRuleId,FldRuleNo,FldRuleType,FldRuleValue,FldX,FldY
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string RuleId
        {
            get { return ruleId; }
            set
            {
                // " R1 " is stored as "R1", and setting " R1 " again raises nothing; the
                // comparison is ordinal and case-sensitive, and null stays null.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(ruleId, v))
                {
                    ruleId = v;
                    OnChange(EventFlag.FldRuleId);
                }
            }
        }

        public int RuleNo
        {
            get { return ruleNo; }
            set
            {
                int v = value;
                // Boxed int comparison: only a different number raises FldRuleNo, and any int is
                // accepted.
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

        public GoodsCodeRule Copy()
        {
            GoodsCodeRule v = new GoodsCodeRule();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Direct assignment of all six fields: no setter runs, so no event fires and IsModified
        /// and bak are untouched; a null src throws NullReferenceException.
        /// </summary>
        public void Copy(GoodsCodeRule src)
        {
            ruleId = src.ruleId;
            ruleNo = src.ruleNo;
            ruleType = src.ruleType;
            ruleValue = src.ruleValue;
            x = src.x;
            y = src.y;
        }

        /// <summary>
        /// Only the first call per session takes a snapshot; repeats are ignored until EndEdit or
        /// CancelEdit clears bak.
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
        /// Restores the snapshot silently through Copy(bak). IsModified stays true if a setter ran;
        /// for example, X changed from 3 to 5 and then cancelled leaves X at 3 with IsModified
        /// true.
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
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        /// <summary>
        /// Edit-session flags skip IsModified and PropertyChanged but still reach Changed, which
        /// always runs after PropertyChanged.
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
        /// Equal when all six fields match; bak, IsModified and subscribers are ignored, so Copy()
        /// equals its source, while null or another type gives false.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is GoodsCodeRule))
                return false;
            GoodsCodeRule b = o as GoodsCodeRule;
            return object.Equals(ruleId, b.ruleId)
                && object.Equals(ruleNo, b.ruleNo)
                && object.Equals(ruleType, b.ruleType)
                && object.Equals(ruleValue, b.ruleValue)
                && object.Equals(x, b.x)
                && object.Equals(y, b.y)
                ;
        }
        /// <summary>
        /// Equal objects share RuleId, so they hash alike, and a null RuleId hashes to 0. The hash
        /// changes whenever RuleId is set, so an instance stored as a hash key must keep RuleId
        /// unchanged.
        /// </summary>
        public override int GetHashCode()
        {
            if (ruleId == null)
                return 0;
            return ruleId.GetHashCode();
        }
        #endregion object override

    }
}
