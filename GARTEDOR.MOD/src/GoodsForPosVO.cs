/*
 * Holds a goods id and a flag as an editable row for data binding, and reports each real change
 * twice: through PropertyChanged for binders and through the typed Changed event with an
 * EventFlag. Setters normalize the value, skip unchanged values and funnel into OnChange, which
 * also sets IsModified. The IEditableObject methods keep a field snapshot in bak between BeginEdit
 * and EndEdit or CancelEdit. Copy moves fields without raising events, which lets CancelEdit
 * restore them silently.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.GoodsForPosVO")]
    public class GoodsForPosVO : IEditableObject, INotifyPropertyChanged
    {
        private string goodsId;
        private bool isGsGoods;
        /// <summary>
        /// Snapshot taken at BeginEdit; non-null means an edit is open. It is marked NonSerialized,
        /// like isModified, so a serializer that honors the attribute leaves edit state out.
        /// </summary>
        [NonSerialized]
        private GoodsForPosVO bak;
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
        /// Passes the sender along with the flag so one handler can serve many items, as the list
        /// classes do.
        /// </summary>
        public delegate void ChangedHandler(GoodsForPosVO src, EventFlag flag);

        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldGoodsId,FldIsGsGoods
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string GoodsId
        {
            get { return goodsId; }
            set
            {
                // Trims before comparing, so setting "A1 " when the id is already "A1" raises
                // nothing; null stays null.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(goodsId, v))
                {
                    goodsId = v;
                    OnChange(EventFlag.FldGoodsId);
                }
            }
        }

        public bool IsGsGoods
        {
            get { return isGsGoods; }
            set
            {
                bool v = value;
                // Compares the boxed values, so assigning the current value raises no event.
                if (!object.Equals(isGsGoods, v))
                {
                    isGsGoods = v;
                    OnChange(EventFlag.FldIsGsGoods);
                }
            }
        }

        #endregion Properties

        #region Methods

        public GoodsForPosVO Copy()
        {
            GoodsForPosVO v = new GoodsForPosVO();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns fields directly and bypasses the setters, so no events fire and IsModified is
        /// untouched; a null src throws NullReferenceException.
        /// </summary>
        public void Copy(GoodsForPosVO src)
        {
            goodsId = src.goodsId;
            isGsGoods = src.isGsGoods;
        }

        void IEditableObject.BeginEdit()
        {
            // The null check keeps the first snapshot when BeginEdit is called again during an
            // open edit.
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
                // Restores the snapshot without per-field events; IsModified stays true if fields
                // changed during the edit.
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
                    // The property name is the flag name minus its three-letter prefix: FldGoodsId
                    // gives "GoodsId", matching the property.
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs(flag.ToString().Substring(3)));
                    break;
            }
            // Changed fires for every flag, including the edit ones, after any PropertyChanged.
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is GoodsForPosVO))
                return false;
            GoodsForPosVO b = o as GoodsForPosVO;
            return object.Equals(goodsId, b.goodsId)
                && object.Equals(isGsGoods, b.isGsGoods)
                ;
        }
        public override int GetHashCode()
        {
            // Hashes only goodsId, which Equals also compares, so equal objects hash alike; a null
            // id hashes to 0.
            if (goodsId == null)
                return 0;
            return goodsId.GetHashCode();
        }
        #endregion object override

    }
}
