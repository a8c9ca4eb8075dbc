/*
 * Holds one shop price record as string IDs, an updater, two DateTime values and lookup names, and
 * reports each real field change through two events: the typed Changed event carrying an
 * EventFlag, and the standard PropertyChanged event. Every setter trims strings, compares the
 * result with the stored value and calls OnChange only when the value differs, which also sets
 * IsModified. BeginEdit, CancelEdit and EndEdit keep a snapshot in bak, so a cancelled edit
 * restores all fields at once. Verify checks the required IDs and their GB18030 byte lengths, and
 * reports the first failing property with a message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Threading;

namespace GARTEDOR.MOD {
    [JavaClass("GARTEDOR.MOD.ShopPrice")]
    public class ShopPrice : IEditableObject, INotifyPropertyChanged {

        /// <summary>
        /// After the three edit flags, each value is "Fld" plus the property name. OnChange drops
        /// the first three characters to get the PropertyChanged name, so a flag for a new field
        /// must follow the same pattern.
        /// </summary>
        public enum EventFlag {
            BeginEdit, CancelEdit, EndEdit, FldIdenId, FldShopId, FldPriceTypeId, FldBrandId, FldUpdatedBy, FldUpdatedTime, FldVersion,
            FldWarehouseNoOfW, FldWarehouseNameOfW, FldBrandNoOfB, FldBrandNameOfB
        }

        public delegate void ChangedHandler(ShopPrice src, EventFlag flag);

        private string idenId;
        private string shopId;
        private string priceTypeId;
        private string brandId;
        private string updatedBy;
        private DateTime updatedTime;
        private DateTime version;
        private string warehouseNoOfW;
        private string warehouseNameOfW;
        private string brandNoOfB;
        private string brandNameOfB;

        /// <summary>
        /// Snapshot taken by BeginEdit; while it is non-null an edit is open. It is marked
        /// NonSerialized, as is isModified, so neither is stored with the record.
        /// </summary>
        [NonSerialized]
        private ShopPrice bak = null;

        /// <summary>
        /// OnChange sets this for any field change, and nothing in this class clears it. Only a
        /// caller assigning IsModified = false resets it.
        /// </summary>
        [NonSerialized]
        private bool isModified = false;


        public bool IsModified {
            get { return isModified; }
            set { isModified = value; }
        }

        /// <summary>
        /// Backing delegate for Changed, which OnChange reads directly.
        /// </summary>
        private ChangedHandler changed = null;
        public event ChangedHandler Changed {
            // This is a lock-free add. It reads the current delegate, builds the combined one, and
            // retries if another thread replaced the field in between, so concurrent subscribers
            // are not lost. Remove and the PropertyChanged accessors use the same loop.
            add {
                ChangedHandler oldValue = changed, newValue = null;
                do {
                    oldValue = changed;
                    newValue = (ChangedHandler)Delegate.Combine(oldValue, value);
                } while(Interlocked.CompareExchange(ref changed, newValue, oldValue) != oldValue);
            }
            remove {
                ChangedHandler oldValue = changed, newValue = null;
                do {
                    oldValue = changed;
                    newValue = (ChangedHandler)Delegate.Remove(oldValue, value);
                } while(Interlocked.CompareExchange(ref changed, newValue, oldValue) != oldValue);
            }
        }

        /// <summary>
        /// Backing delegate for PropertyChanged, which OnChange invokes only for field flags.
        /// </summary>
        private PropertyChangedEventHandler changedProperty = null;
        public event PropertyChangedEventHandler PropertyChanged {
            add {
                PropertyChangedEventHandler oldValue = changedProperty, newValue = null;
                do {
                    oldValue = changedProperty;
                    newValue = (PropertyChangedEventHandler)Delegate.Combine(oldValue, value);
                } while(Interlocked.CompareExchange(ref changedProperty, newValue, oldValue) != oldValue);
            }
            remove {
                PropertyChangedEventHandler oldValue = changedProperty, newValue = null;
                do {
                    oldValue = changedProperty;
                    newValue = (PropertyChangedEventHandler)Delegate.Remove(oldValue, value);
                } while(Interlocked.CompareExchange(ref changedProperty, newValue, oldValue) != oldValue);
            }
        }


        public string IdenId {
            get { return idenId; }
            set {
                // The input is trimmed first, so assigning " S1 " when the field holds "S1" raises
                // nothing. Null stays null and does not become empty. Every string setter below
                // follows this pattern.
                string newValue = value == null ? null : value.Trim();
                if(!object.Equals(idenId, newValue)) {
                    idenId = newValue;
                    OnChange(EventFlag.FldIdenId);
                }
            }
        }

        public string ShopId {
            get { return shopId; }
            set {
                string newValue = value == null ? null : value.Trim();
                if(!object.Equals(shopId, newValue)) {
                    shopId = newValue;
                    OnChange(EventFlag.FldShopId);
                }
            }
        }

        public string PriceTypeId {
            get { return priceTypeId; }
            set {
                string newValue = value == null ? null : value.Trim();
                if(!object.Equals(priceTypeId, newValue)) {
                    priceTypeId = newValue;
                    OnChange(EventFlag.FldPriceTypeId);
                }
            }
        }

        public string BrandId {
            get { return brandId; }
            set {
                string newValue = value == null ? null : value.Trim();
                if(!object.Equals(brandId, newValue)) {
                    brandId = newValue;
                    OnChange(EventFlag.FldBrandId);
                }
            }
        }

        public string UpdatedBy {
            get { return updatedBy; }
            set {
                string newValue = value == null ? null : value.Trim();
                if(!object.Equals(updatedBy, newValue)) {
                    updatedBy = newValue;
                    OnChange(EventFlag.FldUpdatedBy);
                }
            }
        }

        public DateTime UpdatedTime {
            get { return updatedTime; }
            set {
                // DateTime values compare by value, so assigning the same instant again raises no
                // event.
                if(!object.Equals(updatedTime, value)) {
                    updatedTime = value;
                    OnChange(EventFlag.FldUpdatedTime);
                }
            }
        }

        public DateTime Version {
            get { return version; }
            set {
                if(!object.Equals(version, value)) {
                    version = value;
                    OnChange(EventFlag.FldVersion);
                }
            }
        }

        public string WarehouseNoOfW {
            get { return warehouseNoOfW; }
            set {
                string newValue = value == null ? null : value.Trim();
                if(!object.Equals(warehouseNoOfW, newValue)) {
                    warehouseNoOfW = newValue;
                    OnChange(EventFlag.FldWarehouseNoOfW);
                }
            }
        }

        public string WarehouseNameOfW {
            get { return warehouseNameOfW; }
            set {
                string newValue = value == null ? null : value.Trim();
                if(!object.Equals(warehouseNameOfW, newValue)) {
                    warehouseNameOfW = newValue;
                    OnChange(EventFlag.FldWarehouseNameOfW);
                }
            }
        }

        public string BrandNoOfB {
            get { return brandNoOfB; }
            set {
                string newValue = value == null ? null : value.Trim();
                if(!object.Equals(brandNoOfB, newValue)) {
                    brandNoOfB = newValue;
                    OnChange(EventFlag.FldBrandNoOfB);
                }
            }
        }

        public string BrandNameOfB {
            get { return brandNameOfB; }
            set {
                string newValue = value == null ? null : value.Trim();
                if(!object.Equals(brandNameOfB, newValue)) {
                    brandNameOfB = newValue;
                    OnChange(EventFlag.FldBrandNameOfB);
                }
            }
        }

        /// <summary>
        /// Convenience overload that drops the property name.
        /// </summary>
        public bool Verify(out string err) {
            string property;
            return Verify(out property, out err);
        }

        /// <summary>
        /// Checks run in order and the first failure returns. ShopId, PriceTypeId and BrandId must
        /// be non-empty, then each must fit in 36 GB18030 bytes. On success both out values are
        /// null. IdenId and the lookup names are not checked.
        /// </summary>
        public bool Verify(out string property, out string err) {

            if(string.IsNullOrEmpty(shopId)) {
                property = "ShopId";
                err = "请输入 店铺Id";
                return false;
            }
            if(string.IsNullOrEmpty(priceTypeId)) {
                property = "PriceTypeId";
                err = "请输入 价格体系";
                return false;
            }
            if(string.IsNullOrEmpty(brandId)) {
                property = "BrandId";
                err = "请输入 品牌ID";
                return false;
            }
            // Length is counted in GB18030 bytes, not characters. 36 ASCII characters pass and 37
            // fail, while common Chinese characters take two bytes each, so 18 pass and 19 (38
            // bytes) fail.
            Encoding encoding = Encoding.GetEncoding("GB18030");
            if(shopId != null && encoding.GetByteCount(shopId) > 36) {
                property = "ShopId";
                err = "店铺Id 长度溢出";
                return false;
            }
            if(priceTypeId != null && encoding.GetByteCount(priceTypeId) > 36) {
                property = "PriceTypeId";
                err = "价格体系 长度溢出";
                return false;
            }
            if(brandId != null && encoding.GetByteCount(brandId) > 36) {
                property = "BrandId";
                err = "品牌ID 长度溢出";
                return false;
            }

            property = null;
            err = null;
            return true;
        }

        /// <summary>
        /// Returns a new instance with the same data. The copy has no subscribers and no open edit,
        /// and its IsModified is false.
        /// </summary>
        public ShopPrice Copy() {
            ShopPrice obj = new ShopPrice();
            obj.Copy(this);
            return obj;
        }

        /// <summary>
        /// Assigns the backing fields directly and bypasses the setters, so no events fire and this
        /// object's IsModified is unchanged. It does not copy bak, isModified or event subscribers.
        /// </summary>
        public void Copy(ShopPrice src) {
            this.idenId = src.idenId;
            this.shopId = src.shopId;
            this.priceTypeId = src.priceTypeId;
            this.brandId = src.brandId;
            this.updatedBy = src.updatedBy;
            this.updatedTime = src.updatedTime;
            this.version = src.version;
            this.warehouseNoOfW = src.warehouseNoOfW;
            this.warehouseNameOfW = src.warehouseNameOfW;
            this.brandNoOfB = src.brandNoOfB;
            this.brandNameOfB = src.brandNameOfB;
        }

        /// <summary>
        /// Only the first BeginEdit takes a snapshot. A second call before EndEdit or CancelEdit
        /// keeps the original snapshot and raises nothing.
        /// </summary>
        void IEditableObject.BeginEdit() {
            if(bak == null) {
                bak = Copy();
                OnChange(EventFlag.BeginEdit);
            }
        }

        /// <summary>
        /// Restores the snapshot through Copy, so no per-field events are raised for the restored
        /// values and listeners see only the CancelEdit flag. IsModified stays true if the edit
        /// changed a field.
        /// </summary>
        void IEditableObject.CancelEdit() {
            if(bak != null) {
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }

        /// <summary>
        /// Drops the snapshot and keeps the edited values. Without an open edit it does nothing and
        /// raises nothing.
        /// </summary>
        void IEditableObject.EndEdit() {
            if(bak != null) {
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }

        /// <summary>
        /// Edit flags go only to Changed. Field flags also set isModified and raise PropertyChanged
        /// with the flag name minus its "Fld" prefix; for example, FldBrandId gives "BrandId".
        /// PropertyChanged fires before Changed.
        /// </summary>
        protected void OnChange(EventFlag flag) {
            switch(flag) {
                case EventFlag.BeginEdit:
                case EventFlag.CancelEdit:
                case EventFlag.EndEdit:
                    break;
                default:
                    isModified = true;
                    if(changedProperty != null)
                        changedProperty(this, new PropertyChangedEventArgs(flag.ToString().Substring(3)));
                    break;
            }
            if(changed != null)
                changed(this, flag);
        }

        /// <summary>
        /// Two records are equal when every data field matches. bak, isModified and subscribers are
        /// ignored.
        /// </summary>
        public override bool Equals(object o) {
            if(o == null)
                return false;
            if(!(o is ShopPrice))
                return false;
            ShopPrice obj = o as ShopPrice;
            return object.Equals(this.idenId, obj.idenId)
                    && object.Equals(this.shopId, obj.shopId)
                    && object.Equals(this.priceTypeId, obj.priceTypeId)
                    && object.Equals(this.brandId, obj.brandId)
                    && object.Equals(this.updatedBy, obj.updatedBy)
                    && object.Equals(this.updatedTime, obj.updatedTime)
                    && object.Equals(this.version, obj.version)
                    && object.Equals(this.warehouseNoOfW, obj.warehouseNoOfW)
                    && object.Equals(this.warehouseNameOfW, obj.warehouseNameOfW)
                    && object.Equals(this.brandNoOfB, obj.brandNoOfB)
                    && object.Equals(this.brandNameOfB, obj.brandNameOfB);
        }

        /// <summary>
        /// Hashes only idenId, which stays consistent with Equals because equal records share
        /// idenId. Changing IdenId changes the hash, so a record stored in a hash-based collection
        /// should keep its IdenId.
        /// </summary>
        public override int GetHashCode() {
            return idenId == null ? 0 : idenId.GetHashCode();
        }

    }

}
