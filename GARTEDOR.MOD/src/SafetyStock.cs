/*
 * Holds one safety-stock row of quantities plus goods and warehouse references, and reports every
 * real change through two events: PropertyChanged for bound views and Changed for an owning list.
 * Each setter trims strings and ignores a value equal to the current one. It then stores the value
 * and calls OnChange with the matching Fld flag, which sets the modified flag. The IEditableObject
 * methods take a snapshot with Copy on BeginEdit, restore it on CancelEdit and drop it on EndEdit,
 * sending only an edit flag each time. Equality compares every data field, while the hash uses
 * SafetyId alone.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.SafetyStock")]
    public class SafetyStock : IEditableObject, INotifyPropertyChanged
    {
        private string goodsId;
        private string goodsNameOfG;
        private string goodsNoOfG;
        private double maxQty;
        private double minQty;
        private double qty;
        private string remark;
        private string safetyId;
        private DateTime version;
        private string warehouseId;
        private string warehouseNameOfW;
        private string warehouseNoOfW;
        /// <summary>
        /// The edit snapshot and the modified flag are excluded from serialization. bak is non-null
        /// only between BeginEdit and the matching EndEdit or CancelEdit.
        /// </summary>
        [NonSerialized]
        private SafetyStock bak;
        [NonSerialized]
        private bool isModified = false;

        /// <summary>
        /// OnChange sets this on any field change; callers must reset it themselves, and Copy and
        /// CancelEdit leave it as it is.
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
        /// <summary>
        /// Lets an owning list see which field changed, or whether an edit began, ended or was
        /// cancelled.
        /// </summary>
        public delegate void ChangedHandler(SafetyStock src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// The first three members are edit-state flags. Each field flag is "Fld" followed by
            /// the property name, and OnChange relies on that to build the PropertyChanged name.
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldGoodsId,FldGoodsNameOfG,FldGoodsNoOfG,FldMaxQty,FldMinQty,FldQty,FldRemark,FldSafetyId,FldVersion,FldWarehouseId,FldWarehouseNameOfW,FldWarehouseNoOfW,ChangeModifyState
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string GoodsId
        {
            get { return goodsId; }
            set
            {
                // Because of trimming, " A01 " is stored as "A01" and a later set of "A01" raises
                // nothing. Null stays null, and a whitespace-only value becomes an empty string.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(goodsId, v))
                {
                    goodsId = v;
                    OnChange(EventFlag.FldGoodsId);
                }
            }
        }

        public string GoodsNameOfG
        {
            get { return goodsNameOfG; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(goodsNameOfG, v))
                {
                    goodsNameOfG = v;
                    OnChange(EventFlag.FldGoodsNameOfG);
                }
            }
        }

        public string GoodsNoOfG
        {
            get { return goodsNoOfG; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(goodsNoOfG, v))
                {
                    goodsNoOfG = v;
                    OnChange(EventFlag.FldGoodsNoOfG);
                }
            }
        }

        public double MaxQty
        {
            get { return maxQty; }
            set
            {
                double v = value;
                // object.Equals boxes both doubles, so 0.0 and -0.0 count as equal and NaN equals
                // NaN; neither case raises a change.
                if (!object.Equals(maxQty, v))
                {
                    maxQty = v;
                    OnChange(EventFlag.FldMaxQty);
                }
            }
        }

        public double MinQty
        {
            get { return minQty; }
            set
            {
                double v = value;
                if (!object.Equals(minQty, v))
                {
                    minQty = v;
                    OnChange(EventFlag.FldMinQty);
                }
            }
        }

        public double Qty
        {
            get { return qty; }
            set
            {
                double v = value;
                if (!object.Equals(qty, v))
                {
                    qty = v;
                    OnChange(EventFlag.FldQty);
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

        public string SafetyId
        {
            get { return safetyId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(safetyId, v))
                {
                    safetyId = v;
                    OnChange(EventFlag.FldSafetyId);
                }
            }
        }

        public DateTime Version
        {
            get { return version; }
            set
            {
                DateTime v = value;
                // DateTime equality compares ticks only, so a value that differs only in Kind is
                // not treated as a change.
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
        /// Accepts every state: err and property always come back null and the result is always
        /// true.
        /// </summary>
        public bool Verify(out string property, out string err)
        {
            err = null;
            property = null;
            return true;
        }
        public SafetyStock Copy()
        {
            SafetyStock v = new SafetyStock();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns the fields directly, bypassing the setters, so no events fire and IsModified,
        /// bak and the subscribers stay as they are.
        /// </summary>
        public void Copy(SafetyStock src)
        {
            goodsId = src.goodsId;
            goodsNameOfG = src.goodsNameOfG;
            goodsNoOfG = src.goodsNoOfG;
            maxQty = src.maxQty;
            minQty = src.minQty;
            qty = src.qty;
            remark = src.remark;
            safetyId = src.safetyId;
            version = src.version;
            warehouseId = src.warehouseId;
            warehouseNameOfW = src.warehouseNameOfW;
            warehouseNoOfW = src.warehouseNoOfW;
        }

        void IEditableObject.BeginEdit()
        {
            // A second BeginEdit while an edit is open is ignored, so the first snapshot is kept.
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
                // Restoring through Copy raises no field events, so listeners see only the
                // CancelEdit flag on Changed and no PropertyChanged. IsModified stays true if any
                // field changed during the edit.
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
        /// Edit flags skip both the modified flag and PropertyChanged. Field flags set isModified
        /// and raise PropertyChanged with the flag name minus its three-letter prefix; for example,
        /// FldMaxQty gives "MaxQty". PropertyChanged always runs before Changed.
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
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            // Any SafetyStock, including a subclass, can compare equal. All twelve data fields
            // must match, and IsModified and the snapshot are ignored.
            if (!(o is SafetyStock))
                return false;
            SafetyStock b = o as SafetyStock;
            return object.Equals(goodsId, b.goodsId)
                && object.Equals(goodsNameOfG, b.goodsNameOfG)
                && object.Equals(goodsNoOfG, b.goodsNoOfG)
                && object.Equals(maxQty, b.maxQty)
                && object.Equals(minQty, b.minQty)
                && object.Equals(qty, b.qty)
                && object.Equals(remark, b.remark)
                && object.Equals(safetyId, b.safetyId)
                && object.Equals(version, b.version)
                && object.Equals(warehouseId, b.warehouseId)
                && object.Equals(warehouseNameOfW, b.warehouseNameOfW)
                && object.Equals(warehouseNoOfW, b.warehouseNoOfW)
                ;
        }
        public override int GetHashCode()
        {
            // Equal objects share safetyId, so hashing it alone stays consistent with Equals. A
            // null id hashes to 0, and the hash changes whenever SafetyId is set.
            if (safetyId == null)
                return 0;
            return safetyId.GetHashCode();
        }
        #endregion object override

    }
}
