/*
 * Holds a quote record as change-tracked properties: bill identity and state, customer and goods
 * descriptions, price, quantity and amount, dates with their text forms, audit and creation
 * stamps, a detail list and a version stamp. Each setter trims strings and ignores values equal to
 * the current one. Otherwise it stores the value and calls OnChange, which marks the quote
 * modified and raises PropertyChanged and then Changed. The IEditableObject methods take, restore
 * or drop a snapshot in bak, and Copy moves all thirty-five fields without notifications. Equals
 * compares every field, while the hash comes from billId alone.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.SaleQuote")]
    public class SaleQuote : IEditableObject, INotifyPropertyChanged
    {
        private double amount;
        private string auditedBy;
        private DateTime auditedTime;
        /// <summary>
        /// Each DateTime and its Text companion (audited, begin, bill, expires) are separate fields
        /// with separate flags. Neither setter updates the other, so a caller changing one must set
        /// the other itself.
        /// </summary>
        private string auditedTimeText;
        private DateTime beginDate;
        private string beginDateText;
        private DateTime billDate;
        private string billDateText;
        private string billId;
        private string billNo;
        private string billStateFlag;
        private string brandNameOfB;
        private string createdBy;
        private DateTime createdTime;
        private string customerId;
        private string customerNameOfC;
        private string customerNoOfC;
        private int efficiency;
        private string empNameOfE;
        private DateTime expiresDate;
        private string expiresDateText;
        private string goodsNameOfG;
        private string goodsNoOfG;
        private string goodsTypeNameOfT;
        private double hangPriceOfG;
        private int isEfficiency;
        private double price;
        private double qty;
        private string quoter;
        private string remark;
        /// <summary>
        /// The setter and Equals both use object.Equals on this list, so the list type's own
        /// equality decides whether assigning another list counts as a change.
        /// </summary>
        private SaleQuoteDetailList saleQuoteDetailList;
        private string stateNameOfO;
        private string updatedBy;
        private DateTime updatedTime;
        private DateTime version;
        /// <summary>
        /// Holds the snapshot taken by BeginEdit and is non-null exactly while an edit is open.
        /// Like isModified, it is marked non-serialized.
        /// </summary>
        [NonSerialized]
        private SaleQuote bak;
        /// <summary>
        /// Starts false, is set by every field change through OnChange, and is cleared only when a
        /// caller assigns IsModified. CancelEdit restores values but not this flag.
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
        public delegate void ChangedHandler(SaleQuote src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// Values 0 to 2 are edit steps raised only through Changed. Each Fld member is raised
            /// by the matching setter, and OnChange derives the PropertyChanged name from it, for
            /// example FldBillDateText gives "BillDateText".
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldAmount,FldAuditedBy,FldAuditedTime,FldAuditedTimeText,FldBeginDate,FldBeginDateText,FldBillDate,FldBillDateText,FldBillId,FldBillNo,FldBillStateFlag,FldBrandNameOfB,FldCreatedBy,FldCreatedTime,FldCustomerId,FldCustomerNameOfC,FldCustomerNoOfC,FldEfficiency,FldEmpNameOfE,FldExpiresDate,FldExpiresDateText,FldGoodsNameOfG,FldGoodsNoOfG,FldGoodsTypeNameOfT,FldHangPriceOfG,FldIsEfficiency,FldPrice,FldQty,FldQuoter,FldRemark,FldSaleQuoteDetailList,FldStateNameOfO,FldUpdatedBy,FldUpdatedTime,FldVersion,BeginDate,CustomerId,ExpiresDate
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public double Amount
        {
            get { return amount; }
            set
            {
                double v = value;
                // A NaN amount assigned over NaN counts as unchanged, because object.Equals on
                // doubles treats two NaNs as equal. 0.0 and -0.0 are likewise treated as the same
                // value.
                if (!object.Equals(amount, v))
                {
                    amount = v;
                    OnChange(EventFlag.FldAmount);
                }
            }
        }

        public string AuditedBy
        {
            get { return auditedBy; }
            set
            {
                // null stays null; anything else is trimmed first, so "  mgr " is stored as "mgr"
                // and a later "mgr" raises nothing.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(auditedBy, v))
                {
                    auditedBy = v;
                    OnChange(EventFlag.FldAuditedBy);
                }
            }
        }

        public DateTime AuditedTime
        {
            get { return auditedTime; }
            set
            {
                DateTime v = value;
                // DateTime equality compares ticks only. A value with the same ticks but a
                // different Kind is treated as unchanged and is not stored.
                if (!object.Equals(auditedTime, v))
                {
                    auditedTime = v;
                    OnChange(EventFlag.FldAuditedTime);
                }
            }
        }

        public string AuditedTimeText
        {
            get { return auditedTimeText; }
            set
            {
                // A whitespace-only text is stored as an empty string, which differs from null. If
                // the field was null, it therefore still raises FldAuditedTimeText.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(auditedTimeText, v))
                {
                    auditedTimeText = v;
                    OnChange(EventFlag.FldAuditedTimeText);
                }
            }
        }

        public DateTime BeginDate
        {
            get { return beginDate; }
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

        public string BeginDateText
        {
            get { return beginDateText; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(beginDateText, v))
                {
                    beginDateText = v;
                    OnChange(EventFlag.FldBeginDateText);
                }
            }
        }

        public DateTime BillDate
        {
            get { return billDate; }
            set
            {
                DateTime v = value;
                if (!object.Equals(billDate, v))
                {
                    billDate = v;
                    OnChange(EventFlag.FldBillDate);
                }
            }
        }

        public string BillDateText
        {
            get { return billDateText; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(billDateText, v))
                {
                    billDateText = v;
                    OnChange(EventFlag.FldBillDateText);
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

        public string BillNo
        {
            get { return billNo; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(billNo, v))
                {
                    billNo = v;
                    OnChange(EventFlag.FldBillNo);
                }
            }
        }

        public string BillStateFlag
        {
            get { return billStateFlag; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(billStateFlag, v))
                {
                    billStateFlag = v;
                    OnChange(EventFlag.FldBillStateFlag);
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

        public string CreatedBy
        {
            get { return createdBy; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(createdBy, v))
                {
                    createdBy = v;
                    OnChange(EventFlag.FldCreatedBy);
                }
            }
        }

        public DateTime CreatedTime
        {
            get { return createdTime; }
            set
            {
                DateTime v = value;
                // The creation and update stamps are plain settable values here; nothing in this
                // class fills them in. Changing one raises its own Fld flag like any other field.
                if (!object.Equals(createdTime, v))
                {
                    createdTime = v;
                    OnChange(EventFlag.FldCreatedTime);
                }
            }
        }

        public string CustomerId
        {
            get { return customerId; }
            set
            {
                string v = value == null ? null : value.Trim();
                // customerId is trimmed like the display strings, so an identifier with
                // surrounding spaces is stored and compared without them.
                if (!object.Equals(customerId, v))
                {
                    customerId = v;
                    OnChange(EventFlag.FldCustomerId);
                }
            }
        }

        public string CustomerNameOfC
        {
            get { return customerNameOfC; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(customerNameOfC, v))
                {
                    customerNameOfC = v;
                    OnChange(EventFlag.FldCustomerNameOfC);
                }
            }
        }

        public string CustomerNoOfC
        {
            get { return customerNoOfC; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(customerNoOfC, v))
                {
                    customerNoOfC = v;
                    OnChange(EventFlag.FldCustomerNoOfC);
                }
            }
        }

        public int Efficiency
        {
            get { return efficiency; }
            set
            {
                int v = value;
                // Compared as boxed ints, which is plain value equality. No range check is applied
                // here or in Verify, so any int is stored; the same holds for IsEfficiency.
                if (!object.Equals(efficiency, v))
                {
                    efficiency = v;
                    OnChange(EventFlag.FldEfficiency);
                }
            }
        }

        public string EmpNameOfE
        {
            get { return empNameOfE; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(empNameOfE, v))
                {
                    empNameOfE = v;
                    OnChange(EventFlag.FldEmpNameOfE);
                }
            }
        }

        public DateTime ExpiresDate
        {
            get { return expiresDate; }
            set
            {
                DateTime v = value;
                // No ordering against beginDate is enforced. An expiry earlier than the begin date
                // is stored and notified without complaint, and Verify accepts it.
                if (!object.Equals(expiresDate, v))
                {
                    expiresDate = v;
                    OnChange(EventFlag.FldExpiresDate);
                }
            }
        }

        public string ExpiresDateText
        {
            get { return expiresDateText; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(expiresDateText, v))
                {
                    expiresDateText = v;
                    OnChange(EventFlag.FldExpiresDateText);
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

        public int IsEfficiency
        {
            get { return isEfficiency; }
            set
            {
                int v = value;
                if (!object.Equals(isEfficiency, v))
                {
                    isEfficiency = v;
                    OnChange(EventFlag.FldIsEfficiency);
                }
            }
        }

        public double Price
        {
            get { return price; }
            set
            {
                double v = value;
                // Price has no range check either, so zero or negative prices are stored and
                // notified like any other value.
                if (!object.Equals(price, v))
                {
                    price = v;
                    OnChange(EventFlag.FldPrice);
                }
            }
        }

        public double Qty
        {
            get { return qty; }
            set
            {
                double v = value;
                // amount is never recomputed from price and qty; each of the three is set
                // independently. A caller changing qty must update amount itself if they are to
                // agree.
                if (!object.Equals(qty, v))
                {
                    qty = v;
                    OnChange(EventFlag.FldQty);
                }
            }
        }

        public string Quoter
        {
            get { return quoter; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(quoter, v))
                {
                    quoter = v;
                    OnChange(EventFlag.FldQuoter);
                }
            }
        }

        public string Remark
        {
            get { return remark; }
            set
            {
                string v = value == null ? null : value.Trim();
                // Remark is trimmed like the other strings, so leading and trailing spaces typed
                // by a user are removed before storage.
                if (!object.Equals(remark, v))
                {
                    remark = v;
                    OnChange(EventFlag.FldRemark);
                }
            }
        }

        public SaleQuoteDetailList SaleQuoteDetailList
        {
            get { return saleQuoteDetailList; }
            set
            {
                SaleQuoteDetailList v = value;
                // Only replacing the list object through this setter raises
                // FldSaleQuoteDetailList. Changes made inside the current list raise nothing from
                // the quote.
                if (!object.Equals(saleQuoteDetailList, v))
                {
                    saleQuoteDetailList = v;
                    OnChange(EventFlag.FldSaleQuoteDetailList);
                }
            }
        }

        public string StateNameOfO
        {
            get { return stateNameOfO; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(stateNameOfO, v))
                {
                    stateNameOfO = v;
                    OnChange(EventFlag.FldStateNameOfO);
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
                if (!object.Equals(updatedTime, v))
                {
                    updatedTime = v;
                    OnChange(EventFlag.FldUpdatedTime);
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
        /// Accepts every quote: property and err come back null and the result is always true,
        /// whatever the field values are.
        /// </summary>
        public bool Verify(out string property, out string err)
        {
            err = null;
            property = null;
            return true;
        }
        public SaleQuote Copy()
        {
            // Builds a fresh quote and fills it through Copy(src). The result has no listeners, no
            // snapshot and isModified false, because Copy touches none of those.
            SaleQuote v = new SaleQuote();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Writes the fields directly, bypassing the setters, so no Changed or PropertyChanged
        /// fires and isModified is untouched. The detail list is taken by plain assignment like the
        /// other fields.
        /// </summary>
        public void Copy(SaleQuote src)
        {
            amount = src.amount;
            auditedBy = src.auditedBy;
            auditedTime = src.auditedTime;
            auditedTimeText = src.auditedTimeText;
            beginDate = src.beginDate;
            beginDateText = src.beginDateText;
            billDate = src.billDate;
            billDateText = src.billDateText;
            billId = src.billId;
            billNo = src.billNo;
            billStateFlag = src.billStateFlag;
            brandNameOfB = src.brandNameOfB;
            createdBy = src.createdBy;
            createdTime = src.createdTime;
            customerId = src.customerId;
            customerNameOfC = src.customerNameOfC;
            customerNoOfC = src.customerNoOfC;
            efficiency = src.efficiency;
            empNameOfE = src.empNameOfE;
            expiresDate = src.expiresDate;
            expiresDateText = src.expiresDateText;
            goodsNameOfG = src.goodsNameOfG;
            goodsNoOfG = src.goodsNoOfG;
            goodsTypeNameOfT = src.goodsTypeNameOfT;
            hangPriceOfG = src.hangPriceOfG;
            isEfficiency = src.isEfficiency;
            price = src.price;
            qty = src.qty;
            quoter = src.quoter;
            remark = src.remark;
            saleQuoteDetailList = src.saleQuoteDetailList;
            stateNameOfO = src.stateNameOfO;
            updatedBy = src.updatedBy;
            updatedTime = src.updatedTime;
            version = src.version;
        }

        void IEditableObject.BeginEdit()
        {
            // Ignored while a snapshot exists, so calling BeginEdit twice keeps the first snapshot
            // and raises BeginEdit only once.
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
                // Restores every field from the snapshot before clearing bak and raising
                // CancelEdit, so a listener reacting to CancelEdit reads the rolled-back values.
                // isModified stays as the edits left it.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                // Commits by dropping the snapshot only; field values and isModified stay as the
                // edits left them.
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        protected void OnChange(EventFlag flag)
        {
            // Edit steps skip the modified mark and PropertyChanged. Every field flag marks the
            // quote modified and raises PropertyChanged before Changed, so bound controls see the
            // new value before Changed subscribers do.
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
        /// Compares all thirty-five fields with object.Equals, the same test the setters use. The
        /// is check lets a subclass instance compare equal to a base one.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is SaleQuote))
                return false;
            SaleQuote b = o as SaleQuote;
            return object.Equals(amount, b.amount)
                && object.Equals(auditedBy, b.auditedBy)
                && object.Equals(auditedTime, b.auditedTime)
                && object.Equals(auditedTimeText, b.auditedTimeText)
                && object.Equals(beginDate, b.beginDate)
                && object.Equals(beginDateText, b.beginDateText)
                && object.Equals(billDate, b.billDate)
                && object.Equals(billDateText, b.billDateText)
                && object.Equals(billId, b.billId)
                && object.Equals(billNo, b.billNo)
                && object.Equals(billStateFlag, b.billStateFlag)
                && object.Equals(brandNameOfB, b.brandNameOfB)
                && object.Equals(createdBy, b.createdBy)
                && object.Equals(createdTime, b.createdTime)
                && object.Equals(customerId, b.customerId)
                && object.Equals(customerNameOfC, b.customerNameOfC)
                && object.Equals(customerNoOfC, b.customerNoOfC)
                && object.Equals(efficiency, b.efficiency)
                && object.Equals(empNameOfE, b.empNameOfE)
                && object.Equals(expiresDate, b.expiresDate)
                && object.Equals(expiresDateText, b.expiresDateText)
                && object.Equals(goodsNameOfG, b.goodsNameOfG)
                && object.Equals(goodsNoOfG, b.goodsNoOfG)
                && object.Equals(goodsTypeNameOfT, b.goodsTypeNameOfT)
                && object.Equals(hangPriceOfG, b.hangPriceOfG)
                && object.Equals(isEfficiency, b.isEfficiency)
                && object.Equals(price, b.price)
                && object.Equals(qty, b.qty)
                && object.Equals(quoter, b.quoter)
                && object.Equals(remark, b.remark)
                && object.Equals(saleQuoteDetailList, b.saleQuoteDetailList)
                && object.Equals(stateNameOfO, b.stateNameOfO)
                && object.Equals(updatedBy, b.updatedBy)
                && object.Equals(updatedTime, b.updatedTime)
                && object.Equals(version, b.version)
                ;
        }
        public override int GetHashCode()
        {
            // A quote without a billId hashes to 0; otherwise the hash follows billId. Equals also
            // compares billId, so equal quotes always hash alike.
            if (billId == null)
                return 0;
            return billId.GetHashCode();
        }
        #endregion object override

    }
}
