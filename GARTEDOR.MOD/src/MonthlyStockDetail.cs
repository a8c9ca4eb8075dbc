/*
 * Holds one monthly stock detail record, a detail id and a version timestamp, that reports every
 * real field change through Changed and PropertyChanged and supports IEditableObject editing.
 * Setters call OnChange only when the value differs; OnChange sets isModified and raises
 * PropertyChanged for field flags, and passes every flag, edit steps included, to Changed.
 * BeginEdit snapshots the fields into bak, CancelEdit copies them back and EndEdit discards the
 * snapshot. Equals compares both fields while the hash comes from the id.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.MonthlyStockDetail")]
    public class MonthlyStockDetail : IEditableObject, INotifyPropertyChanged
    {
        private int detailId;
        private DateTime version;
        /// <summary>
        /// Both fields below are marked to be left out of serialization; bak exists only while an
        /// edit is open.
        /// </summary>
        [NonSerialized]
        private MonthlyStockDetail bak;
        [NonSerialized]
        private bool isModified = false;

        /// <summary>
        /// OnChange sets this on every field change; callers may reset it through the setter.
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
        public delegate void ChangedHandler(MonthlyStockDetail src, EventFlag flag);

        /// <summary>
        /// Edit flags come first; each Fld flag is its property name after a three-letter prefix.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldDetailId,FldVersion
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public int DetailId
        {
            get { return detailId; }
            set
            {
                int v = value;
                // Boxed values are compared by value, so assigning the same id again raises no
                // event and leaves isModified alone.
                if (!object.Equals(detailId, v))
                {
                    detailId = v;
                    OnChange(EventFlag.FldDetailId);
                }
            }
        }

        public DateTime Version
        {
            get { return version; }
            set
            {
                DateTime v = value;
                if (!object.Equals(version, v))
                {
                    version = v;
                    OnChange(EventFlag.FldVersion);
                }
            }
        }

        #endregion Properties

        #region Methods

        public MonthlyStockDetail Copy()
        {
            MonthlyStockDetail v = new MonthlyStockDetail();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Plain field assignment, so no events fire and isModified, bak and subscribers stay with
        /// their own objects.
        /// </summary>
        public void Copy(MonthlyStockDetail src)
        {
            detailId = src.detailId;
            version = src.version;
        }

        void IEditableObject.BeginEdit()
        {
            // Only the first BeginEdit takes a snapshot and raises the flag; repeated calls during
            // an open edit do nothing.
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
                // Fields are restored without the setters, so no PropertyChanged is raised and
                // isModified keeps whatever the edit set.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            // Without an open edit this does nothing and raises no EndEdit.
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
                    isModified = true;
                    // FldDetailId minus its prefix gives "DetailId", the property name bindings
                    // expect.
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs(flag.ToString().Substring(3)));
                    break;
            }
            // All flags reach Changed, including the edit steps that the branch above ignores.
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is MonthlyStockDetail))
                return false;
            MonthlyStockDetail b = o as MonthlyStockDetail;
            return object.Equals(detailId, b.detailId)
                && object.Equals(version, b.version)
                ;
        }
        public override int GetHashCode()
        {
            // The id alone keeps the hash consistent with Equals, which also requires equal ids.
            return detailId.GetHashCode();
        }
        #endregion object override

    }
}
