/*
 * Holds one goods record of a warehouse as 23 fields and reports every real change two ways:
 * PropertyChanged for data binding and Changed for the owning list. Each setter normalises the
 * value, compares it with the stored one and calls OnChange only on a difference, and OnChange
 * also sets isModified. BeginEdit, CancelEdit and EndEdit give single-level undo through a
 * snapshot in bak made by Copy. Equals compares all data fields, while GetHashCode uses goodsId
 * alone.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.GoodsWarehouse")]
    public class GoodsWarehouse : IEditableObject, INotifyPropertyChanged
    {
        private string barcode;
        private string brand;
        private bool checkBox;
        private string goodsDesc;
        private string goodsId;
        private string goodsName;
        private string goodsNo;
        private double hangPrice;
        private string marketTime;
        private string origin;
        private double purchPrice;
        private string remark;
        private double retailPrice;
        private string series;
        private string spec;
        private string type1;
        private string type2;
        private string type3;
        private string unit;
        private string updatedBy;
        private DateTime updatedTime;
        private double wholesalePrice;
        private string years;
        /// <summary>
        /// Snapshot taken by BeginEdit; null means no edit is in progress.
        /// </summary>
        [NonSerialized]
        private GoodsWarehouse bak;
        /// <summary>
        /// Set to true by every field change; only the IsModified setter clears it, and neither
        /// CancelEdit nor EndEdit resets it.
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
        public delegate void ChangedHandler(GoodsWarehouse src, EventFlag flag);

        /// <summary>
        /// The first three flags mark edit-cycle steps; every other flag is Fld followed by the
        /// exact property name, and OnChange depends on that prefix being three letters.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldBarcode,FldBrand,FldCheckBox,FldGoodsDesc,FldGoodsId,FldGoodsName,FldGoodsNo,FldHangPrice,FldMarketTime,FldOrigin,FldPurchPrice,FldRemark,FldRetailPrice,FldSeries,FldSpec,FldType1,FldType2,FldType3,FldUnit,FldUpdatedBy,FldUpdatedTime,FldWholesalePrice,FldYears
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string Barcode
        {
            get { return barcode; }
            set
            {
                // Strings are trimmed before the comparison, so storing " A1 " over "A1" raises no
                // event; null stays null, and only a real difference updates the field and calls
                // OnChange.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(barcode, v))
                {
                    barcode = v;
                    OnChange(EventFlag.FldBarcode);
                }
            }
        }

        public string Brand
        {
            get { return brand; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(brand, v))
                {
                    brand = v;
                    OnChange(EventFlag.FldBrand);
                }
            }
        }

        public bool CheckBox
        {
            get { return checkBox; }
            set
            {
                bool v = value;
                // Value types are boxed for object.Equals; only a real flip raises FldCheckBox.
                if (!object.Equals(checkBox, v))
                {
                    checkBox = v;
                    OnChange(EventFlag.FldCheckBox);
                }
            }
        }

        public string GoodsDesc
        {
            get { return goodsDesc; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(goodsDesc, v))
                {
                    goodsDesc = v;
                    OnChange(EventFlag.FldGoodsDesc);
                }
            }
        }

        public string GoodsId
        {
            get { return goodsId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(goodsId, v))
                {
                    goodsId = v;
                    OnChange(EventFlag.FldGoodsId);
                }
            }
        }

        public string GoodsName
        {
            get { return goodsName; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(goodsName, v))
                {
                    goodsName = v;
                    OnChange(EventFlag.FldGoodsName);
                }
            }
        }

        public string GoodsNo
        {
            get { return goodsNo; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(goodsNo, v))
                {
                    goodsNo = v;
                    OnChange(EventFlag.FldGoodsNo);
                }
            }
        }

        public double HangPrice
        {
            get { return hangPrice; }
            set
            {
                double v = value;
                // Doubles compare through object.Equals, which treats NaN as equal to NaN and 0.0
                // as equal to -0.0, so such assignments change nothing and raise no event.
                if (!object.Equals(hangPrice, v))
                {
                    hangPrice = v;
                    OnChange(EventFlag.FldHangPrice);
                }
            }
        }

        public string MarketTime
        {
            get { return marketTime; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(marketTime, v))
                {
                    marketTime = v;
                    OnChange(EventFlag.FldMarketTime);
                }
            }
        }

        public string Origin
        {
            get { return origin; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(origin, v))
                {
                    origin = v;
                    OnChange(EventFlag.FldOrigin);
                }
            }
        }

        public double PurchPrice
        {
            get { return purchPrice; }
            set
            {
                double v = value;
                if (!object.Equals(purchPrice, v))
                {
                    purchPrice = v;
                    OnChange(EventFlag.FldPurchPrice);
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

        public double RetailPrice
        {
            get { return retailPrice; }
            set
            {
                double v = value;
                if (!object.Equals(retailPrice, v))
                {
                    retailPrice = v;
                    OnChange(EventFlag.FldRetailPrice);
                }
            }
        }

        public string Series
        {
            get { return series; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(series, v))
                {
                    series = v;
                    OnChange(EventFlag.FldSeries);
                }
            }
        }

        public string Spec
        {
            get { return spec; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(spec, v))
                {
                    spec = v;
                    OnChange(EventFlag.FldSpec);
                }
            }
        }

        public string Type1
        {
            get { return type1; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(type1, v))
                {
                    type1 = v;
                    OnChange(EventFlag.FldType1);
                }
            }
        }

        public string Type2
        {
            get { return type2; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(type2, v))
                {
                    type2 = v;
                    OnChange(EventFlag.FldType2);
                }
            }
        }

        public string Type3
        {
            get { return type3; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(type3, v))
                {
                    type3 = v;
                    OnChange(EventFlag.FldType3);
                }
            }
        }

        public string Unit
        {
            get { return unit; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(unit, v))
                {
                    unit = v;
                    OnChange(EventFlag.FldUnit);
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

        public DateTime UpdatedTime
        {
            get { return updatedTime; }
            set
            {
                DateTime v = value;
                // DateTime equality compares ticks and ignores Kind, so a value that differs only
                // in Kind counts as unchanged and is not stored.
                if (!object.Equals(updatedTime, v))
                {
                    updatedTime = v;
                    OnChange(EventFlag.FldUpdatedTime);
                }
            }
        }

        public double WholesalePrice
        {
            get { return wholesalePrice; }
            set
            {
                double v = value;
                if (!object.Equals(wholesalePrice, v))
                {
                    wholesalePrice = v;
                    OnChange(EventFlag.FldWholesalePrice);
                }
            }
        }

        public string Years
        {
            get { return years; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(years, v))
                {
                    years = v;
                    OnChange(EventFlag.FldYears);
                }
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Calls the two-output overload and discards the property name.
        /// </summary>
        public bool Verify(out string err)
        {
            String property;
            return Verify(out property, out err);
        }
        /// <summary>
        /// Accepts every record: both outputs come back null and the result is always true.
        /// </summary>
        public bool Verify(out string property, out string err)
        {
            err = null;
            property = null;
            return true;
        }
        /// <summary>
        /// The new instance holds only the field values; it has no subscribers, bak is null and
        /// IsModified is false.
        /// </summary>
        public GoodsWarehouse Copy()
        {
            GoodsWarehouse v = new GoodsWarehouse();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Fields are assigned directly, bypassing the setters, so nothing is trimmed and no event
        /// fires; IsModified and bak keep their own values. A null src throws
        /// NullReferenceException.
        /// </summary>
        public void Copy(GoodsWarehouse src)
        {
            barcode = src.barcode;
            brand = src.brand;
            checkBox = src.checkBox;
            goodsDesc = src.goodsDesc;
            goodsId = src.goodsId;
            goodsName = src.goodsName;
            goodsNo = src.goodsNo;
            hangPrice = src.hangPrice;
            marketTime = src.marketTime;
            origin = src.origin;
            purchPrice = src.purchPrice;
            remark = src.remark;
            retailPrice = src.retailPrice;
            series = src.series;
            spec = src.spec;
            type1 = src.type1;
            type2 = src.type2;
            type3 = src.type3;
            unit = src.unit;
            updatedBy = src.updatedBy;
            updatedTime = src.updatedTime;
            wholesalePrice = src.wholesalePrice;
            years = src.years;
        }

        void IEditableObject.BeginEdit()
        {
            if (bak == null)
            {
                // A nested BeginEdit is ignored because bak is already set, so the first snapshot
                // is the one restored.
                bak = Copy();
                OnChange(EventFlag.BeginEdit);
            }
        }
        void IEditableObject.CancelEdit()
        {
            if (bak != null)
            {
                // Restoring through Copy skips the setters, so listeners get no per-field
                // PropertyChanged, only the CancelEdit flag on Changed, and IsModified stays as
                // the edits left it.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                // Keeps the edited values and discards the snapshot; without a preceding BeginEdit
                // nothing happens.
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        /// <summary>
        /// Edit-cycle flags go only to Changed; field flags first set isModified and raise
        /// PropertyChanged, for example FldRetailPrice becomes "RetailPrice" after Substring(3).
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
            // Changed fires for every flag and after PropertyChanged, which is how a
            // GoodsWarehouseList subscribed to the item learns of edits.
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            // Every data field takes part, including CheckBox and UpdatedTime; bak and isModified
            // do not.
            if (!(o is GoodsWarehouse))
                return false;
            GoodsWarehouse b = o as GoodsWarehouse;
            return object.Equals(barcode, b.barcode)
                && object.Equals(brand, b.brand)
                && object.Equals(checkBox, b.checkBox)
                && object.Equals(goodsDesc, b.goodsDesc)
                && object.Equals(goodsId, b.goodsId)
                && object.Equals(goodsName, b.goodsName)
                && object.Equals(goodsNo, b.goodsNo)
                && object.Equals(hangPrice, b.hangPrice)
                && object.Equals(marketTime, b.marketTime)
                && object.Equals(origin, b.origin)
                && object.Equals(purchPrice, b.purchPrice)
                && object.Equals(remark, b.remark)
                && object.Equals(retailPrice, b.retailPrice)
                && object.Equals(series, b.series)
                && object.Equals(spec, b.spec)
                && object.Equals(type1, b.type1)
                && object.Equals(type2, b.type2)
                && object.Equals(type3, b.type3)
                && object.Equals(unit, b.unit)
                && object.Equals(updatedBy, b.updatedBy)
                && object.Equals(updatedTime, b.updatedTime)
                && object.Equals(wholesalePrice, b.wholesalePrice)
                && object.Equals(years, b.years)
                ;
        }
        /// <summary>
        /// Equal records share goodsId, so hashing on it alone stays consistent with Equals, and a
        /// null id hashes to 0. Changing GoodsId while the object is a key in a hashed collection
        /// leaves it under its old hash.
        /// </summary>
        public override int GetHashCode()
        {
            if (goodsId == null)
                return 0;
            return goodsId.GetHashCode();
        }
        #endregion object override

    }
}
