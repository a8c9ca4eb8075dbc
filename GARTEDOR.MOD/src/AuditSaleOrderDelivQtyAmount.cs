/*
 * Holds one row of order, goods, quantity and amount values that reports changes to data binding.
 * Setters store values exactly as given and call OnChange only when the value differs. OnChange
 * raises Changed for every flag and then PropertyChanged for field flags. BeginEdit saves the
 * fields into bak, CancelEdit writes them back and EndEdit drops them. The row keeps no modified
 * flag and has no validation. Equals compares all fourteen fields, while GetHashCode mixes only
 * the nine text and date fields.
 */
using System;

namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.AuditSaleOrderDelivQtyAmount")]
    public class AuditSaleOrderDelivQtyAmount : System.ComponentModel.IEditableObject
                                               ,System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Edit flags come first. Each field member must be "Fld" followed by the exact property
        /// name, because OnChange cuts off three characters; FldOrderDelivQty becomes
        /// "OrderDelivQty".
        /// </summary>
        public enum EventFlag
        {
            BeginEdit = 0,
            CancelEdit,
            EndEdit,
            FldComName,
            FldOrderNo,
            FldOrderDate,
            FldOrderId,
            FldGoodsNo,
            FldGoodsName,
            FldColor,
            FldSizeValue,
            FldProperty1,
            FldQty,
            FldOrderDelivQty,
            FldOrderDelivAmount,
            FldOutQty,
            FldOutAmount
        }
        #region Fileds
        private string comName;
        private string orderNo;
        private DateTime orderDate;
        private string orderId;
        private string goodsNo;
        private string goodsName;
        private string color;
        private string sizeValue;
        private string property1;
        private double qty;
        private double orderDelivQty;
        private double orderDelivAmount;
        private double outQty;
        private double outAmount;
        /// <summary>
        /// Snapshot taken by BeginEdit; it stays non-null while an edit is open.
        /// </summary>
        [NonSerialized]
        AuditSaleOrderDelivQtyAmount bak;
        #endregion
        #region Events
        public delegate void ChangedHandler(AuditSaleOrderDelivQtyAmount src, EventFlag flag);
        public event ChangedHandler Changed;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        #endregion
        #region Properties
        public string ComName
        {
            get { return this.comName; }
            set
            { 
                // Values are not trimmed, so " X" and "X" count as different and raise an event.
                // The other string setters behave the same way.
                if (!object.Equals(this.comName,value))
                {
                    this.comName=value;
                    OnChange(EventFlag.FldComName); 
                }
            }
        }

        public string OrderNo
        {
            get { return this.orderNo; }
            set
            { 
                if (!object.Equals(this.orderNo,value))
                {
                    this.orderNo=value;
                    OnChange(EventFlag.FldOrderNo); 
                }
            }
        }

        public DateTime OrderDate
        {
            get { return this.orderDate; }
            set
            { 
                // DateTime values are compared by value after boxing, so assigning an equal date
                // raises nothing.
                if (!object.Equals(this.orderDate,value))
                {
                    this.orderDate=value;
                    OnChange(EventFlag.FldOrderDate); 
                }
            }
        }

        public string OrderId
        {
            get { return this.orderId; }
            set
            { 
                if (!object.Equals(this.orderId,value))
                {
                    this.orderId=value;
                    OnChange(EventFlag.FldOrderId); 
                }
            }
        }

        public string GoodsNo
        {
            get { return this.goodsNo; }
            set
            { 
                if (!object.Equals(this.goodsNo,value))
                {
                    this.goodsNo=value;
                    OnChange(EventFlag.FldGoodsNo); 
                }
            }
        }

        public string GoodsName
        {
            get { return this.goodsName; }
            set
            { 
                if (!object.Equals(this.goodsName,value))
                {
                    this.goodsName=value;
                    OnChange(EventFlag.FldGoodsName); 
                }
            }
        }

        public string Color
        {
            get { return this.color; }
            set
            { 
                if (!object.Equals(this.color,value))
                {
                    this.color=value;
                    OnChange(EventFlag.FldColor); 
                }
            }
        }

        public string SizeValue
        {
            get { return this.sizeValue; }
            set
            { 
                if (!object.Equals(this.sizeValue,value))
                {
                    this.sizeValue=value;
                    OnChange(EventFlag.FldSizeValue); 
                }
            }
        }

        public string Property1
        {
            get { return this.property1; }
            set
            { 
                if (!object.Equals(this.property1,value))
                {
                    this.property1=value;
                    OnChange(EventFlag.FldProperty1); 
                }
            }
        }

        public double Qty
        {
            get { return this.qty; }
            set
            { 
                // object.Equals boxes both doubles and uses Double.Equals, so NaN equals NaN and
                // assigning NaN twice raises one event. 0.0 and -0.0 also compare equal, so
                // switching between them raises nothing and keeps the stored sign. The other
                // double setters behave the same way.
                if (!object.Equals(this.qty,value))
                {
                    this.qty=value;
                    OnChange(EventFlag.FldQty); 
                }
            }
        }

        public double OrderDelivQty
        {
            get { return this.orderDelivQty; }
            set
            { 
                if (!object.Equals(this.orderDelivQty,value))
                {
                    this.orderDelivQty=value;
                    OnChange(EventFlag.FldOrderDelivQty); 
                }
            }
        }

        public double OrderDelivAmount
        {
            get { return this.orderDelivAmount; }
            set
            { 
                if (!object.Equals(this.orderDelivAmount,value))
                {
                    this.orderDelivAmount=value;
                    OnChange(EventFlag.FldOrderDelivAmount); 
                }
            }
        }

        public double OutQty
        {
            get { return this.outQty; }
            set
            { 
                if (!object.Equals(this.outQty,value))
                {
                    this.outQty=value;
                    OnChange(EventFlag.FldOutQty); 
                }
            }
        }

        public double OutAmount
        {
            get { return this.outAmount; }
            set
            { 
                if (!object.Equals(this.outAmount,value))
                {
                    this.outAmount=value;
                    OnChange(EventFlag.FldOutAmount); 
                }
            }
        }
        #endregion
        #region Public Methods
        /// <summary>
        /// The copy starts with no subscribers and no open edit.
        /// </summary>
        public AuditSaleOrderDelivQtyAmount Copy()
        {
            AuditSaleOrderDelivQtyAmount o=new AuditSaleOrderDelivQtyAmount();
            o.Copy(this);
            return o;
        }
        /// <summary>
        /// Fields are assigned directly, bypassing the setters, so no event fires; CancelEdit
        /// relies on this to restore values silently.
        /// </summary>
        public void Copy(AuditSaleOrderDelivQtyAmount src)
        {
            this.comName=src.comName;
            this.orderNo=src.orderNo;
            this.orderDate=src.orderDate;
            this.orderId=src.orderId;
            this.goodsNo=src.goodsNo;
            this.goodsName=src.goodsName;
            this.color=src.color;
            this.sizeValue=src.sizeValue;
            this.property1=src.property1;
            this.qty=src.qty;
            this.orderDelivQty=src.orderDelivQty;
            this.orderDelivAmount=src.orderDelivAmount;
            this.outQty=src.outQty;
            this.outAmount=src.outAmount;
        }
        #endregion
        #region IEditableObject Members

        void System.ComponentModel.IEditableObject.BeginEdit()
        {
            // A second BeginEdit during an open edit keeps the first snapshot.
            if (bak == null)
            {
                bak = Copy();
                OnChange(EventFlag.BeginEdit);
            }
        }

        void System.ComponentModel.IEditableObject.CancelEdit()
        {
            if (bak != null)
            {
                // All fourteen fields return to the snapshot, followed by a single CancelEdit
                // notification with no per-field events.
                Copy(bak);
                bak = null; ;
                OnChange(EventFlag.CancelEdit);
            }
        }

        void System.ComponentModel.IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                // The setters already applied the values, so committing only drops the snapshot.
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        #endregion
        /// <summary>
        /// Changed fires before PropertyChanged, so a Changed handler that throws keeps
        /// PropertyChanged from firing. PropertyChanged is raised only when it has subscribers and
        /// only for field flags.
        /// </summary>
        protected void OnChange(EventFlag flag)
        {
            if (Changed != null) Changed(this, flag);
            if (PropertyChanged != null)
            {
                switch (flag)
                {
                    case EventFlag.BeginEdit:
                    case EventFlag.CancelEdit:
                    case EventFlag.EndEdit:
                        break;
                    default:
                        PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(flag.ToString().Substring(3)));
                        break;
                }
            }
        }
        #region Overrides
        /// <summary>
        /// All fourteen fields are compared by value. Doubles go through Double.Equals, so two rows
        /// holding NaN in the same field still match.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null) return false;
            if (!(o is AuditSaleOrderDelivQtyAmount)) return false;
            AuditSaleOrderDelivQtyAmount src = o as AuditSaleOrderDelivQtyAmount;
            return 
                 object.Equals(this.comName, src.comName)
                && object.Equals(this.orderNo, src.orderNo)
                && object.Equals(this.orderDate, src.orderDate)
                && object.Equals(this.orderId, src.orderId)
                && object.Equals(this.goodsNo, src.goodsNo)
                && object.Equals(this.goodsName, src.goodsName)
                && object.Equals(this.color, src.color)
                && object.Equals(this.sizeValue, src.sizeValue)
                && object.Equals(this.property1, src.property1)
                && object.Equals(this.qty, src.qty)
                && object.Equals(this.orderDelivQty, src.orderDelivQty)
                && object.Equals(this.orderDelivAmount, src.orderDelivAmount)
                && object.Equals(this.outQty, src.outQty)
                && object.Equals(this.outAmount, src.outAmount)
                ;
        }

        /// <summary>
        /// Mixes the nine string and date fields with a multiply-by-31 scheme and leaves out the
        /// five double fields. This still agrees with Equals because equal rows have equal text and
        /// date fields. Rows that differ only in quantities or amounts get the same hash.
        /// </summary>
        public override int GetHashCode()
        {
            // unchecked lets the multiplication wrap around instead of throwing OverflowException
            // when the build checks arithmetic.
            unchecked
            {
                // Trace: if every included field hashes to 0, h goes 17, 527, 16337 and so on,
                // multiplying by 31 at each of the nine steps; a null string adds 0 just like a 0
                // hash.
                int h = 17;
                h = h * 31 + (this.comName == null ? 0 : this.comName.GetHashCode());
                h = h * 31 + (this.orderNo == null ? 0 : this.orderNo.GetHashCode());
                h = h * 31 + this.orderDate.GetHashCode();
                h = h * 31 + (this.orderId == null ? 0 : this.orderId.GetHashCode());
                h = h * 31 + (this.goodsNo == null ? 0 : this.goodsNo.GetHashCode());
                h = h * 31 + (this.goodsName == null ? 0 : this.goodsName.GetHashCode());
                h = h * 31 + (this.color == null ? 0 : this.color.GetHashCode());
                h = h * 31 + (this.sizeValue == null ? 0 : this.sizeValue.GetHashCode());
                h = h * 31 + (this.property1 == null ? 0 : this.property1.GetHashCode());
                return h;
            }
        }
        #endregion
    }
}
