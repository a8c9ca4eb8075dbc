/*
 * Holds one editable goods id and price pair with change notification. Setters compare with
 * object.Equals and call OnChange only on a real change; GoodsId is trimmed first. OnChange marks
 * the object modified, raises PropertyChanged with the property name and then Changed for any
 * listening list. BeginEdit snapshots the values into bak, CancelEdit restores them and EndEdit
 * keeps them. Equality compares both fields; the hash uses goodsId alone.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.GoodsPriceQuery")]
    public class GoodsPriceQuery : IEditableObject, INotifyPropertyChanged
    {
        private string goodsId;
        private double price;
        [NonSerialized]
        private GoodsPriceQuery bak;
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
        public delegate void ChangedHandler(GoodsPriceQuery src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// OnChange derives property names by dropping the "Fld" prefix, so each Fld* name must
            /// match a property exactly.
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldGoodsId,FldPrice
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string GoodsId
        {
            get { return goodsId; }
            set
            {
                // Trimming happens before the comparison: with goodsId already "A01", assigning "
                // A01 " stores "A01", counts as no change and raises nothing; null stays null.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(goodsId, v))
                {
                    goodsId = v;
                    OnChange(EventFlag.FldGoodsId);
                }
            }
        }

        public double Price
        {
            get { return price; }
            set
            {
                double v = value;
                // object.Equals on doubles treats NaN as equal to NaN, so assigning NaN twice
                // raises only one change.
                if (!object.Equals(price, v))
                {
                    price = v;
                    OnChange(EventFlag.FldPrice);
                }
            }
        }

        #endregion Properties

        #region Methods

        public GoodsPriceQuery Copy()
        {
            GoodsPriceQuery v = new GoodsPriceQuery();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Copies by direct field assignment, so restoring from a snapshot does not raise field
        /// events.
        /// </summary>
        public void Copy(GoodsPriceQuery src)
        {
            goodsId = src.goodsId;
            price = src.price;
        }

        void IEditableObject.BeginEdit()
        {
            // Nested BeginEdit calls keep the first snapshot, so CancelEdit returns to the state
            // before the outermost edit.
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
                // Listeners see one CancelEdit flag, with no separate FldGoodsId or FldPrice
                // events for the restored values.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                // Values are already current; ending the edit only drops the snapshot.
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        protected void OnChange(EventFlag flag)
        {
            // Edit flags neither mark the object modified nor raise PropertyChanged.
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
            if (!(o is GoodsPriceQuery))
                return false;
            GoodsPriceQuery b = o as GoodsPriceQuery;
            return object.Equals(goodsId, b.goodsId)
                && object.Equals(price, b.price)
                ;
        }
        /// <summary>
        /// Objects that are equal share goodsId, so hashing only goodsId stays consistent with
        /// Equals; a null id hashes to 0.
        /// </summary>
        public override int GetHashCode()
        {
            if (goodsId == null)
                return 0;
            return goodsId.GetHashCode();
        }
        #endregion object override

    }
}
