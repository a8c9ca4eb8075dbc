/*
 * Represents one daily close record with its id, warehouse, date, state text, creator and updater
 * names, their time texts and a version stamp, and tracks its changes for data binding. Each
 * setter trims strings, stores only a value that differs from the current one, and reports the
 * change through OnChange; OnChange marks the object modified and raises PropertyChanged and
 * Changed. BeginEdit saves a copy in bak, CancelEdit copies it back and EndEdit drops it, each
 * also raising Changed so an owning list can react. Equals compares all ten fields, while the hash
 * uses closeId alone.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.DailyClose")]
    public class DailyClose : IEditableObject, INotifyPropertyChanged
    {
        private string closeId;
        private string createdBy;
        private string createdTimeText;
        /// <summary>
        /// Stored as a plain int and compared by value. The Date setter raises FldDate only when
        /// the number differs.
        /// </summary>
        private int date;
        private string stateFlagText;
        private string updatedBy;
        private string updatedTimeText;
        private DateTime version;
        private string warehouseId;
        private string warehouseNameOfW;
        /// <summary>
        /// Snapshot made by BeginEdit. It stays non-null until CancelEdit or EndEdit clears it.
        /// </summary>
        [NonSerialized]
        private DailyClose bak;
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
        public delegate void ChangedHandler(DailyClose src, EventFlag flag);

        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldCloseId,FldCreatedBy,FldCreatedTimeText,FldDate,FldStateFlagText,FldUpdatedBy,FldUpdatedTimeText,FldVersion,FldWarehouseId,FldWarehouseNameOfW
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string CloseId
        {
            get { return closeId; }
            set
            {
                // Input is trimmed before it is compared, so re-entering the current id with
                // surrounding spaces stores nothing and raises no event. Null is kept as null.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(closeId, v))
                {
                    closeId = v;
                    OnChange(EventFlag.FldCloseId);
                }
            }
        }

        public string CreatedBy
        {
            get { return createdBy; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(createdBy, v))
                {
                    createdBy = v;
                    OnChange(EventFlag.FldCreatedBy);
                }
            }
        }

        public string CreatedTimeText
        {
            get { return createdTimeText; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(createdTimeText, v))
                {
                    createdTimeText = v;
                    OnChange(EventFlag.FldCreatedTimeText);
                }
            }
        }

        public int Date
        {
            get { return date; }
            set
            {
                int v = value;
                if (!object.Equals(date, v))
                {
                    date = v;
                    OnChange(EventFlag.FldDate);
                }
            }
        }

        public string StateFlagText
        {
            get { return stateFlagText; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(stateFlagText, v))
                {
                    stateFlagText = v;
                    OnChange(EventFlag.FldStateFlagText);
                }
            }
        }

        public string UpdatedBy
        {
            get { return updatedBy; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(updatedBy, v))
                {
                    updatedBy = v;
                    OnChange(EventFlag.FldUpdatedBy);
                }
            }
        }

        public string UpdatedTimeText
        {
            get { return updatedTimeText; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(updatedTimeText, v))
                {
                    updatedTimeText = v;
                    OnChange(EventFlag.FldUpdatedTimeText);
                }
            }
        }

        public DateTime Version
        {
            get { return version; }
            set
            {
                // DateTime equality looks at ticks only, so a stamp that differs just in Kind is
                // not stored and raises no FldVersion.
                DateTime v = value;
                if (!object.Equals(version, v))
                {
                    version = v;
                    OnChange(EventFlag.FldVersion);
                }
            }
        }

        public string WarehouseId
        {
            get { return warehouseId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(warehouseId, v))
                {
                    warehouseId = v;
                    OnChange(EventFlag.FldWarehouseId);
                }
            }
        }

        public string WarehouseNameOfW
        {
            get { return warehouseNameOfW; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(warehouseNameOfW, v))
                {
                    warehouseNameOfW = v;
                    OnChange(EventFlag.FldWarehouseNameOfW);
                }
            }
        }

        #endregion Properties

        #region Methods

        public DailyClose Copy()
        {
            DailyClose v = new DailyClose();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Copies all ten fields straight into this instance without going through the setters. No
        /// events fire, and isModified and bak are left as they were.
        /// </summary>
        public void Copy(DailyClose src)
        {
            closeId = src.closeId;
            createdBy = src.createdBy;
            createdTimeText = src.createdTimeText;
            date = src.date;
            stateFlagText = src.stateFlagText;
            updatedBy = src.updatedBy;
            updatedTimeText = src.updatedTimeText;
            version = src.version;
            warehouseId = src.warehouseId;
            warehouseNameOfW = src.warehouseNameOfW;
        }

        /// <summary>
        /// Takes the snapshot only when none exists, so calling BeginEdit again during an open edit
        /// keeps the first rollback point.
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
        /// Because the restore skips the setters, isModified keeps whatever value the edit left.
        /// Cancelling a change to StateFlagText still leaves the record marked modified.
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
        /// Keeps the edited values and only drops the snapshot. The EndEdit flag lets an owning
        /// list treat the record as committed.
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
        /// For a field flag, sets isModified and names the property by dropping the Fld prefix. For
        /// example, setting WarehouseId from null to "W1" raises PropertyChanged with "WarehouseId"
        /// and then Changed with FldWarehouseId. Edit flags reach only Changed.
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
        /// Returns true only for another DailyClose whose ten fields all match. Strings compare by
        /// value, and null equals null.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is DailyClose))
                return false;
            DailyClose b = o as DailyClose;
            return object.Equals(closeId, b.closeId)
                && object.Equals(createdBy, b.createdBy)
                && object.Equals(createdTimeText, b.createdTimeText)
                && object.Equals(date, b.date)
                && object.Equals(stateFlagText, b.stateFlagText)
                && object.Equals(updatedBy, b.updatedBy)
                && object.Equals(updatedTimeText, b.updatedTimeText)
                && object.Equals(version, b.version)
                && object.Equals(warehouseId, b.warehouseId)
                && object.Equals(warehouseNameOfW, b.warehouseNameOfW)
                ;
        }
        /// <summary>
        /// Hashes closeId alone, which agrees with Equals because equal records share that id. A
        /// null closeId hashes to 0.
        /// </summary>
        public override int GetHashCode()
        {
            if (closeId == null)
                return 0;
            return closeId.GetHashCode();
        }
        #endregion object override

    }
}
