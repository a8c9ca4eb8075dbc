/*
 * Editable, observable record with eleven string, double and DateTime fields. String setters trim
 * their input, and every setter stores a value only when it differs by object.Equals. Each
 * accepted change goes through OnChange, which marks the object modified, raises PropertyChanged
 * with the property name and then raises Changed with the field's flag. BeginEdit snapshots all
 * fields into bak, CancelEdit restores them with Copy, and EndEdit discards the snapshot. Equals
 * compares all eleven fields, while GetHashCode uses idenId only.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.GoodsPrice")]
    public class GoodsPrice : IEditableObject, INotifyPropertyChanged
    {
        private string goodsId;
        private string goodsNameOfGo;
        private string goodsNoOfGo;
        private double hangPriceOfGo;
        private string idenId;
        private double price;
        private double priceRatio;
        private string priceTypeId;
        private string updatedBy;
        private string updatedTimeText;
        private DateTime version;
        /// <summary>
        /// Snapshot held between BeginEdit and EndEdit or CancelEdit. NonSerialized keeps it, along
        /// with isModified, out of serialized state.
        /// </summary>
        [NonSerialized]
        private GoodsPrice bak;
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
        public delegate void ChangedHandler(GoodsPrice src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// Each Fld value maps to a property by dropping its first three characters; for
            /// example, FldHangPriceOfGo becomes HangPriceOfGo in PropertyChanged.
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldGoodsId,FldGoodsNameOfGo,FldGoodsNoOfGo,FldHangPriceOfGo,FldIdenId,FldPrice,FldPriceRatio,FldPriceTypeId,FldUpdatedBy,FldUpdatedTimeText,FldVersion
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string GoodsId
        {
            get { return goodsId; }
            set
            {
                // Trimming happens before the comparison. If " A1 " was stored as "A1", a later
                // assignment of "A1 " changes nothing and raises no event. Null stays null.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(goodsId, v))
                {
                    goodsId = v;
                    OnChange(EventFlag.FldGoodsId);
                }
            }
        }

        public string GoodsNameOfGo
        {
            get { return goodsNameOfGo; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(goodsNameOfGo, v))
                {
                    goodsNameOfGo = v;
                    OnChange(EventFlag.FldGoodsNameOfGo);
                }
            }
        }

        public string GoodsNoOfGo
        {
            get { return goodsNoOfGo; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(goodsNoOfGo, v))
                {
                    goodsNoOfGo = v;
                    OnChange(EventFlag.FldGoodsNoOfGo);
                }
            }
        }

        public double HangPriceOfGo
        {
            get { return hangPriceOfGo; }
            set
            {
                double v = value;
                // The boxed comparison uses Double.Equals, so 0.0 and -0.0 count as equal and NaN
                // equals NaN. Assigning NaN twice raises a change only the first time.
                if (!object.Equals(hangPriceOfGo, v))
                {
                    hangPriceOfGo = v;
                    OnChange(EventFlag.FldHangPriceOfGo);
                }
            }
        }

        public string IdenId
        {
            get { return idenId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(idenId, v))
                {
                    idenId = v;
                    OnChange(EventFlag.FldIdenId);
                }
            }
        }

        public double Price
        {
            get { return price; }
            set
            {
                double v = value;
                // Same rule as HangPriceOfGo: a price equal to the stored one leaves isModified
                // unchanged and notifies nobody.
                if (!object.Equals(price, v))
                {
                    price = v;
                    OnChange(EventFlag.FldPrice);
                }
            }
        }

        public double PriceRatio
        {
            get { return priceRatio; }
            set
            {
                double v = value;
                if (!object.Equals(priceRatio, v))
                {
                    priceRatio = v;
                    OnChange(EventFlag.FldPriceRatio);
                }
            }
        }

        public string PriceTypeId
        {
            get { return priceTypeId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(priceTypeId, v))
                {
                    priceTypeId = v;
                    OnChange(EventFlag.FldPriceTypeId);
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

        public string UpdatedTimeText
        {
            get { return updatedTimeText; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(updatedTimeText, v))
                {
                    updatedTimeText = v;
                    OnChange(EventFlag.FldUpdatedTimeText);
                }
            }
        }

        public DateTime Version
        {
            get { return version; }
            set
            {
                DateTime v = value;
                // DateTime equality compares ticks only. Assigning the same instant with a
                // different Kind therefore raises no change and keeps the old Kind.
                if (!object.Equals(version, v))
                {
                    version = v;
                    OnChange(EventFlag.FldVersion);
                }
            }
        }

        #endregion Properties

        #region Methods

        public GoodsPrice Copy()
        {
            GoodsPrice v = new GoodsPrice();
            v.Copy(this);
            return v;
        }
        public void Copy(GoodsPrice src)
        {
            // Assigns fields directly, bypassing trimming and change events. It is used both to
            // build the snapshot and to roll back to it.
            goodsId = src.goodsId;
            goodsNameOfGo = src.goodsNameOfGo;
            goodsNoOfGo = src.goodsNoOfGo;
            hangPriceOfGo = src.hangPriceOfGo;
            idenId = src.idenId;
            price = src.price;
            priceRatio = src.priceRatio;
            priceTypeId = src.priceTypeId;
            updatedBy = src.updatedBy;
            updatedTimeText = src.updatedTimeText;
            version = src.version;
        }

        void IEditableObject.BeginEdit()
        {
            if (bak == null)
            {
                // Copy() returns a new instance holding the current field values, so later setter
                // calls change only this object, not the snapshot.
                bak = Copy();
                OnChange(EventFlag.BeginEdit);
            }
        }
        void IEditableObject.CancelEdit()
        {
            if (bak != null)
            {
                // The rollback writes fields without any per-field events, so subscribers see only
                // the CancelEdit flag through Changed. isModified keeps whatever value the edits
                // gave it.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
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
                    // Example: setting Price to 9.5 over 0 sets isModified to true, raises
                    // PropertyChanged("Price"), and then raises Changed(this, FldPrice).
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
            if (!(o is GoodsPrice))
                return false;
            GoodsPrice b = o as GoodsPrice;
            // Doubles are compared with Double.Equals here, as in the setters, so two NaN prices
            // count as equal.
            return object.Equals(goodsId, b.goodsId)
                && object.Equals(goodsNameOfGo, b.goodsNameOfGo)
                && object.Equals(goodsNoOfGo, b.goodsNoOfGo)
                && object.Equals(hangPriceOfGo, b.hangPriceOfGo)
                && object.Equals(idenId, b.idenId)
                && object.Equals(price, b.price)
                && object.Equals(priceRatio, b.priceRatio)
                && object.Equals(priceTypeId, b.priceTypeId)
                && object.Equals(updatedBy, b.updatedBy)
                && object.Equals(updatedTimeText, b.updatedTimeText)
                && object.Equals(version, b.version)
                ;
        }
        public override int GetHashCode()
        {
            // Equal objects share the same idenId, so hashing on it alone agrees with Equals. A
            // null idenId hashes to 0, and setting IdenId changes the hash.
            if (idenId == null)
                return 0;
            return idenId.GetHashCode();
        }
        #endregion object override

    }
}
