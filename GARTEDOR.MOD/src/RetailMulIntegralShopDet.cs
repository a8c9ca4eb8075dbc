/*
 * Holds one row linking a detail record to a warehouse, with the same change tracking and
 * single-level edit as the other detail rows. Setters trim strings and call OnChange only on a
 * real change, which marks the row modified and raises PropertyChanged and then Changed. BeginEdit
 * snapshots the fields into bak, CancelEdit copies them back without field events and EndEdit
 * drops the snapshot, each reporting through Changed alone. Equality covers all five fields, while
 * hashing uses pkId only.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.RetailMulIntegralShopDet")]
    public class RetailMulIntegralShopDet : IEditableObject, INotifyPropertyChanged
    {
        private string detailId;
        private string pkId;
        private string warehouseId;
        private string warehouseNameOfW;
        private string warehouseNoOfW;
        /// <summary>
        /// Snapshot taken by BeginEdit; non-null exactly while an edit is open. It is not
        /// serialized, so a deserialized row has no open edit.
        /// </summary>
        [NonSerialized]
        private RetailMulIntegralShopDet bak;
        /// <summary>
        /// Set by any real field change; nothing here resets it, so callers clear it through
        /// IsModified. It is not serialized.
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
        public delegate void ChangedHandler(RetailMulIntegralShopDet src, EventFlag flag);

        /// <summary>
        /// The Fld members must stay "Fld" plus the property name, because OnChange strips three
        /// characters for the PropertyChanged name; FldWarehouseNoOfW becomes "WarehouseNoOfW".
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldDetailId,FldPkId,FldWarehouseId,FldWarehouseNameOfW,FldWarehouseNoOfW
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string DetailId
        {
            get { return detailId; }
            set
            {
                // Null stays null and other text is trimmed, so " W01 " is stored as "W01" and a
                // value differing only in surrounding spaces raises nothing. All setters below do
                // the same.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(detailId, v))
                {
                    detailId = v;
                    OnChange(EventFlag.FldDetailId);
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

        public string WarehouseNoOfW
        {
            get { return warehouseNoOfW; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(warehouseNoOfW, v))
                {
                    warehouseNoOfW = v;
                    OnChange(EventFlag.FldWarehouseNoOfW);
                }
            }
        }

        #endregion Properties

        #region Methods

        public bool Verify(out string err)
        {
            String property;
            return Verify(out property, out err);
        }
        /// <summary>
        /// Performs no checks: it always clears both outputs and returns true.
        /// </summary>
        public bool Verify(out string property, out string err)
        {
            err = null;
            property = null;
            return true;
        }
        /// <summary>
        /// Returns a detached duplicate with no subscribers, no open edit and IsModified false.
        /// </summary>
        public RetailMulIntegralShopDet Copy()
        {
            RetailMulIntegralShopDet v = new RetailMulIntegralShopDet();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns fields directly, bypassing the setters, so no trimming or events happen;
        /// CancelEdit relies on this. A null src throws NullReferenceException.
        /// </summary>
        public void Copy(RetailMulIntegralShopDet src)
        {
            detailId = src.detailId;
            pkId = src.pkId;
            warehouseId = src.warehouseId;
            warehouseNameOfW = src.warehouseNameOfW;
            warehouseNoOfW = src.warehouseNoOfW;
        }

        /// <summary>
        /// Only the first call takes a snapshot; nested calls do nothing until EndEdit or
        /// CancelEdit.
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
        /// Restores the snapshot quietly, then reports CancelEdit once; isModified stays true if
        /// fields changed during the edit.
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
        /// Edit-step flags only raise Changed. Field flags also set isModified and raise
        /// PropertyChanged named by the flag minus "Fld", so FldWarehouseId gives "WarehouseId".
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
        /// Value equality over all five fields, null-safe through object.Equals; bak and isModified
        /// are ignored.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is RetailMulIntegralShopDet))
                return false;
            RetailMulIntegralShopDet b = o as RetailMulIntegralShopDet;
            return object.Equals(detailId, b.detailId)
                && object.Equals(pkId, b.pkId)
                && object.Equals(warehouseId, b.warehouseId)
                && object.Equals(warehouseNameOfW, b.warehouseNameOfW)
                && object.Equals(warehouseNoOfW, b.warehouseNoOfW)
                ;
        }
        /// <summary>
        /// Hashes pkId only, which is consistent with Equals; all rows with a null pkId hash to 0.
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
