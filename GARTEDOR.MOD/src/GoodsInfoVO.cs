/*
 * Groups ten related objects under one editable, observable value. Each property setter stores a
 * new value only when it differs by object.Equals, then calls OnChange with that property's Fld
 * flag. OnChange marks the object modified, raises PropertyChanged and then raises Changed.
 * Between BeginEdit and EndEdit or CancelEdit, a field-by-field snapshot is kept in bak, and
 * CancelEdit writes it back with Copy. Equals compares all ten fields, while GetHashCode uses only
 * agreedPurchPriceList.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.GoodsInfoVO")]
    public class GoodsInfoVO : IEditableObject, INotifyPropertyChanged
    {
        private AgreedPurchPriceList agreedPurchPriceList;
        private BarcodeList barcodeList;
        private GoodsBizProperty bizProperty;
        private Goods goods;
        private GoodsColorList goodsColorList;
        private GoodsDetailList goodsDetailList;
        private GoodsJewelry goodsJewelry;
        private GoodsIcon icon;
        private GoodsImg img;
        private SafetyStockList safetyStockList;
        /// <summary>
        /// Snapshot taken at BeginEdit; null means no edit is in progress. NonSerialized keeps this
        /// field out of binary serialization.
        /// </summary>
        [NonSerialized]
        private GoodsInfoVO bak;
        /// <summary>
        /// Only OnChange sets this to true inside the class; clearing it is left to callers of the
        /// IsModified setter.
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
        public delegate void ChangedHandler(GoodsInfoVO src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// The three edit-cycle values come first, followed by one Fld value per property.
            /// OnChange drops the first three characters of the flag name, so FldGoodsColorList
            /// becomes the property name GoodsColorList.
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldAgreedPurchPriceList,FldBarcodeList,FldBizProperty,FldGoods,FldGoodsColorList,FldGoodsDetailList,FldGoodsJewelry,FldIcon,FldImg,FldSafetyStockList
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public AgreedPurchPriceList AgreedPurchPriceList
        {
            get { return agreedPurchPriceList; }
            set
            {
                AgreedPurchPriceList v = value;
                // object.Equals treats two nulls or the same reference as equal and otherwise
                // calls the stored value's Equals. Assigning an equal value, or null over null,
                // therefore raises no event.
                if (!object.Equals(agreedPurchPriceList, v))
                {
                    agreedPurchPriceList = v;
                    OnChange(EventFlag.FldAgreedPurchPriceList);
                }
            }
        }

        public BarcodeList BarcodeList
        {
            get { return barcodeList; }
            set
            {
                BarcodeList v = value;
                if (!object.Equals(barcodeList, v))
                {
                    barcodeList = v;
                    OnChange(EventFlag.FldBarcodeList);
                }
            }
        }

        public GoodsBizProperty BizProperty
        {
            get { return bizProperty; }
            set
            {
                GoodsBizProperty v = value;
                if (!object.Equals(bizProperty, v))
                {
                    bizProperty = v;
                    OnChange(EventFlag.FldBizProperty);
                }
            }
        }

        public Goods Goods
        {
            get { return goods; }
            set
            {
                Goods v = value;
                // Same guard as the other setters: a value equal to the stored one leaves
                // isModified unchanged and notifies nobody.
                if (!object.Equals(goods, v))
                {
                    goods = v;
                    OnChange(EventFlag.FldGoods);
                }
            }
        }

        public GoodsColorList GoodsColorList
        {
            get { return goodsColorList; }
            set
            {
                GoodsColorList v = value;
                if (!object.Equals(goodsColorList, v))
                {
                    goodsColorList = v;
                    OnChange(EventFlag.FldGoodsColorList);
                }
            }
        }

        public GoodsDetailList GoodsDetailList
        {
            get { return goodsDetailList; }
            set
            {
                GoodsDetailList v = value;
                if (!object.Equals(goodsDetailList, v))
                {
                    goodsDetailList = v;
                    OnChange(EventFlag.FldGoodsDetailList);
                }
            }
        }

        public GoodsJewelry GoodsJewelry
        {
            get { return goodsJewelry; }
            set
            {
                GoodsJewelry v = value;
                if (!object.Equals(goodsJewelry, v))
                {
                    goodsJewelry = v;
                    OnChange(EventFlag.FldGoodsJewelry);
                }
            }
        }

        public GoodsIcon Icon
        {
            get { return icon; }
            set
            {
                GoodsIcon v = value;
                if (!object.Equals(icon, v))
                {
                    icon = v;
                    OnChange(EventFlag.FldIcon);
                }
            }
        }

        public GoodsImg Img
        {
            get { return img; }
            set
            {
                GoodsImg v = value;
                if (!object.Equals(img, v))
                {
                    img = v;
                    OnChange(EventFlag.FldImg);
                }
            }
        }

        public SafetyStockList SafetyStockList
        {
            get { return safetyStockList; }
            set
            {
                SafetyStockList v = value;
                if (!object.Equals(safetyStockList, v))
                {
                    safetyStockList = v;
                    OnChange(EventFlag.FldSafetyStockList);
                }
            }
        }

        #endregion Properties

        #region Methods

        public GoodsInfoVO Copy()
        {
            GoodsInfoVO v = new GoodsInfoVO();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns every field straight from src, bypassing the setters, so copying raises no
        /// events and leaves isModified as it was. Whatever src holds is assigned as is, with no
        /// deeper copy made here.
        /// </summary>
        public void Copy(GoodsInfoVO src)
        {
            agreedPurchPriceList = src.agreedPurchPriceList;
            barcodeList = src.barcodeList;
            bizProperty = src.bizProperty;
            goods = src.goods;
            goodsColorList = src.goodsColorList;
            goodsDetailList = src.goodsDetailList;
            goodsJewelry = src.goodsJewelry;
            icon = src.icon;
            img = src.img;
            safetyStockList = src.safetyStockList;
        }

        void IEditableObject.BeginEdit()
        {
            if (bak == null)
            {
                // The snapshot is a separate GoodsInfoVO, so later setter calls change only this
                // object, not bak.
                bak = Copy();
                OnChange(EventFlag.BeginEdit);
            }
        }
        void IEditableObject.CancelEdit()
        {
            if (bak != null)
            {
                // The rollback goes through Copy, so no per-field PropertyChanged fires. Only the
                // CancelEdit flag reaches Changed subscribers, and isModified stays true if any
                // edit was made.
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
        /// <summary>
        /// Example: setting Img to a different value calls OnChange(FldImg). isModified becomes
        /// true, PropertyChanged reports "Img", and then Changed receives FldImg.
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
            // Raised for every flag, including the three edit-cycle ones, which is how a
            // containing list learns that an edit began, ended or was cancelled.
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            // An instance of a subclass passes this type test, so it can compare equal to a
            // GoodsInfoVO whose fields are equal.
            if (!(o is GoodsInfoVO))
                return false;
            GoodsInfoVO b = o as GoodsInfoVO;
            return object.Equals(agreedPurchPriceList, b.agreedPurchPriceList)
                && object.Equals(barcodeList, b.barcodeList)
                && object.Equals(bizProperty, b.bizProperty)
                && object.Equals(goods, b.goods)
                && object.Equals(goodsColorList, b.goodsColorList)
                && object.Equals(goodsDetailList, b.goodsDetailList)
                && object.Equals(goodsJewelry, b.goodsJewelry)
                && object.Equals(icon, b.icon)
                && object.Equals(img, b.img)
                && object.Equals(safetyStockList, b.safetyStockList)
                ;
        }
        public override int GetHashCode()
        {
            // Hashing on agreedPurchPriceList alone stays consistent with Equals, because equal
            // objects also have equal agreedPurchPriceList values. A null value hashes to 0.
            // Setting this property changes the hash, so an instance should not be changed this
            // way while it is a key in a hash-based collection.
            if (agreedPurchPriceList == null)
                return 0;
            return agreedPurchPriceList.GetHashCode();
        }
        #endregion object override

    }
}
