/*
 * Wraps one trimmed string, Series, as an editable object that reports real changes and supports
 * one level of undo. The setter calls OnChange, which marks the object modified, raises
 * PropertyChanged with the name "Series", and then raises Changed. BeginEdit keeps a copy in bak,
 * CancelEdit copies it back, and EndEdit drops it. Each of these raises its own flag on Changed
 * and leaves IsModified unchanged. Equality and hashing compare only the series string.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.VPubGoodsSeries")]
    public class VPubGoodsSeries : IEditableObject, INotifyPropertyChanged
    {
        private string series;
        [NonSerialized]
        private VPubGoodsSeries bak;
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
        public delegate void ChangedHandler(VPubGoodsSeries src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// OnChange takes the property name from FldSeries by dropping its first three
            /// characters, so both names must stay in step.
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldSeries
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string Series
        {
            get { return series; }
            set
            {
                // Null remains null, " A " is stored as "A", and a value equal to the current one
                // after trimming raises no event.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(series, v))
                {
                    series = v;
                    OnChange(EventFlag.FldSeries);
                }
            }
        }

        #endregion Properties

        #region Methods

        public VPubGoodsSeries Copy()
        {
            VPubGoodsSeries v = new VPubGoodsSeries();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Field assignment without events or a change to isModified; src must not be null.
        /// </summary>
        public void Copy(VPubGoodsSeries src)
        {
            series = src.series;
        }

        void IEditableObject.BeginEdit()
        {
            if (bak == null)
            {
                // Only the first BeginEdit records a snapshot; nested ones are ignored.
                bak = Copy();
                OnChange(EventFlag.BeginEdit);
            }
        }
        void IEditableObject.CancelEdit()
        {
            if (bak != null)
            {
                // The rollback raises no field events, so IsModified is not cleared by cancelling.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                // Without an open edit, EndEdit and CancelEdit raise nothing.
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
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is VPubGoodsSeries))
                return false;
            VPubGoodsSeries b = o as VPubGoodsSeries;
            // Consistent with the hash below, which returns 0 for a null series.
            return object.Equals(series, b.series)
                ;
        }
        public override int GetHashCode()
        {
            if (series == null)
                return 0;
            return series.GetHashCode();
        }
        #endregion object override

    }
}
