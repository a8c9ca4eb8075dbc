/*
 * Represents one detail row of a goods record: identifiers, quantity, price, amount, rate, remark,
 * a DateTime version, colour, size and three free properties. Strings are trimmed on assignment;
 * numbers and the DateTime are stored as given. Any actual change goes through OnChange, which
 * sets isModified, raises PropertyChanged with the property name and raises Changed for owning
 * lists. BeginEdit, CancelEdit and EndEdit use the bak copy to roll back or commit a group of
 * edits. Equals compares all fourteen fields, while GetHashCode uses detailId alone.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.GoodsDetail")]
    public class GoodsDetail : IEditableObject, INotifyPropertyChanged
    {
        private string detailId;
        private string goodsId;
        private string parentId;
        private double goodsQty;
        private double retailPrice;
        private double retailAmount;
        private double generationRate;
        private string remark;
        private DateTime version;
        private string color;
        private string sizeValue;
        private string property1;
        private string property2;
        private string property3;
        /// <summary>
        /// Holds the pre-edit copy while an edit is open and is null otherwise; like isModified it
        /// is not serialized.
        /// </summary>
        [NonSerialized]
        private GoodsDetail bak;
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
        public delegate void ChangedHandler(GoodsDetail src, EventFlag flag);

        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldDetailId,FldGoodsId,FldParentId,FldGoodsQty,FldRetailPrice,FldRetailAmount,FldGenerationRate,FldRemark,FldVersion,FldColor,FldSizeValue,FldProperty1,FldProperty2,FldProperty3
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string DetailId
        {
            get { return detailId; }
            set
            {
                // Null stays null and other input is trimmed before comparing, so " D1 " against a
                // stored "D1" raises nothing. The other string setters follow the same rule.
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

        public string ParentId
        {
            get { return parentId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(parentId, v))
                {
                    parentId = v;
                    OnChange(EventFlag.FldParentId);
                }
            }
        }

        public double GoodsQty
        {
            get { return goodsQty; }
            set
            {
                double v = value;
                // object.Equals boxes both doubles and uses Double.Equals, so storing NaN over NaN
                // counts as no change and raises no event.
                if (!object.Equals(goodsQty, v))
                {
                    goodsQty = v;
                    OnChange(EventFlag.FldGoodsQty);
                }
            }
        }

        public double RetailPrice
        {
            get { return retailPrice; }
            set
            {
                double v = value;
                if (!object.Equals(retailPrice, v))
                {
                    retailPrice = v;
                    OnChange(EventFlag.FldRetailPrice);
                }
            }
        }

        /// <summary>
        /// Stored as given; nothing in this class computes it from GoodsQty and RetailPrice, so
        /// callers keep the three consistent.
        /// </summary>
        public double RetailAmount
        {
            get { return retailAmount; }
            set
            {
                double v = value;
                if (!object.Equals(retailAmount, v))
                {
                    retailAmount = v;
                    OnChange(EventFlag.FldRetailAmount);
                }
            }
        }

        public double GenerationRate
        {
            get { return generationRate; }
            set
            {
                double v = value;
                if (!object.Equals(generationRate, v))
                {
                    generationRate = v;
                    OnChange(EventFlag.FldGenerationRate);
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

        public DateTime Version
        {
            get { return version; }
            set
            {
                DateTime v = value;
                // DateTime equality compares ticks only, so a value differing only in Kind counts
                // as unchanged and is not stored.
                if (!object.Equals(version, v))
                {
                    version = v;
                    OnChange(EventFlag.FldVersion);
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

        #endregion Properties

        #region Methods

        public GoodsDetail Copy()
        {
            GoodsDetail v = new GoodsDetail();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns every field directly, bypassing the setters, so no events fire and isModified
        /// stays as it was; src must not be null. New fields must be added here or BeginEdit and
        /// CancelEdit will not save and restore them.
        /// </summary>
        public void Copy(GoodsDetail src)
        {
            detailId = src.detailId;
            goodsId = src.goodsId;
            parentId = src.parentId;
            goodsQty = src.goodsQty;
            retailPrice = src.retailPrice;
            retailAmount = src.retailAmount;
            generationRate = src.generationRate;
            remark = src.remark;
            version = src.version;
            color = src.color;
            sizeValue = src.sizeValue;
            property1 = src.property1;
            property2 = src.property2;
            property3 = src.property3;
        }

        /// <summary>
        /// Only the outermost BeginEdit takes the snapshot; nested calls leave it in place until
        /// the edit ends.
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
        /// Rolls all fourteen fields back at once and signals only CancelEdit, so no per-property
        /// PropertyChanged is raised and isModified is not reset.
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
        /// Ending an edit just drops the snapshot, since the setters already wrote the new values.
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
        /// BeginEdit, CancelEdit and EndEdit skip the modified mark and PropertyChanged, but
        /// Changed is raised for every flag.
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
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is GoodsDetail))
                return false;
            GoodsDetail b = o as GoodsDetail;
            // Doubles and the DateTime are compared through object.Equals, so NaN equals NaN and
            // DateTimes match on ticks.
            return object.Equals(detailId, b.detailId)
                && object.Equals(goodsId, b.goodsId)
                && object.Equals(parentId, b.parentId)
                && object.Equals(goodsQty, b.goodsQty)
                && object.Equals(retailPrice, b.retailPrice)
                && object.Equals(retailAmount, b.retailAmount)
                && object.Equals(generationRate, b.generationRate)
                && object.Equals(remark, b.remark)
                && object.Equals(version, b.version)
                && object.Equals(color, b.color)
                && object.Equals(sizeValue, b.sizeValue)
                && object.Equals(property1, b.property1)
                && object.Equals(property2, b.property2)
                && object.Equals(property3, b.property3)
                ;
        }
        /// <summary>
        /// Equal details always have equal detailId, so a hash of that field alone is consistent
        /// with Equals; a null detailId gives 0.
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
