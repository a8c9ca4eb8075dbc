/*
 * Holds one record of string, integer, double and time fields, with change tracking and an
 * edit/undo cycle. Setters trim strings, skip unchanged values and call OnChange. OnChange sets
 * isModified, raises PropertyChanged with the property name, then raises the typed Changed event
 * for a subscribing list. BeginEdit snapshots every field into bak, CancelEdit restores them
 * without per-field events and EndEdit keeps the edits. Two instances are equal when all fourteen
 * fields match, while the hash uses only InDetailId.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.FifoIn")]
    public class FifoIn : IEditableObject, INotifyPropertyChanged
    {
        private string colorOfI;
        private int flowId;
        private string goodsIdOfI;
        private string goodsNameOfGoods;
        private string goodsNoOfGoods;
        private string inDetailId;
        private double inPrice;
        private string property1OfI;
        private string property2OfI;
        private string property3OfI;
        private double saleQty;
        private double settledMoney;
        private string sizeValueOfI;
        private DateTime version;
        /// <summary>
        /// Non-null only between BeginEdit and the following EndEdit or CancelEdit.
        /// </summary>
        [NonSerialized]
        private FifoIn bak;
        /// <summary>
        /// Set to true by every field change and never reset inside this class; only the IsModified
        /// setter clears it.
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
        public delegate void ChangedHandler(FifoIn src, EventFlag flag);

        /// <summary>
        /// Each Fld name must be "Fld" plus its property name. OnChange cuts the first three
        /// characters to produce the PropertyChanged name, so FldSaleQty gives SaleQty.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldColorOfI,FldFlowId,FldGoodsIdOfI,FldGoodsNameOfGoods,FldGoodsNoOfGoods,FldInDetailId,FldInPrice,FldProperty1OfI,FldProperty2OfI,FldProperty3OfI,FldSaleQty,FldSettledMoney,FldSizeValueOfI,FldVersion
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string ColorOfI
        {
            get { return colorOfI; }
            set
            {
                // Trimming comes before the comparison, so " a " over a stored "a" raises nothing.
                // Null is kept as null.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(colorOfI, v))
                {
                    colorOfI = v;
                    OnChange(EventFlag.FldColorOfI);
                }
            }
        }

        public int FlowId
        {
            get { return flowId; }
            set
            {
                int v = value;
                // The int is boxed and compared by value, so only a different number raises
                // FldFlowId.
                if (!object.Equals(flowId, v))
                {
                    flowId = v;
                    OnChange(EventFlag.FldFlowId);
                }
            }
        }

        public string GoodsIdOfI
        {
            get { return goodsIdOfI; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(goodsIdOfI, v))
                {
                    goodsIdOfI = v;
                    OnChange(EventFlag.FldGoodsIdOfI);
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

        public string InDetailId
        {
            get { return inDetailId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(inDetailId, v))
                {
                    inDetailId = v;
                    OnChange(EventFlag.FldInDetailId);
                }
            }
        }

        public double InPrice
        {
            get { return inPrice; }
            set
            {
                double v = value;
                // Double equality through object.Equals treats NaN as equal to NaN and 0.0 as
                // equal to -0.0. Setting NaN twice, or -0.0 over 0.0, therefore raises no event.
                if (!object.Equals(inPrice, v))
                {
                    inPrice = v;
                    OnChange(EventFlag.FldInPrice);
                }
            }
        }

        public string Property1OfI
        {
            get { return property1OfI; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(property1OfI, v))
                {
                    property1OfI = v;
                    OnChange(EventFlag.FldProperty1OfI);
                }
            }
        }

        public string Property2OfI
        {
            get { return property2OfI; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(property2OfI, v))
                {
                    property2OfI = v;
                    OnChange(EventFlag.FldProperty2OfI);
                }
            }
        }

        public string Property3OfI
        {
            get { return property3OfI; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(property3OfI, v))
                {
                    property3OfI = v;
                    OnChange(EventFlag.FldProperty3OfI);
                }
            }
        }

        public double SaleQty
        {
            get { return saleQty; }
            set
            {
                double v = value;
                if (!object.Equals(saleQty, v))
                {
                    saleQty = v;
                    OnChange(EventFlag.FldSaleQty);
                }
            }
        }

        public double SettledMoney
        {
            get { return settledMoney; }
            set
            {
                double v = value;
                if (!object.Equals(settledMoney, v))
                {
                    settledMoney = v;
                    OnChange(EventFlag.FldSettledMoney);
                }
            }
        }

        public string SizeValueOfI
        {
            get { return sizeValueOfI; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(sizeValueOfI, v))
                {
                    sizeValueOfI = v;
                    OnChange(EventFlag.FldSizeValueOfI);
                }
            }
        }

        public DateTime Version
        {
            get { return version; }
            set
            {
                DateTime v = value;
                // DateTime equality compares ticks and ignores Kind, so only a different tick
                // count counts as a change.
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
        /// Returns a new instance holding only the field values; it has no subscribers, bak is null
        /// and isModified is false.
        /// </summary>
        public FifoIn Copy()
        {
            FifoIn v = new FifoIn();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Copies the raw fields with no trimming and no events. A null src throws. bak and
        /// isModified keep their current values on this instance.
        /// </summary>
        public void Copy(FifoIn src)
        {
            colorOfI = src.colorOfI;
            flowId = src.flowId;
            goodsIdOfI = src.goodsIdOfI;
            goodsNameOfGoods = src.goodsNameOfGoods;
            goodsNoOfGoods = src.goodsNoOfGoods;
            inDetailId = src.inDetailId;
            inPrice = src.inPrice;
            property1OfI = src.property1OfI;
            property2OfI = src.property2OfI;
            property3OfI = src.property3OfI;
            saleQty = src.saleQty;
            settledMoney = src.settledMoney;
            sizeValueOfI = src.sizeValueOfI;
            version = src.version;
        }

        void IEditableObject.BeginEdit()
        {
            // A nested BeginEdit is ignored, so the first snapshot is the one CancelEdit restores.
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
                // The fields go back to the snapshot quietly, and listeners see only CancelEdit.
                // If SaleQty went from 2 to 5 during the edit, it returns to 2, but isModified
                // stays true.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            // Without an open edit this does nothing and raises no event.
            if (bak != null)
            {
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        protected void OnChange(EventFlag flag)
        {
            // The edit flags skip isModified and PropertyChanged but still reach Changed below.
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
            // Changed is raised last, after PropertyChanged, and for every flag.
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            // The is-test also accepts instances of classes derived from FifoIn.
            if (!(o is FifoIn))
                return false;
            FifoIn b = o as FifoIn;
            // Doubles compare as they do in the setters, so two records whose SaleQty is NaN are
            // still equal.
            return object.Equals(colorOfI, b.colorOfI)
                && object.Equals(flowId, b.flowId)
                && object.Equals(goodsIdOfI, b.goodsIdOfI)
                && object.Equals(goodsNameOfGoods, b.goodsNameOfGoods)
                && object.Equals(goodsNoOfGoods, b.goodsNoOfGoods)
                && object.Equals(inDetailId, b.inDetailId)
                && object.Equals(inPrice, b.inPrice)
                && object.Equals(property1OfI, b.property1OfI)
                && object.Equals(property2OfI, b.property2OfI)
                && object.Equals(property3OfI, b.property3OfI)
                && object.Equals(saleQty, b.saleQty)
                && object.Equals(settledMoney, b.settledMoney)
                && object.Equals(sizeValueOfI, b.sizeValueOfI)
                && object.Equals(version, b.version)
                ;
        }
        public override int GetHashCode()
        {
            // Only InDetailId feeds the hash, which stays consistent with Equals because equal
            // records share it. A null InDetailId hashes to 0.
            if (inDetailId == null)
                return 0;
            return inDetailId.GetHashCode();
        }
        #endregion object override

    }
}
