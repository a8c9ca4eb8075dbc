/*
 * Holds a table name, an integer IsInitial value and a last-update timestamp as an object that can
 * be edited and that reports its changes. The name is trimmed on set, and each setter acts only
 * when the value really changes. A real change calls OnChange, which sets the modified flag,
 * raises PropertyChanged with the property name and then Changed. BeginEdit stores a copy,
 * CancelEdit writes that copy back without field events, and EndEdit discards it. Equality uses
 * all three fields, and hashing uses the table name.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.LocalTableUpdatetime")]
    public class LocalTableUpdatetime : IEditableObject, INotifyPropertyChanged
    {
        private string tableName;
        private int isInitial;
        private DateTime lastUpdateTime;
        /// <summary>
        /// Snapshot of the values at BeginEdit; null whenever no edit is pending. It is not
        /// serialized.
        /// </summary>
        [NonSerialized]
        private LocalTableUpdatetime bak;
        [NonSerialized]
        private bool isModified = false;

        /// <summary>
        /// Turned on by any field change and turned off only through this setter.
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
        public delegate void ChangedHandler(LocalTableUpdatetime src, EventFlag flag);

        /// <summary>
        /// Field flags carry the property name after a Fld prefix, for example FldLastUpdateTime
        /// gives "LastUpdateTime".
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldTableName,FldIsInitial,FldLastUpdateTime
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string TableName
        {
            get { return tableName; }
            set
            {
                // Surrounding white space is removed before comparing, so names differing only by
                // padding raise no change.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(tableName, v))
                {
                    tableName = v;
                    OnChange(EventFlag.FldTableName);
                }
            }
        }

        public int IsInitial
        {
            get { return isInitial; }
            set
            {
                int v = value;
                // Integers compare by value, so assigning the current number again raises nothing.
                if (!object.Equals(isInitial, v))
                {
                    isInitial = v;
                    OnChange(EventFlag.FldIsInitial);
                }
            }
        }

        public DateTime LastUpdateTime
        {
            get { return lastUpdateTime; }
            set
            {
                DateTime v = value;
                // Only a timestamp with different ticks raises FldLastUpdateTime.
                if (!object.Equals(lastUpdateTime, v))
                {
                    lastUpdateTime = v;
                    OnChange(EventFlag.FldLastUpdateTime);
                }
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Builds a new instance with the same three values and no subscribers, snapshot or
        /// modified flag.
        /// </summary>
        public LocalTableUpdatetime Copy()
        {
            LocalTableUpdatetime v = new LocalTableUpdatetime();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Writes the fields directly, so restoring from a snapshot raises no field events and
        /// leaves isModified as it was.
        /// </summary>
        public void Copy(LocalTableUpdatetime src)
        {
            tableName = src.tableName;
            isInitial = src.isInitial;
            lastUpdateTime = src.lastUpdateTime;
        }

        /// <summary>
        /// The first call saves the values. Later calls leave that snapshot in place until the edit
        /// ends.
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
        /// Reverts to the snapshot and signals CancelEdit. Without a snapshot nothing happens.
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
        /// Accepts the current values by dropping the snapshot, then signals EndEdit.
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
        /// Only field flags set isModified and raise PropertyChanged. Every flag, including the
        /// edit ones, reaches Changed afterwards.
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
        /// Matches only another instance of this type with the same table name, IsInitial value and
        /// timestamp.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is LocalTableUpdatetime))
                return false;
            LocalTableUpdatetime b = o as LocalTableUpdatetime;
            return object.Equals(tableName, b.tableName)
                && object.Equals(isInitial, b.isInitial)
                && object.Equals(lastUpdateTime, b.lastUpdateTime)
                ;
        }
        /// <summary>
        /// Hashes tableName alone, giving 0 when it is null. Equal objects share the name, so their
        /// hashes match.
        /// </summary>
        public override int GetHashCode()
        {
            if (tableName == null)
                return 0;
            return tableName.GetHashCode();
        }
        #endregion object override

    }
}
