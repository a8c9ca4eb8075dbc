/*
 * Holds one wholesale special-price row: a goods item, a customer type, a date range and a special
 * price, plus descriptive goods and customer-type fields. Each setter trims strings and skips the
 * write when the value is unchanged. Otherwise it reports the change through OnChange, which marks
 * the row modified and raises both PropertyChanged and the typed Changed event. The
 * IEditableObject methods keep a snapshot in bak, taken by Copy, so a grid edit can be rolled back
 * by copying that snapshot back. Equals compares every data field, while the hash uses only pkId.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.WholeSaleSpePrice")]
    public class WholeSaleSpePrice : IEditableObject, INotifyPropertyChanged
    {
        /// <summary>
        /// Copy and Equals read and write these backing fields directly. A new field must therefore
        /// be added to both methods, and to EventFlag, as well as getting its property.
        /// </summary>
        private DateTime beginDate;
        private string brandNameOfB;
        private string customerTypeId;
        private string customerTypeNameOfC;
        private DateTime endDate;
        private string goodsDescOfG;
        private string goodsId;
        private string goodsNameOfG;
        private string goodsNoOfG;
        private string goodsTypeNameOfT;
        private double hangPriceOfG;
        private string pkId;
        private string remark;
        private string seriesOfG;
        private double spePrice;
        private string specOfG;
        private string unitOfG;
        private double wholesalePriceOfP;
        /// <summary>
        /// Taken at BeginEdit and dropped at EndEdit or CancelEdit, so a non-null value means an
        /// edit is open.
        /// </summary>
        [NonSerialized]
        private WholeSaleSpePrice bak;
        /// <summary>
        /// OnChange sets this for every field flag, and nothing in this class clears it except the
        /// public IsModified setter.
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
        /// The handler receives the row along with the flag, so a single handler, such as a list's,
        /// can serve many rows.
        /// </summary>
        public delegate void ChangedHandler(WholeSaleSpePrice src, EventFlag flag);

        /// <summary>
        /// Each field flag is Fld followed by the property name, and OnChange strips the first
        /// three characters to build the PropertyChanged name, so FldSpePrice yields SpePrice.
        /// BeginEdit, CancelEdit and EndEdit mark edit-session steps, and only the GoodsNoOfG
        /// setter raises CloumnGoodsNo.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldBeginDate,FldBrandNameOfB,FldCustomerTypeId,FldCustomerTypeNameOfC,FldEndDate,FldGoodsDescOfG,FldGoodsId,FldGoodsNameOfG,FldGoodsNoOfG,FldGoodsTypeNameOfT,FldHangPriceOfG,FldPkId,FldRemark,FldSeriesOfG,FldSpePrice,FldSpecOfG,FldUnitOfG,FldWholesalePriceOfP,CloumnGoodsNo
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public DateTime BeginDate
        {
            get { return beginDate; }
            // Assigning the date already held raises nothing. DateTime equality compares ticks, so
            // a different time of day on the same date still counts as a change.
            set
            {
                DateTime v = value;
                if (!object.Equals(beginDate, v))
                {
                    beginDate = v;
                    OnChange(EventFlag.FldBeginDate);
                }
            }
        }

        public string BrandNameOfB
        {
            get { return brandNameOfB; }
            set
            {
                // Input is trimmed before the comparison, so setting "A1 " when the field holds
                // "A1" changes nothing and raises no event. A null value stays null and does not
                // become an empty string.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(brandNameOfB, v))
                {
                    brandNameOfB = v;
                    OnChange(EventFlag.FldBrandNameOfB);
                }
            }
        }

        public string CustomerTypeId
        {
            get { return customerTypeId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(customerTypeId, v))
                {
                    customerTypeId = v;
                    OnChange(EventFlag.FldCustomerTypeId);
                }
            }
        }

        public string CustomerTypeNameOfC
        {
            get { return customerTypeNameOfC; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(customerTypeNameOfC, v))
                {
                    customerTypeNameOfC = v;
                    OnChange(EventFlag.FldCustomerTypeNameOfC);
                }
            }
        }

        public DateTime EndDate
        {
            get { return endDate; }
            set
            {
                DateTime v = value;
                if (!object.Equals(endDate, v))
                {
                    endDate = v;
                    OnChange(EventFlag.FldEndDate);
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
                    // The field flag goes through OnChange first, so PropertyChanged and the
                    // FldGoodsNoOfG Changed call both happen before the extra notice below. That
                    // extra CloumnGoodsNo call bypasses OnChange, so it raises no PropertyChanged
                    // of its own.
                    OnChange(EventFlag.FldGoodsNoOfG);
                    // The goods-number column changed: the wholesale special-price list looks the goods up by number.
                    if (Changed != null)
                        Changed(this, EventFlag.CloumnGoodsNo);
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
                // Double.Equals treats NaN as equal to NaN, so assigning NaN a second time raises
                // no second event.
                if (!object.Equals(hangPriceOfG, v))
                {
                    hangPriceOfG = v;
                    OnChange(EventFlag.FldHangPriceOfG);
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

        public string SeriesOfG
        {
            get { return seriesOfG; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(seriesOfG, v))
                {
                    seriesOfG = v;
                    OnChange(EventFlag.FldSeriesOfG);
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

        public string SpecOfG
        {
            get { return specOfG; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(specOfG, v))
                {
                    specOfG = v;
                    OnChange(EventFlag.FldSpecOfG);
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

        public double WholesalePriceOfP
        {
            get { return wholesalePriceOfP; }
            set
            {
                double v = value;
                if (!object.Equals(wholesalePriceOfP, v))
                {
                    wholesalePriceOfP = v;
                    OnChange(EventFlag.FldWholesalePriceOfP);
                }
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Shorthand for the two-out overload, for callers that do not need the name of the failing
        /// property.
        /// </summary>
        public bool Verify(out string err)
        {
            String property;
            return Verify(out property, out err);
        }
        /// <summary>
        /// Always returns true with both outputs null, so a caller that branches on this never sees
        /// a failure from this class.
        /// </summary>
        public bool Verify(out string property, out string err)
        {
            err = null;
            property = null;
            return true;
        }
        /// <summary>
        /// Returns a detached clone that has no bak and no subscribers, with IsModified false
        /// whatever the state of the source.
        /// </summary>
        public WholeSaleSpePrice Copy()
        {
            WholeSaleSpePrice v = new WholeSaleSpePrice();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns fields directly and bypasses the setters, so there is no trimming, no event and
        /// no change to isModified; this is what lets CancelEdit restore silently. A null src
        /// throws NullReferenceException on the first read.
        /// </summary>
        public void Copy(WholeSaleSpePrice src)
        {
            beginDate = src.beginDate;
            brandNameOfB = src.brandNameOfB;
            customerTypeId = src.customerTypeId;
            customerTypeNameOfC = src.customerTypeNameOfC;
            endDate = src.endDate;
            goodsDescOfG = src.goodsDescOfG;
            goodsId = src.goodsId;
            goodsNameOfG = src.goodsNameOfG;
            goodsNoOfG = src.goodsNoOfG;
            goodsTypeNameOfT = src.goodsTypeNameOfT;
            hangPriceOfG = src.hangPriceOfG;
            pkId = src.pkId;
            remark = src.remark;
            seriesOfG = src.seriesOfG;
            spePrice = src.spePrice;
            specOfG = src.specOfG;
            unitOfG = src.unitOfG;
            wholesalePriceOfP = src.wholesalePriceOfP;
        }

        /// <summary>
        /// Only the outermost call takes a snapshot. A second BeginEdit before EndEdit or
        /// CancelEdit is ignored, so the rollback point stays at the first call.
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
        /// Restores every field from the snapshot without per-field events, then raises only
        /// CancelEdit. If a setter fired during the edit, isModified stays true even though the
        /// values are back.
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
        /// Keeps the current values and discards the snapshot. EndEdit without a prior BeginEdit
        /// does nothing and raises no event.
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
        /// Edit-session flags skip the modified mark and PropertyChanged and go only to Changed.
        /// Every other flag sets isModified and raises PropertyChanged before Changed, so a Changed
        /// subscriber already sees IsModified true.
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
        /// Value equality over all eighteen data fields. IsModified, bak and subscribers are
        /// ignored, so a clone made by Copy equals its source.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is WholeSaleSpePrice))
                return false;
            WholeSaleSpePrice b = o as WholeSaleSpePrice;
            return object.Equals(beginDate, b.beginDate)
                && object.Equals(brandNameOfB, b.brandNameOfB)
                && object.Equals(customerTypeId, b.customerTypeId)
                && object.Equals(customerTypeNameOfC, b.customerTypeNameOfC)
                && object.Equals(endDate, b.endDate)
                && object.Equals(goodsDescOfG, b.goodsDescOfG)
                && object.Equals(goodsId, b.goodsId)
                && object.Equals(goodsNameOfG, b.goodsNameOfG)
                && object.Equals(goodsNoOfG, b.goodsNoOfG)
                && object.Equals(goodsTypeNameOfT, b.goodsTypeNameOfT)
                && object.Equals(hangPriceOfG, b.hangPriceOfG)
                && object.Equals(pkId, b.pkId)
                && object.Equals(remark, b.remark)
                && object.Equals(seriesOfG, b.seriesOfG)
                && object.Equals(spePrice, b.spePrice)
                && object.Equals(specOfG, b.specOfG)
                && object.Equals(unitOfG, b.unitOfG)
                && object.Equals(wholesalePriceOfP, b.wholesalePriceOfP)
                ;
        }
        /// <summary>
        /// Uses pkId alone; rows that are equal under Equals share pkId and so hash alike. A null
        /// pkId gives 0, and changing PkId changes the hash of a row already stored in a hashed
        /// collection.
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
