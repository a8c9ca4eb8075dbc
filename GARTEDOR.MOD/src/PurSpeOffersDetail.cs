/*
 * Holds one detail row with eighteen data fields: a date range, goods descriptors, a supplier id,
 * two prices, a version and a remark. It is a bindable, editable object that reports only real
 * changes. Every setter trims strings (null stays null) and compares the new value with the stored
 * one. Only on a difference does it store the value and call OnChange, which marks the row
 * modified, raises PropertyChanged with the property name and raises Changed with a flag. The
 * IEditableObject methods share the bak snapshot: BeginEdit takes it through Copy, CancelEdit
 * writes it back through Copy(src), and EndEdit drops it. Equals compares every data field, while
 * the hash rests on detailId alone.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.PurSpeOffersDetail")]
    public class PurSpeOffersDetail : IEditableObject, INotifyPropertyChanged
    {
        /// <summary>
        /// These data fields change one at a time through the property setters, which raise
        /// notifications, or all at once through Copy(src), which raises none.
        /// </summary>
        private DateTime beginDate;
        private string billId;
        private string brandNameOfB;
        private string detailId;
        private DateTime endDate;
        private string goodsDescOfG;
        private string goodsId;
        private string goodsNameOfG;
        private string goodsNoOfG;
        private string goodsTypeNameOfT;
        private double hangPriceOfG;
        private double price;
        private string seriesOfG;
        private string specOfG;
        private string supplierIdOfO;
        private string unitOfG;
        private DateTime version;
        private string remark;
        /// <summary>
        /// Snapshot for the open edit: non-null exactly from the first BeginEdit until the
        /// following CancelEdit or EndEdit, and left out of Copy and Equals.
        /// </summary>
        [NonSerialized]
        private PurSpeOffersDetail bak;
        /// <summary>
        /// Set to true by every field change in OnChange; nothing in this class sets it back to
        /// false, so only a caller using IsModified can clear it.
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
        /// Signature of Changed: the row that changed and the flag OnChange chose for it, which for
        /// one field is a remapped flag.
        /// </summary>
        public delegate void ChangedHandler(PurSpeOffersDetail src, EventFlag flag);

        /// <summary>
        /// The first three members mark edit steps. Each Fld member names a field, and its text
        /// after the three-letter prefix equals the property name, which OnChange relies on. The
        /// last member, GoodsNoOfG, has no prefix and is what Changed receives in place of
        /// FldGoodsNoOfG.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldRemark,FldBeginDate,FldBillId,FldBrandNameOfB,FldDetailId,FldEndDate,FldGoodsDescOfG,FldGoodsId,FldGoodsNameOfG,FldGoodsNoOfG,FldGoodsTypeNameOfT,FldHangPriceOfG,FldPrice,FldSeriesOfG,FldSpecOfG,FldSupplierIdOfO,FldUnitOfG,FldVersion,GoodsNoOfG
        }

        /// <summary>
        /// Raised for edit steps and field changes alike; PurSpeOffersDetailList attaches its
        /// handler here.
        /// </summary>
        public event ChangedHandler Changed;
        /// <summary>
        /// Raised only for field changes, never for the three edit-step flags.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public DateTime BeginDate
        {
            get { return beginDate; }
            set
            {
                DateTime v = value;
                // DateTime equality compares ticks only, so assigning the same instant with a
                // different Kind counts as no change and raises nothing.
                if (!object.Equals(beginDate, v))
                {
                    beginDate = v;
                    OnChange(EventFlag.FldBeginDate);
                }
            }
        }

        public string BillId
        {
            get { return billId; }
            set
            {
                // Null stays null and other text is trimmed before the comparison. Assigning " B01
                // " when the field holds "B01" therefore changes nothing and raises no event,
                // while "   " is stored as an empty string.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(billId, v))
                {
                    billId = v;
                    OnChange(EventFlag.FldBillId);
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

        public string DetailId
        {
            get { return detailId; }
            set
            {
                // DetailId alone feeds GetHashCode, so changing it while the row is held in a
                // hash-based collection leaves the row filed under its old hash.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(detailId, v))
                {
                    detailId = v;
                    OnChange(EventFlag.FldDetailId);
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
                // GoodsId is the single key PurSpeOffersDetailList passes to its duplicate check.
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
                // A change here reaches Changed as EventFlag.GoodsNoOfG rather than FldGoodsNoOfG,
                // while PropertyChanged still names GoodsNoOfG.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(goodsNoOfG, v))
                {
                    goodsNoOfG = v;
                    OnChange(EventFlag.FldGoodsNoOfG);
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
                // The double is boxed and compared with Double.Equals, so 0.0 and -0.0 count as
                // equal, and NaN assigned over NaN raises no event.
                if (!object.Equals(hangPriceOfG, v))
                {
                    hangPriceOfG = v;
                    OnChange(EventFlag.FldHangPriceOfG);
                }
            }
        }

        public double Price
        {
            get { return price; }
            set
            {
                // Price and HangPriceOfG are independent; no setter derives one from the other or
                // checks one against the other.
                double v = value;
                if (!object.Equals(price, v))
                {
                    price = v;
                    OnChange(EventFlag.FldPrice);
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

        public string SupplierIdOfO
        {
            get { return supplierIdOfO; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(supplierIdOfO, v))
                {
                    supplierIdOfO = v;
                    OnChange(EventFlag.FldSupplierIdOfO);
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
                // Version is compared and copied like any other field; nothing in this class
                // checks or advances it.
                if (!object.Equals(version, v))
                {
                    version = v;
                    OnChange(EventFlag.FldVersion);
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

        #endregion Properties

        #region Methods

        /// <summary>
        /// Overload that discards the property name reported by the two-out form.
        /// </summary>
        public bool Verify(out string err)
        {
            String property;
            return Verify(out property, out err);
        }
        /// <summary>
        /// Always succeeds whatever the field values: both outputs are set to null and true is
        /// returned.
        /// </summary>
        public bool Verify(out string property, out string err)
        {
            err = null;
            property = null;
            return true;
        }
        /// <summary>
        /// The new instance starts with no Changed or PropertyChanged subscribers, IsModified false
        /// and no snapshot; only the eighteen data fields come from this row.
        /// </summary>
        public PurSpeOffersDetail Copy()
        {
            PurSpeOffersDetail v = new PurSpeOffersDetail();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Writes the fields directly and bypasses the setters, so no event fires and IsModified
        /// keeps its value. A null src throws NullReferenceException on the first read.
        /// </summary>
        public void Copy(PurSpeOffersDetail src)
        {
            remark = src.remark;
            beginDate = src.beginDate;
            billId = src.billId;
            brandNameOfB = src.brandNameOfB;
            detailId = src.detailId;
            endDate = src.endDate;
            goodsDescOfG = src.goodsDescOfG;
            goodsId = src.goodsId;
            goodsNameOfG = src.goodsNameOfG;
            goodsNoOfG = src.goodsNoOfG;
            goodsTypeNameOfT = src.goodsTypeNameOfT;
            hangPriceOfG = src.hangPriceOfG;
            price = src.price;
            seriesOfG = src.seriesOfG;
            specOfG = src.specOfG;
            supplierIdOfO = src.supplierIdOfO;
            unitOfG = src.unitOfG;
            version = src.version;
        }

        void IEditableObject.BeginEdit()
        {
            // Only the first call of a nested sequence takes the snapshot and raises BeginEdit;
            // later calls before EndEdit or CancelEdit do nothing.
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
                // Every field is restored from the snapshot through Copy(src), so no per-field
                // PropertyChanged is raised and IsModified keeps the value the edits gave it. For
                // example, setting Price from 5 to 8 after BeginEdit and then cancelling leaves
                // Price at 5 with IsModified still true.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            // Keeps the current values and only drops the snapshot; without an open edit this is a
            // no-op.
            if (bak != null)
            {
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        protected void OnChange(EventFlag flag)
        {
            // Edit-step flags skip the modified flag and PropertyChanged and go straight to
            // Changed; every other flag marks the row modified, raises PropertyChanged, then
            // raises Changed.
            switch (flag)
            {
                case EventFlag.BeginEdit:
                case EventFlag.CancelEdit:
                case EventFlag.EndEdit:
                    break;
                default:
                    isModified = true;
                    // Substring(3) strips the Fld prefix, so FldHangPriceOfG becomes
                    // "HangPriceOfG", the property's own name.
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs(flag.ToString().Substring(3)));
                    break;
            }
            // 窗体按标志名（GoodsNoOfG...）监听，有对应字段的同名标志时以它通知
            EventFlag named;
            // For FldGoodsNoOfG the remaining text parses to the member GoodsNoOfG, so that member
            // is sent. For FldPrice the text Price matches no member, TryParse fails and FldPrice
            // is sent unchanged. Edit-step flags lack the prefix and pass through as they are.
            if (Changed != null)
                Changed(this, flag.ToString().StartsWith("Fld") && Enum.TryParse(flag.ToString().Substring(3), out named) ? named : flag);
        }
        #endregion Methods

        #region object override
        /// <summary>
        /// Compares all eighteen data fields one by one; IsModified, the snapshot and subscribers
        /// play no part, and null or another type gives false.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is PurSpeOffersDetail))
                return false;
            PurSpeOffersDetail b = o as PurSpeOffersDetail;
            return object.Equals(remark, b.remark)
                && object.Equals(beginDate, b.beginDate)
                && object.Equals(billId, b.billId)
                && object.Equals(brandNameOfB, b.brandNameOfB)
                && object.Equals(detailId, b.detailId)
                && object.Equals(endDate, b.endDate)
                && object.Equals(goodsDescOfG, b.goodsDescOfG)
                && object.Equals(goodsId, b.goodsId)
                && object.Equals(goodsNameOfG, b.goodsNameOfG)
                && object.Equals(goodsNoOfG, b.goodsNoOfG)
                && object.Equals(goodsTypeNameOfT, b.goodsTypeNameOfT)
                && object.Equals(hangPriceOfG, b.hangPriceOfG)
                && object.Equals(price, b.price)
                && object.Equals(seriesOfG, b.seriesOfG)
                && object.Equals(specOfG, b.specOfG)
                && object.Equals(supplierIdOfO, b.supplierIdOfO)
                && object.Equals(unitOfG, b.unitOfG)
                && object.Equals(version, b.version)
                ;
        }
        /// <summary>
        /// Uses detailId alone, which keeps equal rows on equal hashes because Equals also compares
        /// detailId; a null detailId hashes to 0.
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
