/*
 * Holds one business detail line (dates, goods attributes, in and out quantities and prices) as a
 * bindable object that reports each field change. Every setter compares the old and new value,
 * stores the new one and calls OnChange, which raises Changed with the field's flag and then
 * PropertyChanged with the property name cut from that flag. BeginEdit takes a snapshot through
 * Copy(), CancelEdit writes it back through Copy(src) and EndEdit drops it, so a change can only
 * be undone if an edit was opened first. Equals compares every field, while GetHashCode uses
 * BillNo alone.
 */
using System;
using System.ComponentModel;

namespace GARTEDOR.MOD
{
    /// <summary>
    /// SqnBizDetail
    /// </summary>
    [JavaClass("GARTEDOR.MOD.SqnBizDetail")]
    public class SqnBizDetail : System.ComponentModel.IEditableObject, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Edit-state flags come first, then one Fld flag per property. Each Fld name must be "Fld"
        /// followed by the exact property name, because OnChange derives the PropertyChanged name
        /// by dropping the first three characters.
        /// </summary>
        public enum EventFlag
        { 
            /// <summary>
            /// Adding a property takes four matching edits: a flag here, a setter that raises it, a
            /// line in Copy(src) and a term in Equals. Nothing checks that a flag has a matching
            /// property, so a misnamed flag sends a wrong name to bound views.
            /// </summary>
            BeginEdit, CancelEdit, EndEdit
            ,FldBillDate
            ,FldBillNo
            ,FldWarehouseName
            ,FldPartner
            ,FldIoTypeName
            ,FldGoodsTypeName
            ,FldGoodsNo
            ,FldGoodsName
            ,FldSeries
            ,FldYears
            ,FldBrandName
            ,FldTagPrice
            ,FldColor
            ,FldSizeValue
            ,FldProperty1
            ,FldProperty2
            ,FldProperty3
            ,FldEmpName
            ,FldInQty
            ,FldOutQty
            ,FldPrice
            ,FldSalePrice
            ,FldCreatedBy
            ,FldRemark
         };
        /// <summary>
        /// Receives every flag, including BeginEdit, CancelEdit and EndEdit, which PropertyChanged
        /// never carries.
        /// </summary>
        public delegate void ChangedHandler(SqnBizDetail src, EventFlag flag);
        /// <summary>
        /// Raised synchronously on the thread that set the property, before PropertyChanged for the
        /// same change. An instance made by Copy() starts with no handlers.
        /// </summary>
        public event ChangedHandler Changed;
        /// <summary>
        /// Carries only field flags. Handlers are not told about BeginEdit, CancelEdit or EndEdit,
        /// so they cannot see when a cancel puts values back.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// A new instance holds DateTime.MinValue here until BillDate is set.
        /// </summary>
        private System.DateTime billDate;

        public System.DateTime BillDate
        {
            get { return billDate; }
            set
            {
                // Object.Equals boxes the values, so strings compare ordinally and
                // case-sensitively, and null differs from "". Setting an equal value raises no
                // event.
                if (!Object.Equals(billDate, value))
                {
                    billDate = value;
                    // The field is assigned before OnChange runs, so handlers that read BillDate
                    // through the getter already see the new value.
                    OnChange(EventFlag.FldBillDate);
                }
            }
        }

        /// <summary>
        /// String fields start as null, so the first assignment of "" to a new instance counts as a
        /// change and raises events.
        /// </summary>
        private System.String billNo;

        public System.String BillNo
        {
            get { return billNo; }
            set
            {
                if (!Object.Equals(billNo, value))
                {
                    billNo = value;
                    OnChange(EventFlag.FldBillNo);
                }
            }
        }

        private System.String warehouseName;

        public System.String WarehouseName
        {
            get { return warehouseName; }
            set
            {
                if (!Object.Equals(warehouseName, value))
                {
                    warehouseName = value;
                    OnChange(EventFlag.FldWarehouseName);
                }
            }
        }

        private System.String partner;

        public System.String Partner
        {
            get { return partner; }
            set
            {
                if (!Object.Equals(partner, value))
                {
                    partner = value;
                    OnChange(EventFlag.FldPartner);
                }
            }
        }

        private System.String ioTypeName;

        public System.String IoTypeName
        {
            get { return ioTypeName; }
            set
            {
                if (!Object.Equals(ioTypeName, value))
                {
                    ioTypeName = value;
                    OnChange(EventFlag.FldIoTypeName);
                }
            }
        }

        private System.String goodsTypeName;

        public System.String GoodsTypeName
        {
            get { return goodsTypeName; }
            set
            {
                if (!Object.Equals(goodsTypeName, value))
                {
                    goodsTypeName = value;
                    OnChange(EventFlag.FldGoodsTypeName);
                }
            }
        }

        /// <summary>
        /// Setting GoodsNo to the same text in a different letter case raises events, because the
        /// comparison is ordinal.
        /// </summary>
        private System.String goodsNo;

        public System.String GoodsNo
        {
            get { return goodsNo; }
            set
            {
                if (!Object.Equals(goodsNo, value))
                {
                    goodsNo = value;
                    OnChange(EventFlag.FldGoodsNo);
                }
            }
        }

        private System.String goodsName;

        public System.String GoodsName
        {
            get { return goodsName; }
            set
            {
                if (!Object.Equals(goodsName, value))
                {
                    goodsName = value;
                    OnChange(EventFlag.FldGoodsName);
                }
            }
        }

        private System.String series;

        public System.String Series
        {
            get { return series; }
            set
            {
                if (!Object.Equals(series, value))
                {
                    series = value;
                    OnChange(EventFlag.FldSeries);
                }
            }
        }

        private System.String years;

        public System.String Years
        {
            get { return years; }
            set
            {
                if (!Object.Equals(years, value))
                {
                    years = value;
                    OnChange(EventFlag.FldYears);
                }
            }
        }

        private System.String brandName;

        public System.String BrandName
        {
            get { return brandName; }
            set
            {
                if (!Object.Equals(brandName, value))
                {
                    brandName = value;
                    OnChange(EventFlag.FldBrandName);
                }
            }
        }

        private System.Double tagPrice;

        public System.Double TagPrice
        {
            get { return tagPrice; }
            set
            {
                // For doubles, Double.Equals treats NaN as equal to NaN, so assigning NaN again
                // raises nothing.
                if (!Object.Equals(tagPrice, value))
                {
                    // Assigning -0.0 over 0.0, or the reverse, raises nothing, because
                    // Double.Equals compares them with == and finds them equal.
                    tagPrice = value;
                    OnChange(EventFlag.FldTagPrice);
                }
            }
        }

        private System.String color;

        public System.String Color
        {
            get { return color; }
            set
            {
                if (!Object.Equals(color, value))
                {
                    color = value;
                    OnChange(EventFlag.FldColor);
                }
            }
        }

        private System.String sizeValue;

        public System.String SizeValue
        {
            get { return sizeValue; }
            set
            {
                if (!Object.Equals(sizeValue, value))
                {
                    sizeValue = value;
                    OnChange(EventFlag.FldSizeValue);
                }
            }
        }

        private System.String property1;

        public System.String Property1
        {
            get { return property1; }
            set
            {
                if (!Object.Equals(property1, value))
                {
                    property1 = value;
                    OnChange(EventFlag.FldProperty1);
                }
            }
        }

        private System.String property2;

        public System.String Property2
        {
            get { return property2; }
            set
            {
                if (!Object.Equals(property2, value))
                {
                    property2 = value;
                    OnChange(EventFlag.FldProperty2);
                }
            }
        }

        private System.String property3;

        public System.String Property3
        {
            get { return property3; }
            set
            {
                if (!Object.Equals(property3, value))
                {
                    property3 = value;
                    OnChange(EventFlag.FldProperty3);
                }
            }
        }

        private System.String empName;

        public System.String EmpName
        {
            get { return empName; }
            set
            {
                if (!Object.Equals(empName, value))
                {
                    empName = value;
                    OnChange(EventFlag.FldEmpName);
                }
            }
        }

        private System.Double inQty;

        public System.Double InQty
        {
            get { return inQty; }
            set
            {
                // Quantities compare exactly. For example, 0.1 + 0.2 differs from 0.3 in the last
                // bit, so assigning one over the other raises FldInQty.
                if (!Object.Equals(inQty, value))
                {
                    inQty = value;
                    OnChange(EventFlag.FldInQty);
                }
            }
        }

        private System.Double outQty;

        public System.Double OutQty
        {
            get { return outQty; }
            set
            {
                if (!Object.Equals(outQty, value))
                {
                    outQty = value;
                    OnChange(EventFlag.FldOutQty);
                }
            }
        }

        private System.Double price;

        public System.Double Price
        {
            get { return price; }
            set
            {
                if (!Object.Equals(price, value))
                {
                    price = value;
                    OnChange(EventFlag.FldPrice);
                }
            }
        }

        private System.Double salePrice;

        public System.Double SalePrice
        {
            get { return salePrice; }
            set
            {
                if (!Object.Equals(salePrice, value))
                {
                    salePrice = value;
                    OnChange(EventFlag.FldSalePrice);
                }
            }
        }

        private System.String createdBy;

        public System.String CreatedBy
        {
            get { return createdBy; }
            set
            {
                if (!Object.Equals(createdBy, value))
                {
                    createdBy = value;
                    OnChange(EventFlag.FldCreatedBy);
                }
            }
        }

        private System.String remark;

        public System.String Remark
        {
            get { return remark; }
            set
            {
                if (!Object.Equals(remark, value))
                {
                    remark = value;
                    OnChange(EventFlag.FldRemark);
                }
            }
        }

        /// <summary>
        /// Snapshot taken by BeginEdit. Null means no edit is open. It is left out of
        /// serialization, Copy and Equals.
        /// </summary>
        [NonSerialized]
		private SqnBizDetail bak = null;

        /// <summary>
        /// The new instance starts with no subscribers and no open edit, because only the field
        /// values are copied.
        /// </summary>
        public SqnBizDetail Copy()
        {
            // The copy is built by the field-by-field Copy(src), so it gets the same values
            // without any events or edit snapshot.
            SqnBizDetail r = new SqnBizDetail();
            r.Copy(this);
            return r;
        }

        /// <summary>
        /// Assigns the fields directly, so no Changed or PropertyChanged events fire for the copied
        /// values. A null src throws NullReferenceException.
        /// </summary>
        public void Copy(SqnBizDetail src)
        {
            // bak is not among the copied fields, so copying into an instance with an open edit
            // leaves its snapshot as it was. A later CancelEdit then undoes the copy as well.
            // Strings are shared by reference, which is harmless because they cannot change.
            billDate = src.billDate;
            billNo = src.billNo;
            warehouseName = src.warehouseName;
            partner = src.partner;
            ioTypeName = src.ioTypeName;
            goodsTypeName = src.goodsTypeName;
            goodsNo = src.goodsNo;
            goodsName = src.goodsName;
            series = src.series;
            years = src.years;
            brandName = src.brandName;
            tagPrice = src.tagPrice;
            color = src.color;
            sizeValue = src.sizeValue;
            property1 = src.property1;
            property2 = src.property2;
            property3 = src.property3;
            empName = src.empName;
            inQty = src.inQty;
            outQty = src.outQty;
            price = src.price;
            salePrice = src.salePrice;
            createdBy = src.createdBy;
            remark = src.remark;
        }

        #region IEditableObject
        /// <summary>
        /// A second BeginEdit while an edit is open is ignored, so the first snapshot is the one
        /// CancelEdit restores.
        /// </summary>
        void System.ComponentModel.IEditableObject.BeginEdit()
        {
            // These three members are explicit interface implementations. Callers must cast to
            // IEditableObject to reach them, and data-binding grids and binding sources do this on
            // their own.
            if (bak == null)
            {
                // The snapshot is taken before the event is raised, so a Changed handler already
                // sees the edit as open.
                bak = this.Copy();
                OnChange(EventFlag.BeginEdit);
            }
        }

        /// <summary>
        /// Restores every field from the snapshot. Subscribers get only CancelEdit on Changed.
        /// PropertyChanged is not raised for the restored fields.
        /// </summary>
        void System.ComponentModel.IEditableObject.CancelEdit()
        {
            // Worked case: with Price 10, BeginEdit, then Price = 12 raises FldPrice on Changed
            // and "Price" on PropertyChanged. CancelEdit then writes 10 back with no field event
            // and raises only CancelEdit on Changed.
            if (bak != null)
            {
                // The fields must be restored before bak is cleared, because Copy reads from bak.
                this.Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }

        /// <summary>
        /// Commits by discarding the snapshot. It does nothing when no edit is open.
        /// </summary>
        void System.ComponentModel.IEditableObject.EndEdit()
        {
            // Field values stay as they were edited. Only the snapshot is released, so the next
            // BeginEdit takes a fresh one.
            if (bak != null)
            {
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }

        #endregion

        /// <summary>
        /// This is protected, so a derived type can raise any flag. A field flag sent from there
        /// also reaches PropertyChanged under the name cut from that flag.
        /// </summary>
        protected void OnChange(EventFlag flag)
        {
            // Changed runs before PropertyChanged, so Changed handlers see the new value before
            // bound views are told.
            if (Changed != null)
                Changed(this, flag);
            if (PropertyChanged != null)
            {
                switch(flag) {
                    case EventFlag.BeginEdit:
						break;
                    case EventFlag.CancelEdit:
						break;
                    case EventFlag.EndEdit:
                        break;
                    // Every flag from the fourth value on must begin with "Fld". A shorter or
                    // differently prefixed name would make Substring cut a wrong name or throw.
                    default:
                        // The property name comes from the flag name, for example FldTagPrice
                        // becomes "TagPrice" and FldInQty becomes "InQty".
                        PropertyChanged(this,
                            new System.ComponentModel.PropertyChangedEventArgs(flag.ToString().Substring(3)));
                        break;
                }
            }
        }

        /// <summary>
        /// Two instances are equal when all field values match. The edit snapshot and subscribers
        /// play no part.
        /// </summary>
        public override bool Equals(object o)
        {
            // Besides null, any object that is not a SqnBizDetail or a type derived from it
            // returns false.
            if (o == null)
                return false;
            if (!(o is SqnBizDetail))
                return false;
            SqnBizDetail r = o as SqnBizDetail;
            // Object.Equals applies the same rules as the setters: strings compare ordinally and
            // null differs from "". Doubles follow Double.Equals, so NaN equals NaN and 0.0 equals
            // -0.0.
            return Object.Equals(billDate, r.billDate)
                   && Object.Equals(billNo, r.billNo)
                   && Object.Equals(warehouseName, r.warehouseName)
                   && Object.Equals(partner, r.partner)
                   && Object.Equals(ioTypeName, r.ioTypeName)
                   && Object.Equals(goodsTypeName, r.goodsTypeName)
                   && Object.Equals(goodsNo, r.goodsNo)
                   && Object.Equals(goodsName, r.goodsName)
                   && Object.Equals(series, r.series)
                   && Object.Equals(years, r.years)
                   && Object.Equals(brandName, r.brandName)
                   && Object.Equals(tagPrice, r.tagPrice)
                   && Object.Equals(color, r.color)
                   && Object.Equals(sizeValue, r.sizeValue)
                   && Object.Equals(property1, r.property1)
                   && Object.Equals(property2, r.property2)
                   && Object.Equals(property3, r.property3)
                   && Object.Equals(empName, r.empName)
                   && Object.Equals(inQty, r.inQty)
                   && Object.Equals(outQty, r.outQty)
                   && Object.Equals(price, r.price)
                   && Object.Equals(salePrice, r.salePrice)
                   && Object.Equals(createdBy, r.createdBy)
                   && Object.Equals(remark, r.remark);
        }

        /// <summary>
        /// Instances that are equal always share BillNo and so share a hash, while lines differing
        /// only in other fields collide. Changing BillNo on an instance held as a key in a hash set
        /// or dictionary strands it under its old hash.
        /// </summary>
        public override int GetHashCode()
        {
            // A null BillNo hashes to 0.
            return billNo == null ? 0 : billNo.GetHashCode();
        }

    }
}
