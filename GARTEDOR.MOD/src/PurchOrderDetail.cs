/*
 * Keeps the values of one line item as a bindable object: goods identifiers and names, colour and
 * size codes, three free properties, quantities, prices, tax figures, a sequence number and a
 * version stamp. Each setter normalises input (strings trimmed, null kept), stores it only when
 * object.Equals reports a difference, and then calls OnChange. OnChange sets isModified, raises
 * PropertyChanged with the property name taken from the flag, and always raises Changed, which is
 * how an owning list hears about edits. The IEditableObject members snapshot all fields into bak
 * through Copy and restore them on cancel. Equality covers every field, while the hash uses
 * detailId only. CopyValue hands a named field to Reflect.CopyValue for transfer to another
 * object.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.PurchOrderDetail")]
    public class PurchOrderDetail : IEditableObject, INotifyPropertyChanged
    {
        private double amount;
        private string batchNo;
        private string billId;
        private string color;
        private string colorGroupIdOfGoods;
        private double cutRate;
        private string detailId;
        private string goodsId;
        private string goodsNameOfGoods;
        private string goodsNoOfGoods;
        private double hangPriceOfGoods;
        private int isNoPrice;
        private double orgPrice;
        private double price;
        private string property1;
        private string property2;
        private string property3;
        private double qty;
        private double recQty;
        private string remark;
        private int seqId;
        private string sizeValue;
        private string sizeValueGroupIdOfGoods;
        private double tagPrice;
        private double taxAmount;
        private double taxRate;
        private DateTime version;
        /// <summary>
        /// Snapshot of all data fields from the first BeginEdit. It is non-null only while an edit
        /// is open, and the attribute excludes it from serialization.
        /// </summary>
        [NonSerialized]
        private PurchOrderDetail bak;
        /// <summary>
        /// Becomes true on any field change. Nothing in this class resets it, so callers clear it
        /// through IsModified after saving.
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
        public delegate void ChangedHandler(PurchOrderDetail src, EventFlag flag);

        /// <summary>
        /// Besides the three edit-state members, each flag is "Fld" plus the matching property
        /// name. OnChange relies on that to turn FldSizeValue into "SizeValue", so a property and
        /// its flag must be renamed together.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldAmount,FldBatchNo,FldBillId,FldColor,FldColorGroupIdOfGoods,FldCutRate,FldDetailId,FldGoodsId,FldGoodsNameOfGoods,FldGoodsNoOfGoods,FldHangPriceOfGoods,FldIsNoPrice,FldOrgPrice,FldPrice,FldProperty1,FldProperty2,FldProperty3,FldQty,FldRecQty,FldRemark,FldSeqId,FldSizeValue,FldSizeValueGroupIdOfGoods,FldTagPrice,FldTaxAmount,FldTaxRate,FldVersion
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        /// <summary>
        /// Amount, Price, Qty, TaxAmount and TaxRate are stored independently, and no setter here
        /// recomputes any of the others.
        /// </summary>
        public double Amount
        {
            get { return amount; }
            set
            {
                double v = value;
                // Comparing through object.Equals uses Double.Equals, so NaN over NaN and -0.0
                // over 0.0 both count as unchanged and raise nothing.
                if (!object.Equals(amount, v))
                {
                    amount = v;
                    OnChange(EventFlag.FldAmount);
                }
            }
        }

        public string BatchNo
        {
            get { return batchNo; }
            set
            {
                // The trim runs before the comparison, so " 7A " over a stored "7A" raises no
                // event. Whitespace-only input becomes an empty string rather than null.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(batchNo, v))
                {
                    batchNo = v;
                    OnChange(EventFlag.FldBatchNo);
                }
            }
        }

        public string BillId
        {
            get { return billId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(billId, v))
                {
                    billId = v;
                    OnChange(EventFlag.FldBillId);
                }
            }
        }

        public string Color
        {
            get { return color; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(color, v))
                {
                    color = v;
                    OnChange(EventFlag.FldColor);
                }
            }
        }

        public string ColorGroupIdOfGoods
        {
            get { return colorGroupIdOfGoods; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(colorGroupIdOfGoods, v))
                {
                    colorGroupIdOfGoods = v;
                    OnChange(EventFlag.FldColorGroupIdOfGoods);
                }
            }
        }

        public double CutRate
        {
            get { return cutRate; }
            set
            {
                double v = value;
                if (!object.Equals(cutRate, v))
                {
                    cutRate = v;
                    OnChange(EventFlag.FldCutRate);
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

        public string GoodsNameOfGoods
        {
            get { return goodsNameOfGoods; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(goodsNameOfGoods, v))
                {
                    goodsNameOfGoods = v;
                    OnChange(EventFlag.FldGoodsNameOfGoods);
                }
            }
        }

        public string GoodsNoOfGoods
        {
            get { return goodsNoOfGoods; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(goodsNoOfGoods, v))
                {
                    goodsNoOfGoods = v;
                    OnChange(EventFlag.FldGoodsNoOfGoods);
                }
            }
        }

        public double HangPriceOfGoods
        {
            get { return hangPriceOfGoods; }
            set
            {
                double v = value;
                if (!object.Equals(hangPriceOfGoods, v))
                {
                    hangPriceOfGoods = v;
                    OnChange(EventFlag.FldHangPriceOfGoods);
                }
            }
        }

        /// <summary>
        /// Stored and compared as a plain int. No range is enforced, so any value set here is kept
        /// and reported.
        /// </summary>
        public int IsNoPrice
        {
            get { return isNoPrice; }
            set
            {
                int v = value;
                if (!object.Equals(isNoPrice, v))
                {
                    isNoPrice = v;
                    OnChange(EventFlag.FldIsNoPrice);
                }
            }
        }

        public double OrgPrice
        {
            get { return orgPrice; }
            set
            {
                double v = value;
                if (!object.Equals(orgPrice, v))
                {
                    orgPrice = v;
                    OnChange(EventFlag.FldOrgPrice);
                }
            }
        }

        public double Price
        {
            get { return price; }
            set
            {
                double v = value;
                if (!object.Equals(price, v))
                {
                    price = v;
                    OnChange(EventFlag.FldPrice);
                }
            }
        }

        public string Property1
        {
            get { return property1; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(property1, v))
                {
                    property1 = v;
                    OnChange(EventFlag.FldProperty1);
                }
            }
        }

        public string Property2
        {
            get { return property2; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(property2, v))
                {
                    property2 = v;
                    OnChange(EventFlag.FldProperty2);
                }
            }
        }

        public string Property3
        {
            get { return property3; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(property3, v))
                {
                    property3 = v;
                    OnChange(EventFlag.FldProperty3);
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

        public double RecQty
        {
            get { return recQty; }
            set
            {
                double v = value;
                if (!object.Equals(recQty, v))
                {
                    recQty = v;
                    OnChange(EventFlag.FldRecQty);
                }
            }
        }

        public string Remark
        {
            get { return remark; }
            set
            {
                // Remark is trimmed like every other string field, so leading and trailing spaces
                // in free text are never kept.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(remark, v))
                {
                    remark = v;
                    OnChange(EventFlag.FldRemark);
                }
            }
        }

        public int SeqId
        {
            get { return seqId; }
            set
            {
                // An int compares by value. Assigning the current SeqId again leaves the object
                // unmodified.
                int v = value;
                if (!object.Equals(seqId, v))
                {
                    seqId = v;
                    OnChange(EventFlag.FldSeqId);
                }
            }
        }

        public string SizeValue
        {
            get { return sizeValue; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(sizeValue, v))
                {
                    sizeValue = v;
                    OnChange(EventFlag.FldSizeValue);
                }
            }
        }

        public string SizeValueGroupIdOfGoods
        {
            get { return sizeValueGroupIdOfGoods; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(sizeValueGroupIdOfGoods, v))
                {
                    sizeValueGroupIdOfGoods = v;
                    OnChange(EventFlag.FldSizeValueGroupIdOfGoods);
                }
            }
        }

        public double TagPrice
        {
            get { return tagPrice; }
            set
            {
                double v = value;
                if (!object.Equals(tagPrice, v))
                {
                    tagPrice = v;
                    OnChange(EventFlag.FldTagPrice);
                }
            }
        }

        public double TaxAmount
        {
            get { return taxAmount; }
            set
            {
                double v = value;
                if (!object.Equals(taxAmount, v))
                {
                    taxAmount = v;
                    OnChange(EventFlag.FldTaxAmount);
                }
            }
        }

        public double TaxRate
        {
            get { return taxRate; }
            set
            {
                double v = value;
                if (!object.Equals(taxRate, v))
                {
                    taxRate = v;
                    OnChange(EventFlag.FldTaxRate);
                }
            }
        }

        public DateTime Version
        {
            get { return version; }
            set
            {
                DateTime v = value;
                // DateTime equality looks at ticks only, so a value that differs solely in Kind is
                // ignored and the old value stays.
                if (!object.Equals(version, v))
                {
                    version = v;
                    OnChange(EventFlag.FldVersion);
                }
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// The new instance gets field values only. Its event lists are empty, bak is null and
        /// isModified is false.
        /// </summary>
        public PurchOrderDetail Copy()
        {
            PurchOrderDetail v = new PurchOrderDetail();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Writes each backing field directly, skipping trimming, comparison and OnChange, so
        /// neither events nor isModified change. CancelEdit depends on this, and a new field must
        /// be listed here or edits to it are not undone.
        /// </summary>
        public void Copy(PurchOrderDetail src)
        {
            amount = src.amount;
            batchNo = src.batchNo;
            billId = src.billId;
            color = src.color;
            colorGroupIdOfGoods = src.colorGroupIdOfGoods;
            cutRate = src.cutRate;
            detailId = src.detailId;
            goodsId = src.goodsId;
            goodsNameOfGoods = src.goodsNameOfGoods;
            goodsNoOfGoods = src.goodsNoOfGoods;
            hangPriceOfGoods = src.hangPriceOfGoods;
            isNoPrice = src.isNoPrice;
            orgPrice = src.orgPrice;
            price = src.price;
            property1 = src.property1;
            property2 = src.property2;
            property3 = src.property3;
            qty = src.qty;
            recQty = src.recQty;
            remark = src.remark;
            seqId = src.seqId;
            sizeValue = src.sizeValue;
            sizeValueGroupIdOfGoods = src.sizeValueGroupIdOfGoods;
            tagPrice = src.tagPrice;
            taxAmount = src.taxAmount;
            taxRate = src.taxRate;
            version = src.version;
        }

        void IEditableObject.BeginEdit()
        {
            // Only the first call of an edit takes a snapshot, so nested BeginEdit calls keep the
            // original state for a later cancel.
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
                // Rolling back through Copy sends no per-field PropertyChanged, only the
                // CancelEdit flag on Changed. isModified keeps whatever value the edit gave it.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                // EndEdit keeps the current values and drops the snapshot. Without an open edit it
                // raises nothing.
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        /// <summary>
        /// Virtual, so a subclass can react to changes. An override that skips the base call loses
        /// the modified mark and both events.
        /// </summary>
        protected virtual void OnChange(EventFlag flag)
        {
            // For the three edit-state flags, PropertyChanged is not raised and isModified is
            // untouched.
            switch (flag)
            {
                case EventFlag.BeginEdit:
                case EventFlag.CancelEdit:
                case EventFlag.EndEdit:
                    break;
                default:
                    // Field flags set isModified, and PropertyChanged carries the flag name minus
                    // its first three characters: FldTaxRate gives "TaxRate".
                    isModified = true;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs(flag.ToString().Substring(3)));
                    break;
            }
            // Raised for every flag, including edit-state ones, so an owning list can track edit
            // begin, commit and cancel as well as field changes.
            if (Changed != null)
                Changed(this, flag);
        }
        public void CopyValue(string sourceFieldName, object target, string targetFieldName)
        {
            // Passes this object as the source together with both field names unchanged;
            // Reflect.CopyValue does the work.
            Reflect.CopyValue(this, sourceFieldName, target, targetFieldName);
        }
        #endregion Methods

        #region object override
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            // The is test also admits subclasses. Each field is compared with object.Equals, so
            // null strings match null and NaN matches NaN.
            if (!(o is PurchOrderDetail))
                return false;
            PurchOrderDetail b = o as PurchOrderDetail;
            return object.Equals(amount, b.amount)
                && object.Equals(batchNo, b.batchNo)
                && object.Equals(billId, b.billId)
                && object.Equals(color, b.color)
                && object.Equals(colorGroupIdOfGoods, b.colorGroupIdOfGoods)
                && object.Equals(cutRate, b.cutRate)
                && object.Equals(detailId, b.detailId)
                && object.Equals(goodsId, b.goodsId)
                && object.Equals(goodsNameOfGoods, b.goodsNameOfGoods)
                && object.Equals(goodsNoOfGoods, b.goodsNoOfGoods)
                && object.Equals(hangPriceOfGoods, b.hangPriceOfGoods)
                && object.Equals(isNoPrice, b.isNoPrice)
                && object.Equals(orgPrice, b.orgPrice)
                && object.Equals(price, b.price)
                && object.Equals(property1, b.property1)
                && object.Equals(property2, b.property2)
                && object.Equals(property3, b.property3)
                && object.Equals(qty, b.qty)
                && object.Equals(recQty, b.recQty)
                && object.Equals(remark, b.remark)
                && object.Equals(seqId, b.seqId)
                && object.Equals(sizeValue, b.sizeValue)
                && object.Equals(sizeValueGroupIdOfGoods, b.sizeValueGroupIdOfGoods)
                && object.Equals(tagPrice, b.tagPrice)
                && object.Equals(taxAmount, b.taxAmount)
                && object.Equals(taxRate, b.taxRate)
                && object.Equals(version, b.version)
                ;
        }
        public override int GetHashCode()
        {
            // detailId is part of Equals, so equal objects get equal hashes. A null detailId
            // hashes to 0, and the hash follows detailId's current value.
            if (detailId == null)
                return 0;
            return detailId.GetHashCode();
        }
        #endregion object override

    }
}
