/*
 * Holds a single trimmed goods id with the same editing and notification scheme as the full
 * warehouse record. Setting GoodsId raises PropertyChanged and Changed and marks the object
 * modified, and BeginEdit, CancelEdit and EndEdit give single-level undo through a snapshot in
 * bak. Equals and GetHashCode both rest on goodsId alone.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.GoodsWarehouseTemp")]
    public class GoodsWarehouseTemp : IEditableObject, INotifyPropertyChanged
    {
        private string goodsId;
        [NonSerialized]
        private GoodsWarehouseTemp bak;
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
        public delegate void ChangedHandler(GoodsWarehouseTemp src, EventFlag flag);

        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldGoodsId
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string GoodsId
        {
            get { return goodsId; }
            set
            {
                // Trimming happens before the comparison, so " 7 " over "7" counts as unchanged
                // and raises no event; null is stored as null.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(goodsId, v))
                {
                    goodsId = v;
                    OnChange(EventFlag.FldGoodsId);
                }
            }
        }

        #endregion Properties

        #region Methods

        public GoodsWarehouseTemp Copy()
        {
            GoodsWarehouseTemp v = new GoodsWarehouseTemp();
            // The copy carries only goodsId; it has no subscribers, no snapshot and IsModified
            // false.
            v.Copy(this);
            return v;
        }
        public void Copy(GoodsWarehouseTemp src)
        {
            // Direct assignment skips trimming and events; a null src throws
            // NullReferenceException.
            goodsId = src.goodsId;
        }

        void IEditableObject.BeginEdit()
        {
            if (bak == null)
            {
                // A second BeginEdit while bak is set is ignored, so edits do not nest.
                bak = Copy();
                OnChange(EventFlag.BeginEdit);
            }
        }
        void IEditableObject.CancelEdit()
        {
            if (bak != null)
            {
                // Restores goodsId without going through the setter, so only CancelEdit reaches
                // Changed and no PropertyChanged fires; IsModified is not reset.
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
            if (!(o is GoodsWarehouseTemp))
                return false;
            GoodsWarehouseTemp b = o as GoodsWarehouseTemp;
            // Two records are equal exactly when their ids are equal, including when both are
            // null.
            return object.Equals(goodsId, b.goodsId)
                ;
        }
        public override int GetHashCode()
        {
            // A null id hashes to 0; changing GoodsId while the object is a key in a hashed
            // collection leaves it under its old hash.
            if (goodsId == null)
                return 0;
            return goodsId.GetHashCode();
        }
        #endregion object override

    }
}
