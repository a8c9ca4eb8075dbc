/*
 * Holds one promotion detail row as an editable, change-notifying object. Every property setter
 * normalizes the incoming value (strings are trimmed), ignores writes that leave the value
 * unchanged, and otherwise stores it and routes through OnChange. OnChange marks the object
 * modified and raises PropertyChanged and Changed. IEditableObject support keeps a field snapshot
 * in bak: BeginEdit takes it, CancelEdit copies it back and EndEdit discards it. Equality compares
 * every data field, while the hash code depends only on detailId.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.RetailSpePromotionDetail")]
    public class RetailSpePromotionDetail : IEditableObject, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields for the properties below. Copy(src) and Equals each list every one of
        /// them, so a new field also needs a property, a matching Fld entry in EventFlag and a line
        /// in both methods.
        /// </summary>
        private DateTime beginDateOfP;
        private string billId;
        private string billNoOfP;
        private string brandId;
        private string brandNameOfB;
        private string brandNameOfBr;
        private double cuteRate;
        private string detailId;
        private DateTime endDateOfP;
        private string goodsDescOfG;
        private string goodsId;
        private string goodsNameOfG;
        private string goodsNoOfG;
        private string goodsTypeId;
        private string goodsTypeNameOfGt;
        private string goodsTypeNameOfT;
        private double hangPriceOfG;
        private string purRadix;
        private string remark;
        private double spePrice;
        private string spePriceTypeId;
        private string unitOfG;
        private DateTime version;
        private string vipTypeIdOfP;
        /// <summary>
        /// Snapshot taken by BeginEdit. A non-null value means an edit is in progress, and it is
        /// cleared again by CancelEdit or EndEdit. NonSerialized keeps it out of binary
        /// serialization.
        /// </summary>
        [NonSerialized]
        private RetailSpePromotionDetail bak;
        /// <summary>
        /// Set to true by OnChange for every field flag and never cleared by this class except
        /// through the setter. Copy() does not carry it over, so a copy starts unmodified.
        /// </summary>
        [NonSerialized]
        private bool isModified = false;

        /// <summary>
        /// Callers can reset this flag after persisting the row. CancelEdit leaves it untouched, so
        /// a cancelled edit that changed fields still reads as modified.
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
        /// Receives the source object and the flag. It fires for the three edit-lifecycle flags as
        /// well as for field changes.
        /// </summary>
        public delegate void ChangedHandler(RetailSpePromotionDetail src, EventFlag flag);

        /// <summary>
        /// The first three values are edit-lifecycle signals. Every other value is "Fld" followed
        /// by the exact property name, because OnChange strips the first three characters to build
        /// the PropertyChanged name. For example, FldBillId becomes "BillId". Renaming a property
        /// without renaming its flag breaks data binding.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldBeginDateOfP,FldBillId,FldBillNoOfP,FldBrandId,FldBrandNameOfB,FldBrandNameOfBr,FldCuteRate,FldDetailId,FldEndDateOfP,FldGoodsDescOfG,FldGoodsId,FldGoodsNameOfG,FldGoodsNoOfG,FldGoodsTypeId,FldGoodsTypeNameOfGt,FldGoodsTypeNameOfT,FldHangPriceOfG,FldPurRadix,FldRemark,FldSpePrice,FldSpePriceTypeId,FldUnitOfG,FldVersion,FldVipTypeIdOfP
        }

        /// <summary>
        /// Raised after PropertyChanged for field flags, and on its own for BeginEdit, CancelEdit
        /// and EndEdit.
        /// </summary>
        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        /// <summary>
        /// DateTime equality compares ticks only, so assigning the same instant with a different
        /// DateTimeKind raises no event and keeps the old Kind.
        /// </summary>
        public DateTime BeginDateOfP
        {
            get { return beginDateOfP; }
            set
            {
                DateTime v = value;
                if (!object.Equals(beginDateOfP, v))
                {
                    beginDateOfP = v;
                    OnChange(EventFlag.FldBeginDateOfP);
                }
            }
        }

        public string BillId
        {
            get { return billId; }
            set
            {
                // Null stays null, " A01 " is stored as "A01", and whitespace-only input becomes
                // an empty string. Assigning "A01 " when "A01" is already stored therefore raises
                // no change.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(billId, v))
                {
                    billId = v;
                    OnChange(EventFlag.FldBillId);
                }
            }
        }

        public string BillNoOfP
        {
            get { return billNoOfP; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(billNoOfP, v))
                {
                    billNoOfP = v;
                    OnChange(EventFlag.FldBillNoOfP);
                }
            }
        }

        public string BrandId
        {
            get { return brandId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(brandId, v))
                {
                    brandId = v;
                    OnChange(EventFlag.FldBrandId);
                }
            }
        }

        public string BrandNameOfB
        {
            get { return brandNameOfB; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(brandNameOfB, v))
                {
                    brandNameOfB = v;
                    OnChange(EventFlag.FldBrandNameOfB);
                }
            }
        }

        public string BrandNameOfBr
        {
            get { return brandNameOfBr; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(brandNameOfBr, v))
                {
                    brandNameOfBr = v;
                    OnChange(EventFlag.FldBrandNameOfBr);
                }
            }
        }

        public double CuteRate
        {
            get { return cuteRate; }
            set
            {
                // object.Equals on boxed doubles uses Double.Equals, so assigning NaN over NaN
                // counts as unchanged, and so does 0.0 over -0.0.
                double v = value;
                if (!object.Equals(cuteRate, v))
                {
                    cuteRate = v;
                    OnChange(EventFlag.FldCuteRate);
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

        public DateTime EndDateOfP
        {
            get { return endDateOfP; }
            set
            {
                DateTime v = value;
                if (!object.Equals(endDateOfP, v))
                {
                    endDateOfP = v;
                    OnChange(EventFlag.FldEndDateOfP);
                }
            }
        }

        public string GoodsDescOfG
        {
            get { return goodsDescOfG; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(goodsDescOfG, v))
                {
                    goodsDescOfG = v;
                    OnChange(EventFlag.FldGoodsDescOfG);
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

        public string GoodsTypeId
        {
            get { return goodsTypeId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(goodsTypeId, v))
                {
                    goodsTypeId = v;
                    OnChange(EventFlag.FldGoodsTypeId);
                }
            }
        }

        public string GoodsTypeNameOfGt
        {
            get { return goodsTypeNameOfGt; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(goodsTypeNameOfGt, v))
                {
                    goodsTypeNameOfGt = v;
                    OnChange(EventFlag.FldGoodsTypeNameOfGt);
                }
            }
        }

        public string GoodsTypeNameOfT
        {
            get { return goodsTypeNameOfT; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(goodsTypeNameOfT, v))
                {
                    goodsTypeNameOfT = v;
                    OnChange(EventFlag.FldGoodsTypeNameOfT);
                }
            }
        }

        public double HangPriceOfG
        {
            get { return hangPriceOfG; }
            set
            {
                double v = value;
                if (!object.Equals(hangPriceOfG, v))
                {
                    hangPriceOfG = v;
                    OnChange(EventFlag.FldHangPriceOfG);
                }
            }
        }

        public string PurRadix
        {
            get { return purRadix; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(purRadix, v))
                {
                    purRadix = v;
                    OnChange(EventFlag.FldPurRadix);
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

        public double SpePrice
        {
            get { return spePrice; }
            set
            {
                double v = value;
                if (!object.Equals(spePrice, v))
                {
                    spePrice = v;
                    OnChange(EventFlag.FldSpePrice);
                }
            }
        }

        public string SpePriceTypeId
        {
            get { return spePriceTypeId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(spePriceTypeId, v))
                {
                    spePriceTypeId = v;
                    OnChange(EventFlag.FldSpePriceTypeId);
                }
            }
        }

        public string UnitOfG
        {
            get { return unitOfG; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(unitOfG, v))
                {
                    unitOfG = v;
                    OnChange(EventFlag.FldUnitOfG);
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

        public string VipTypeIdOfP
        {
            get { return vipTypeIdOfP; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(vipTypeIdOfP, v))
                {
                    vipTypeIdOfP = v;
                    OnChange(EventFlag.FldVipTypeIdOfP);
                }
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Delegates to the two-output overload and drops the property name.
        /// </summary>
        public bool Verify(out string err)
        {
            String property;
            return Verify(out property, out err);
        }
        /// <summary>
        /// Performs no checks: it always returns true with both outputs null.
        /// </summary>
        public bool Verify(out string property, out string err)
        {
            err = null;
            property = null;
            return true;
        }
        /// <summary>
        /// Builds a fresh instance and fills it through Copy(src). Event subscribers, bak and
        /// isModified are not carried over.
        /// </summary>
        public RetailSpePromotionDetail Copy()
        {
            RetailSpePromotionDetail v = new RetailSpePromotionDetail();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns fields directly rather than through the setters, so no events fire, no trimming
        /// happens and isModified is not set. A null src throws NullReferenceException.
        /// </summary>
        public void Copy(RetailSpePromotionDetail src)
        {
            beginDateOfP = src.beginDateOfP;
            billId = src.billId;
            billNoOfP = src.billNoOfP;
            brandId = src.brandId;
            brandNameOfB = src.brandNameOfB;
            brandNameOfBr = src.brandNameOfBr;
            cuteRate = src.cuteRate;
            detailId = src.detailId;
            endDateOfP = src.endDateOfP;
            goodsDescOfG = src.goodsDescOfG;
            goodsId = src.goodsId;
            goodsNameOfG = src.goodsNameOfG;
            goodsNoOfG = src.goodsNoOfG;
            goodsTypeId = src.goodsTypeId;
            goodsTypeNameOfGt = src.goodsTypeNameOfGt;
            goodsTypeNameOfT = src.goodsTypeNameOfT;
            hangPriceOfG = src.hangPriceOfG;
            purRadix = src.purRadix;
            remark = src.remark;
            spePrice = src.spePrice;
            spePriceTypeId = src.spePriceTypeId;
            unitOfG = src.unitOfG;
            version = src.version;
            vipTypeIdOfP = src.vipTypeIdOfP;
        }

        /// <summary>
        /// Only the outermost BeginEdit takes a snapshot; repeated calls are ignored until
        /// CancelEdit or EndEdit, so the snapshot always holds the state from the first call. The
        /// BeginEdit flag does not mark the object modified.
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
        /// Restores every field from the snapshot through direct field copies, so listeners get no
        /// per-property PropertyChanged and see only CancelEdit through Changed. It does nothing
        /// when no edit is open.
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
        /// Keeps the current values and drops the snapshot. Without a prior BeginEdit it does
        /// nothing and raises no event.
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
        /// For lifecycle flags it only forwards to Changed. For field flags it sets isModified,
        /// then raises PropertyChanged, then Changed.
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
        /// Compares all data fields, Version included, using object.Equals, so two nulls match.
        /// isModified, bak and subscribers are ignored. The "is" test accepts subclasses of this
        /// type.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is RetailSpePromotionDetail))
                return false;
            RetailSpePromotionDetail b = o as RetailSpePromotionDetail;
            return object.Equals(beginDateOfP, b.beginDateOfP)
                && object.Equals(billId, b.billId)
                && object.Equals(billNoOfP, b.billNoOfP)
                && object.Equals(brandId, b.brandId)
                && object.Equals(brandNameOfB, b.brandNameOfB)
                && object.Equals(brandNameOfBr, b.brandNameOfBr)
                && object.Equals(cuteRate, b.cuteRate)
                && object.Equals(detailId, b.detailId)
                && object.Equals(endDateOfP, b.endDateOfP)
                && object.Equals(goodsDescOfG, b.goodsDescOfG)
                && object.Equals(goodsId, b.goodsId)
                && object.Equals(goodsNameOfG, b.goodsNameOfG)
                && object.Equals(goodsNoOfG, b.goodsNoOfG)
                && object.Equals(goodsTypeId, b.goodsTypeId)
                && object.Equals(goodsTypeNameOfGt, b.goodsTypeNameOfGt)
                && object.Equals(goodsTypeNameOfT, b.goodsTypeNameOfT)
                && object.Equals(hangPriceOfG, b.hangPriceOfG)
                && object.Equals(purRadix, b.purRadix)
                && object.Equals(remark, b.remark)
                && object.Equals(spePrice, b.spePrice)
                && object.Equals(spePriceTypeId, b.spePriceTypeId)
                && object.Equals(unitOfG, b.unitOfG)
                && object.Equals(version, b.version)
                && object.Equals(vipTypeIdOfP, b.vipTypeIdOfP)
                ;
        }
        /// <summary>
        /// Uses only detailId, which keeps it consistent with Equals because equal objects share
        /// detailId. All rows with a null detailId hash to 0, and changing DetailId while the
        /// object sits in a hash-based collection changes its hash.
        /// </summary>
        public override int GetHashCode()
        {
            if (detailId == null)
                return 0;
            return detailId.GetHashCode();
        }
        #endregion object override

    }
}
