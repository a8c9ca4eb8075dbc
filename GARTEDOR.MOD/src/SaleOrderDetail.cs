/*
 * Holds one sale-order line with its goods, colour, size, quantity, price, tax and batch values,
 * and announces each real change through PropertyChanged and Changed. Setters trim strings and
 * skip values equal to the current one, then call OnChange with the Fld flag named after the
 * property. Editing through IEditableObject keeps a Copy snapshot that CancelEdit writes back and
 * EndEdit discards. OnChange is virtual, and RaiseChanged lets outside code send any flag without
 * changing a value. Equality compares all twenty-five data fields, while hashing uses DetailId.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.SaleOrderDetail")]
    public class SaleOrderDetail : IEditableObject, INotifyPropertyChanged
    {
        /// <summary>
        /// Each field has its own setter and flag; nothing in this class derives one field from
        /// another.
        /// </summary>
        private double amount;
        private string batchNo;
        private string color;
        private string colorGroupIdOfG;
        private double cutRate;
        private string detailId;
        private string goodsId;
        private string goodsNameOfG;
        private string goodsNoOfG;
        private double hangPriceOfG;
        private int isNoPrice;
        private string orderId;
        private double orgPrice;
        private double price;
        private string property1;
        private string property2;
        private string property3;
        private double qty;
        private string remark;
        private string sizeValue;
        private string sizeValueGroupIdOfG;
        private double tagPrice;
        private double taxAmount;
        private double taxRate;
        private DateTime version;
        /// <summary>
        /// The edit snapshot and the modified flag are excluded from serialization. bak is non-null
        /// only while an edit is open.
        /// </summary>
        [NonSerialized]
        private SaleOrderDetail bak;
        [NonSerialized]
        private bool isModified = false;

        /// <summary>
        /// Set by any field change through OnChange and never cleared here; Copy, CancelEdit and
        /// EndEdit leave it unchanged.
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
        public delegate void ChangedHandler(SaleOrderDetail src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// BeginEdit, CancelEdit and EndEdit mark edit steps. Every other member is "Fld" plus
            /// an exact property name, which OnChange turns into the PropertyChanged name by
            /// dropping the first three characters.
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldAmount,FldBatchNo,FldColor,FldColorGroupIdOfG,FldCutRate,FldDetailId,FldGoodsId,FldGoodsNameOfG,FldGoodsNoOfG,FldHangPriceOfG,FldIsNoPrice,FldOrderId,FldOrgPrice,FldPrice,FldProperty1,FldProperty2,FldProperty3,FldQty,FldRemark,FldSizeValue,FldSizeValueGroupIdOfG,FldTagPrice,FldTaxAmount,FldTaxRate,FldVersion
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public double Amount
        {
            get { return amount; }
            set
            {
                // Amount is stored as given; setting Price, Qty or CutRate never recomputes it, so
                // callers must keep it in step.
                double v = value;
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
                // " B7 " is stored as "B7", and setting "B7" again then raises nothing. Null is
                // kept as null.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(batchNo, v))
                {
                    batchNo = v;
                    OnChange(EventFlag.FldBatchNo);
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

        public string ColorGroupIdOfG
        {
            get { return colorGroupIdOfG; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(colorGroupIdOfG, v))
                {
                    colorGroupIdOfG = v;
                    OnChange(EventFlag.FldColorGroupIdOfG);
                }
            }
        }

        public double CutRate
        {
            get { return cutRate; }
            set
            {
                double v = value;
                // object.Equals on boxed doubles treats NaN as equal to NaN and 0.0 as equal to
                // -0.0, so neither case counts as a change.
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

        public int IsNoPrice
        {
            get { return isNoPrice; }
            set
            {
                int v = value;
                // The int comparison is by value, so assigning the current number raises no event.
                if (!object.Equals(isNoPrice, v))
                {
                    isNoPrice = v;
                    OnChange(EventFlag.FldIsNoPrice);
                }
            }
        }

        public string OrderId
        {
            get { return orderId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(orderId, v))
                {
                    orderId = v;
                    OnChange(EventFlag.FldOrderId);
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
                // Price stands alone: OrgPrice, TagPrice, Amount and TaxAmount keep their values
                // when it changes.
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
                // A quantity change fires only FldQty; any dependent totals must be updated by the
                // caller.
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

        public string SizeValueGroupIdOfG
        {
            get { return sizeValueGroupIdOfG; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(sizeValueGroupIdOfG, v))
                {
                    sizeValueGroupIdOfG = v;
                    OnChange(EventFlag.FldSizeValueGroupIdOfG);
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
                // TaxAmount is not derived from TaxRate or Amount here; each must be set
                // separately.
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
                // DateTime equality compares ticks, so a new value differing only in Kind raises
                // no change.
                if (!object.Equals(version, v))
                {
                    version = v;
                    OnChange(EventFlag.FldVersion);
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
        /// Accepts every state: both out values come back null and the result is always true.
        /// </summary>
        public bool Verify(out string property, out string err)
        {
            err = null;
            property = null;
            return true;
        }
        /// <summary>
        /// Builds a detached copy: the new instance has no subscribers, no snapshot and IsModified
        /// false.
        /// </summary>
        public SaleOrderDetail Copy()
        {
            SaleOrderDetail v = new SaleOrderDetail();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Writes the fields directly instead of calling the setters, so no events fire and
        /// IsModified is not set.
        /// </summary>
        public void Copy(SaleOrderDetail src)
        {
            amount = src.amount;
            batchNo = src.batchNo;
            color = src.color;
            colorGroupIdOfG = src.colorGroupIdOfG;
            cutRate = src.cutRate;
            detailId = src.detailId;
            goodsId = src.goodsId;
            goodsNameOfG = src.goodsNameOfG;
            goodsNoOfG = src.goodsNoOfG;
            hangPriceOfG = src.hangPriceOfG;
            isNoPrice = src.isNoPrice;
            orderId = src.orderId;
            orgPrice = src.orgPrice;
            price = src.price;
            property1 = src.property1;
            property2 = src.property2;
            property3 = src.property3;
            qty = src.qty;
            remark = src.remark;
            sizeValue = src.sizeValue;
            sizeValueGroupIdOfG = src.sizeValueGroupIdOfG;
            tagPrice = src.tagPrice;
            taxAmount = src.taxAmount;
            taxRate = src.taxRate;
            version = src.version;
        }

        void IEditableObject.BeginEdit()
        {
            // Only the first BeginEdit takes a snapshot; nested calls are ignored until the edit
            // is closed.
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
                // The restore bypasses the setters, so no PropertyChanged is raised for the
                // reverted fields and IsModified stays as the edit left it.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                // EndEdit keeps the current values and only drops the snapshot, then sends EndEdit
                // so an owning list can react.
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        /// <summary>
        /// Field flags set isModified and raise PropertyChanged with the flag's name after its
        /// "Fld" prefix; for example, FldTaxRate gives "TaxRate". Edit flags only reach Changed,
        /// which always fires after PropertyChanged. Subclasses may override this to add handling.
        /// </summary>
        protected virtual void OnChange(EventFlag flag)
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
        /// <summary>
        /// Sends a flag without changing any value. A Fld flag still marks the line modified and
        /// notifies both events, while an edit flag reaches Changed even though no snapshot was
        /// touched.
        /// </summary>
        public void RaiseChanged(EventFlag flag)
        {
            OnChange(flag);
        }
        #endregion Methods

        #region object override
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            // The is test admits subclasses. Every data field must match, and the snapshot and
            // IsModified play no part.
            if (!(o is SaleOrderDetail))
                return false;
            SaleOrderDetail b = o as SaleOrderDetail;
            return object.Equals(amount, b.amount)
                && object.Equals(batchNo, b.batchNo)
                && object.Equals(color, b.color)
                && object.Equals(colorGroupIdOfG, b.colorGroupIdOfG)
                && object.Equals(cutRate, b.cutRate)
                && object.Equals(detailId, b.detailId)
                && object.Equals(goodsId, b.goodsId)
                && object.Equals(goodsNameOfG, b.goodsNameOfG)
                && object.Equals(goodsNoOfG, b.goodsNoOfG)
                && object.Equals(hangPriceOfG, b.hangPriceOfG)
                && object.Equals(isNoPrice, b.isNoPrice)
                && object.Equals(orderId, b.orderId)
                && object.Equals(orgPrice, b.orgPrice)
                && object.Equals(price, b.price)
                && object.Equals(property1, b.property1)
                && object.Equals(property2, b.property2)
                && object.Equals(property3, b.property3)
                && object.Equals(qty, b.qty)
                && object.Equals(remark, b.remark)
                && object.Equals(sizeValue, b.sizeValue)
                && object.Equals(sizeValueGroupIdOfG, b.sizeValueGroupIdOfG)
                && object.Equals(tagPrice, b.tagPrice)
                && object.Equals(taxAmount, b.taxAmount)
                && object.Equals(taxRate, b.taxRate)
                && object.Equals(version, b.version)
                ;
        }
        public override int GetHashCode()
        {
            // Hashing only detailId agrees with Equals, since equal lines share it. A null id
            // gives 0, and the hash changes whenever DetailId is set.
            if (detailId == null)
                return 0;
            return detailId.GetHashCode();
        }
        #endregion object override

    }
}
