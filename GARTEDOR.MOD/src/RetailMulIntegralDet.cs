/*
 * Holds one detail row whose setters normalize input and report changes, and which supports a
 * single-level edit for data binding. Every setter trims strings, compares the result with the
 * stored value and, only on a real change, calls OnChange, which marks the row modified and raises
 * PropertyChanged and then Changed. BeginEdit snapshots the fields into bak through Copy,
 * CancelEdit copies them back and EndEdit drops the snapshot; these three report through Changed
 * alone. A containing list listens to Changed to follow row edits and to discard a cancelled new
 * row. Equality compares every field, while hashing uses pkId only.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.RetailMulIntegralDet")]
    public class RetailMulIntegralDet : IEditableObject, INotifyPropertyChanged
    {
        private string datesofmonth;
        private string datesofweek;
        private string description;
        private string detailId;
        private bool ifBirthday;
        private int isBirthday;
        private int isStop;
        private int multiples;
        private string pkId;
        private string remark;
        private DateTime specificDate;
        private string typeId;
        private string typeNameOfI;
        /// <summary>
        /// Snapshot taken by BeginEdit; it is non-null exactly while an edit is open, and it is
        /// what CancelEdit restores from. It is excluded from serialization, so a deserialized row
        /// never carries an open edit.
        /// </summary>
        [NonSerialized]
        private RetailMulIntegralDet bak;
        /// <summary>
        /// Set to true by any real field change made through a setter; nothing in this class resets
        /// it, so callers clear it through IsModified. It is not serialized, so it starts out false
        /// again after deserialization.
        /// </summary>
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
        /// <summary>
        /// Signature of Changed: the row that raised it and the field or edit step that caused it.
        /// </summary>
        public delegate void ChangedHandler(RetailMulIntegralDet src, EventFlag flag);

        /// <summary>
        /// Each Fld member must stay exactly "Fld" plus its property name, because OnChange strips
        /// the first three characters to build the PropertyChanged name; FldRemark becomes
        /// "Remark". Renaming a property without renaming its flag breaks binding updates for that
        /// property.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldDatesofmonth,FldDatesofweek,FldDescription,FldDetailId,FldIfBirthday,FldIsBirthday,FldIsStop,FldMultiples,FldPkId,FldRemark,FldSpecificDate,FldTypeId,FldTypeNameOfI
        }

        /// <summary>
        /// Raised for every flag, including the three edit steps, and always after PropertyChanged;
        /// the list classes subscribe to it to follow their items.
        /// </summary>
        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string Datesofmonth
        {
            get { return datesofmonth; }
            set
            {
                // Null stays null and any other text is trimmed, so " 1,15 " is stored as "1,15".
                // A later value that differs only by surrounding spaces then raises no change.
                // Every string setter below follows the same rule.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(datesofmonth, v))
                {
                    datesofmonth = v;
                    OnChange(EventFlag.FldDatesofmonth);
                }
            }
        }

        public string Datesofweek
        {
            get { return datesofweek; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(datesofweek, v))
                {
                    datesofweek = v;
                    OnChange(EventFlag.FldDatesofweek);
                }
            }
        }

        public string Description
        {
            get { return description; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(description, v))
                {
                    description = v;
                    OnChange(EventFlag.FldDescription);
                }
            }
        }

        public string DetailId
        {
            get { return detailId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(detailId, v))
                {
                    detailId = v;
                    OnChange(EventFlag.FldDetailId);
                }
            }
        }

        public bool IfBirthday
        {
            get { return ifBirthday; }
            set
            {
                // Value-type setters compare through object.Equals on boxed values, so writing the
                // current value again neither marks the row modified nor raises events.
                bool v = value;
                if (!object.Equals(ifBirthday, v))
                {
                    ifBirthday = v;
                    OnChange(EventFlag.FldIfBirthday);
                }
            }
        }

        public int IsBirthday
        {
            get { return isBirthday; }
            set
            {
                int v = value;
                if (!object.Equals(isBirthday, v))
                {
                    isBirthday = v;
                    OnChange(EventFlag.FldIsBirthday);
                }
            }
        }

        public int IsStop
        {
            get { return isStop; }
            set
            {
                int v = value;
                if (!object.Equals(isStop, v))
                {
                    isStop = v;
                    OnChange(EventFlag.FldIsStop);
                }
            }
        }

        public int Multiples
        {
            get { return multiples; }
            set
            {
                int v = value;
                if (!object.Equals(multiples, v))
                {
                    multiples = v;
                    OnChange(EventFlag.FldMultiples);
                }
            }
        }

        public string PkId
        {
            get { return pkId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(pkId, v))
                {
                    pkId = v;
                    OnChange(EventFlag.FldPkId);
                }
            }
        }

        public string Remark
        {
            get { return remark; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(remark, v))
                {
                    remark = v;
                    OnChange(EventFlag.FldRemark);
                }
            }
        }

        public DateTime SpecificDate
        {
            get { return specificDate; }
            set
            {
                // DateTime equality compares ticks only, so a value that differs just in Kind
                // counts as unchanged and raises nothing.
                DateTime v = value;
                if (!object.Equals(specificDate, v))
                {
                    specificDate = v;
                    OnChange(EventFlag.FldSpecificDate);
                }
            }
        }

        public string TypeId
        {
            get { return typeId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(typeId, v))
                {
                    typeId = v;
                    OnChange(EventFlag.FldTypeId);
                }
            }
        }

        public string TypeNameOfI
        {
            get { return typeNameOfI; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(typeNameOfI, v))
                {
                    typeNameOfI = v;
                    OnChange(EventFlag.FldTypeNameOfI);
                }
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Shortcut that throws away the property name reported by the full overload.
        /// </summary>
        public bool Verify(out string err)
        {
            String property;
            return Verify(out property, out err);
        }
        /// <summary>
        /// Performs no checks: it always clears both outputs and returns true, so every row passes.
        /// </summary>
        public bool Verify(out string property, out string err)
        {
            err = null;
            property = null;
            return true;
        }
        /// <summary>
        /// Returns a detached duplicate: the fields are copied, but the new row has no subscribers,
        /// no open edit and IsModified false.
        /// </summary>
        public RetailMulIntegralDet Copy()
        {
            RetailMulIntegralDet v = new RetailMulIntegralDet();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns fields directly and bypasses the setters, so there is no trimming, no event and
        /// no change to isModified or bak; CancelEdit relies on this to restore quietly. A null src
        /// throws NullReferenceException.
        /// </summary>
        public void Copy(RetailMulIntegralDet src)
        {
            datesofmonth = src.datesofmonth;
            datesofweek = src.datesofweek;
            description = src.description;
            detailId = src.detailId;
            ifBirthday = src.ifBirthday;
            isBirthday = src.isBirthday;
            isStop = src.isStop;
            multiples = src.multiples;
            pkId = src.pkId;
            remark = src.remark;
            specificDate = src.specificDate;
            typeId = src.typeId;
            typeNameOfI = src.typeNameOfI;
        }

        /// <summary>
        /// Only the first call takes a snapshot; repeated calls before EndEdit or CancelEdit do
        /// nothing, so the earliest state is the one restored.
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
        /// Restores the snapshot without any field events, then reports CancelEdit once. isModified
        /// stays true if fields changed during the edit, even though their values are now back to
        /// the originals. With no open edit this does nothing.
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
        /// Keeps the current values and drops the snapshot; does nothing when no edit is open.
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
        /// Edit-step flags skip the modified mark and PropertyChanged. Field flags set isModified
        /// and raise PropertyChanged named by the flag minus "Fld", so FldMultiples gives
        /// "Multiples". Changed is raised last in every case.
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
        /// Value equality over all thirteen fields, null-safe through object.Equals; bak and
        /// isModified are ignored, so a row under edit equals its own snapshot until a field
        /// changes.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is RetailMulIntegralDet))
                return false;
            RetailMulIntegralDet b = o as RetailMulIntegralDet;
            return object.Equals(datesofmonth, b.datesofmonth)
                && object.Equals(datesofweek, b.datesofweek)
                && object.Equals(description, b.description)
                && object.Equals(detailId, b.detailId)
                && object.Equals(ifBirthday, b.ifBirthday)
                && object.Equals(isBirthday, b.isBirthday)
                && object.Equals(isStop, b.isStop)
                && object.Equals(multiples, b.multiples)
                && object.Equals(pkId, b.pkId)
                && object.Equals(remark, b.remark)
                && object.Equals(specificDate, b.specificDate)
                && object.Equals(typeId, b.typeId)
                && object.Equals(typeNameOfI, b.typeNameOfI)
                ;
        }
        /// <summary>
        /// Hashes pkId only, which stays consistent with Equals because equal rows share pkId. Rows
        /// with a null pkId all hash to 0, and changing PkId while the row sits in a hash-based
        /// collection leaves it filed under its old hash.
        /// </summary>
        public override int GetHashCode()
        {
            if (pkId == null)
                return 0;
            return pkId.GetHashCode();
        }
        #endregion object override

    }
}
