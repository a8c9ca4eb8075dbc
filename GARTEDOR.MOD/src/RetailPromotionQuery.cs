/*
 * Holds one promotion query row as an editable object that reports its changes. The row has a
 * promotion type id and name, a price, CuteRate, PurRadix, an integral flag, a special price type
 * and a VIP type id. Setters trim strings and skip unchanged values, and a real change goes
 * through OnChange, which sets isModified and raises PropertyChanged and Changed. The
 * IEditableObject methods snapshot the row into bak and restore it on cancel. Equality covers all
 * stored fields, and the hash uses promotionTypeId.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.RetailPromotionQuery")]
    public class RetailPromotionQuery : IEditableObject, INotifyPropertyChanged
    {
        private double cuteRate;
        private int isIntegral;
        private double price;
        private string promotionTypeId;
        private string promotionTypeName;
        private double purRadix;
        private string spePriceType;
        private string vipTypeId;
        /// <summary>
        /// The snapshot is non-null only between BeginEdit and EndEdit or CancelEdit, and it is
        /// excluded from serialization.
        /// </summary>
        [NonSerialized]
        private RetailPromotionQuery bak;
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
        /// Receives the row that changed and the flag naming either the field or the edit step.
        /// </summary>
        public delegate void ChangedHandler(RetailPromotionQuery src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// OnChange strips the first three characters to build the property name, so
            /// FldPurRadix becomes "PurRadix".
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldCuteRate,FldIsIntegral,FldPrice,FldPromotionTypeId,FldPromotionTypeName,FldPurRadix,FldSpePriceType,FldVipTypeId
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public double CuteRate
        {
            get { return cuteRate; }
            set
            {
                double v = value;
                // Compared with Double.Equals, so NaN over NaN or 0.0 over -0.0 counts as
                // unchanged.
                if (!object.Equals(cuteRate, v))
                {
                    cuteRate = v;
                    OnChange(EventFlag.FldCuteRate);
                }
            }
        }

        public int IsIntegral
        {
            get { return isIntegral; }
            set
            {
                int v = value;
                if (!object.Equals(isIntegral, v))
                {
                    isIntegral = v;
                    OnChange(EventFlag.FldIsIntegral);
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

        public string PromotionTypeId
        {
            get { return promotionTypeId; }
            set
            {
                // Trimming before comparing means whitespace-only differences never raise an
                // event. For example, "P1 " over "P1" stays silent.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(promotionTypeId, v))
                {
                    promotionTypeId = v;
                    OnChange(EventFlag.FldPromotionTypeId);
                }
            }
        }

        public string PromotionTypeName
        {
            get { return promotionTypeName; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(promotionTypeName, v))
                {
                    promotionTypeName = v;
                    OnChange(EventFlag.FldPromotionTypeName);
                }
            }
        }

        public double PurRadix
        {
            get { return purRadix; }
            set
            {
                double v = value;
                if (!object.Equals(purRadix, v))
                {
                    purRadix = v;
                    OnChange(EventFlag.FldPurRadix);
                }
            }
        }

        public string SpePriceType
        {
            get { return spePriceType; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(spePriceType, v))
                {
                    spePriceType = v;
                    OnChange(EventFlag.FldSpePriceType);
                }
            }
        }

        public string VipTypeId
        {
            get { return vipTypeId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(vipTypeId, v))
                {
                    vipTypeId = v;
                    OnChange(EventFlag.FldVipTypeId);
                }
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// The copy starts with no subscribers, no snapshot and isModified false.
        /// </summary>
        public RetailPromotionQuery Copy()
        {
            RetailPromotionQuery v = new RetailPromotionQuery();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Direct field assignment, so nothing is raised and isModified is untouched. CancelEdit
        /// relies on this to restore values silently.
        /// </summary>
        public void Copy(RetailPromotionQuery src)
        {
            cuteRate = src.cuteRate;
            isIntegral = src.isIntegral;
            price = src.price;
            promotionTypeId = src.promotionTypeId;
            promotionTypeName = src.promotionTypeName;
            purRadix = src.purRadix;
            spePriceType = src.spePriceType;
            vipTypeId = src.vipTypeId;
        }

        void IEditableObject.BeginEdit()
        {
            // Only the first call snapshots. Later calls keep the original values for rollback.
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
                // Listeners learn of the rollback only through the CancelEdit flag, and isModified
                // keeps whatever it had.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                // The edited values stay, and only the snapshot is released.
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
                // Field flags mark the row modified, and PropertyChanged gets the flag name
                // without its "Fld" prefix.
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
            if (!(o is RetailPromotionQuery))
                return false;
            RetailPromotionQuery b = o as RetailPromotionQuery;
            // isModified and bak are left out, so a row under edit still equals an untouched copy
            // with the same values.
            return object.Equals(cuteRate, b.cuteRate)
                && object.Equals(isIntegral, b.isIntegral)
                && object.Equals(price, b.price)
                && object.Equals(promotionTypeId, b.promotionTypeId)
                && object.Equals(promotionTypeName, b.promotionTypeName)
                && object.Equals(purRadix, b.purRadix)
                && object.Equals(spePriceType, b.spePriceType)
                && object.Equals(vipTypeId, b.vipTypeId)
                ;
        }
        public override int GetHashCode()
        {
            // Rows that compare equal share promotionTypeId, so the hash agrees with Equals. A
            // null id hashes to 0.
            if (promotionTypeId == null)
                return 0;
            return promotionTypeId.GetHashCode();
        }
        #endregion object override

    }
}
