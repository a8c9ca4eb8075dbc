/*
 * Holds one editable row whose string fields are stored trimmed, and reports each real change
 * twice: through the typed Changed event carrying an EventFlag, and through PropertyChanged for
 * data binding. Every property setter compares the incoming value with the stored one and, only
 * when they differ, stores it and calls OnChange, which also sets the modified marker. The
 * IEditableObject methods share one snapshot in bak: BeginEdit takes it, CancelEdit copies it back
 * and EndEdit drops it, so CancelEdit and EndEdit do nothing unless BeginEdit came first. Copy
 * moves raw field values without going through the setters, so it raises no events.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.StoCheckDetail")]
    public class StoCheckDetail : IEditableObject, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields for the properties below; only the setters trim and raise events, while
        /// Copy, Equals and the edit methods read and write these fields directly.
        /// </summary>
        private string billId;
        private double checkQty;
        private string color;
        private string colorOfC;
        private string detailId;
        private int detailMode;
        private string displayStyle;
        private string goodsNoOfG;
        private double hangPriceOfG;
        private double price;
        private string property1;
        private string property2;
        private string property3;
        private string remark;
        private string sizeValue;
        private double stockQty;
        private DateTime version;
        /// <summary>
        /// Snapshot taken by BeginEdit; it is non-null exactly while an edit session is open, and
        /// like the marker below it is left out of serialization.
        /// </summary>
        [NonSerialized]
        private StoCheckDetail bak;
        /// <summary>
        /// Set to true by every field change in OnChange and never reset inside this class; only
        /// the IsModified setter can clear it.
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
        /// Receives the row itself and the flag of what happened, so one handler can serve many
        /// rows; StoCheckDetailList subscribes its Item_Changed through this delegate.
        /// </summary>
        public delegate void ChangedHandler(StoCheckDetail src, EventFlag flag);

        /// <summary>
        /// Field flags must be named "Fld" followed by the exact property name, because OnChange
        /// cuts off the first three characters to build the PropertyChanged name, e.g. FldCheckQty
        /// becomes "CheckQty".
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldBillId,FldCheckQty,FldColor,FldColorOfC,FldDetailId,FldDetailMode,FldDisplayStyle,FldGoodsNoOfG,FldHangPriceOfG,FldPrice,FldProperty1,FldProperty2,FldProperty3,FldRemark,FldSizeValue,FldStockQty,FldVersion
        }

        /// <summary>
        /// Raised for every flag, the edit-lifecycle ones included, and always after
        /// PropertyChanged.
        /// </summary>
        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string BillId
        {
            get { return billId; }
            set
            {
                // Null stays null and any other value is trimmed, so "  B01 " is stored as "B01";
                // setting "B01 " over a stored "B01" then compares equal and raises nothing.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(billId, v))
                {
                    billId = v;
                    OnChange(EventFlag.FldBillId);
                }
            }
        }

        public double CheckQty
        {
            get { return checkQty; }
            set
            {
                double v = value;
                // object.Equals boxes both doubles and uses Double.Equals, so repeating the stored
                // value is a no-op, and NaN over NaN also counts as equal and raises no event.
                if (!object.Equals(checkQty, v))
                {
                    checkQty = v;
                    OnChange(EventFlag.FldCheckQty);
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

        public string ColorOfC
        {
            get { return colorOfC; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(colorOfC, v))
                {
                    colorOfC = v;
                    OnChange(EventFlag.FldColorOfC);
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

        public int DetailMode
        {
            get { return detailMode; }
            set
            {
                int v = value;
                if (!object.Equals(detailMode, v))
                {
                    detailMode = v;
                    OnChange(EventFlag.FldDetailMode);
                }
            }
        }

        public string DisplayStyle
        {
            get { return displayStyle; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(displayStyle, v))
                {
                    displayStyle = v;
                    OnChange(EventFlag.FldDisplayStyle);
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

        public double StockQty
        {
            get { return stockQty; }
            set
            {
                double v = value;
                if (!object.Equals(stockQty, v))
                {
                    stockQty = v;
                    OnChange(EventFlag.FldStockQty);
                }
            }
        }

        public DateTime Version
        {
            get { return version; }
            set
            {
                DateTime v = value;
                // DateTime equality compares ticks only, so assigning the same instant with a
                // different Kind counts as unchanged and the stored Kind is kept.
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
        /// Returns a new detached instance with the same field values; it has no subscribers, no
        /// snapshot and IsModified false.
        /// </summary>
        public StoCheckDetail Copy()
        {
            StoCheckDetail v = new StoCheckDetail();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Overwrites every data field from src directly, skipping trimming, comparison and events;
        /// bak, isModified and the subscribers of this instance stay as they were. src must not be
        /// null.
        /// </summary>
        public void Copy(StoCheckDetail src)
        {
            billId = src.billId;
            checkQty = src.checkQty;
            color = src.color;
            colorOfC = src.colorOfC;
            detailId = src.detailId;
            detailMode = src.detailMode;
            displayStyle = src.displayStyle;
            goodsNoOfG = src.goodsNoOfG;
            hangPriceOfG = src.hangPriceOfG;
            price = src.price;
            property1 = src.property1;
            property2 = src.property2;
            property3 = src.property3;
            remark = src.remark;
            sizeValue = src.sizeValue;
            stockQty = src.stockQty;
            version = src.version;
        }

        /// <summary>
        /// Only the first call of a session takes a snapshot; further calls while bak is set are
        /// ignored, so nested BeginEdit calls share one restore point.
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
        /// Restores the snapshot through Copy, so no field flags or PropertyChanged are raised for
        /// the reverted values and isModified keeps whatever the edits set; only the CancelEdit
        /// flag reports the rollback.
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
        /// Keeps the current values and only discards the snapshot; a call without an open session
        /// raises nothing.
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
        /// Edit-lifecycle flags only pass through to Changed, while field flags first mark the row
        /// modified and raise PropertyChanged with the name taken from the flag. The method is
        /// virtual, so a subclass override that skips the base call also stops both events and the
        /// modified marker.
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
        #endregion Methods

        #region object override
        /// <summary>
        /// Value equality over all seventeen data fields; bak and isModified are ignored, and
        /// because of the is test an instance of a subclass can compare equal to a base instance.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is StoCheckDetail))
                return false;
            StoCheckDetail b = o as StoCheckDetail;
            return object.Equals(billId, b.billId)
                && object.Equals(checkQty, b.checkQty)
                && object.Equals(color, b.color)
                && object.Equals(colorOfC, b.colorOfC)
                && object.Equals(detailId, b.detailId)
                && object.Equals(detailMode, b.detailMode)
                && object.Equals(displayStyle, b.displayStyle)
                && object.Equals(goodsNoOfG, b.goodsNoOfG)
                && object.Equals(hangPriceOfG, b.hangPriceOfG)
                && object.Equals(price, b.price)
                && object.Equals(property1, b.property1)
                && object.Equals(property2, b.property2)
                && object.Equals(property3, b.property3)
                && object.Equals(remark, b.remark)
                && object.Equals(sizeValue, b.sizeValue)
                && object.Equals(stockQty, b.stockQty)
                && object.Equals(version, b.version)
                ;
        }
        /// <summary>
        /// Uses detailId alone, which keeps equal rows on equal hashes because Equals also requires
        /// equal detailId; the hash changes whenever DetailId is set, and every row with a null
        /// detailId hashes to 0.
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
