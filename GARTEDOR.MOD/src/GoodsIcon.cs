/*
 * Holds a goods id, the GoodsNameOfGo and GoodsNoOfGo strings and an icon byte array as an
 * editable, bindable row. String setters trim and skip equal values, while the icon setter
 * compares array references. Every real change passes through OnChange, which sets IsModified and
 * raises PropertyChanged and Changed. BeginEdit snapshots the fields into bak; CancelEdit writes
 * them back with the event-free Copy and EndEdit discards the snapshot. The icon array is shared
 * by reference among snapshot, copies and original.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.GoodsIcon")]
    public class GoodsIcon : IEditableObject, INotifyPropertyChanged
    {
        private string goodsId;
        private string goodsNameOfGo;
        private string goodsNoOfGo;
        private byte[] icon;
        /// <summary>
        /// Non-null only between BeginEdit and EndEdit or CancelEdit; NonSerialized, like
        /// isModified, so attribute-aware serializers omit edit state.
        /// </summary>
        [NonSerialized]
        private GoodsIcon bak;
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
        /// Carries the sender so GoodsIconList can use one handler for all its items.
        /// </summary>
        public delegate void ChangedHandler(GoodsIcon src, EventFlag flag);

        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldGoodsId,FldGoodsNameOfGo,FldGoodsNoOfGo,FldIcon
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string GoodsId
        {
            get { return goodsId; }
            set
            {
                // Trims first, so "G1 " and "G1" are the same id and the second assignment raises
                // nothing.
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
                // Same rule for the name: trimmed, null kept, equal values ignored.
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
                // Same rule for the number: trimmed, null kept, equal values ignored.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(goodsNoOfGo, v))
                {
                    goodsNoOfGo = v;
                    OnChange(EventFlag.FldGoodsNoOfGo);
                }
            }
        }

        public byte[] Icon
        {
            get { return icon; }
            set
            {
                // object.Equals on arrays compares references: a new array with identical bytes
                // counts as a change, while changing bytes inside the current array and assigning
                // it back raises nothing.
                byte[] v = value;
                if (!object.Equals(icon, v))
                {
                    icon = v;
                    OnChange(EventFlag.FldIcon);
                }
            }
        }

        #endregion Properties

        #region Methods

        public GoodsIcon Copy()
        {
            GoodsIcon v = new GoodsIcon();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Copies references, so the icon array is shared rather than duplicated; no setter runs,
        /// so no events fire; a null src throws NullReferenceException.
        /// </summary>
        public void Copy(GoodsIcon src)
        {
            goodsId = src.goodsId;
            goodsNameOfGo = src.goodsNameOfGo;
            goodsNoOfGo = src.goodsNoOfGo;
            icon = src.icon;
        }

        void IEditableObject.BeginEdit()
        {
            // A repeated BeginEdit keeps the first snapshot, so a cancel always goes back to the
            // state at the outermost BeginEdit.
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
                // Restores all four fields silently and then raises only CancelEdit; IsModified
                // keeps whatever value the edit left.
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
            // Raised for every flag, edit flags included, after any PropertyChanged.
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is GoodsIcon))
                return false;
            GoodsIcon b = o as GoodsIcon;
            return object.Equals(goodsId, b.goodsId)
                && object.Equals(goodsNameOfGo, b.goodsNameOfGo)
                && object.Equals(goodsNoOfGo, b.goodsNoOfGo)
                && object.Equals(icon, b.icon)
                ;
        }
        public override int GetHashCode()
        {
            // Only goodsId feeds the hash, which Equals also compares, so equal objects hash
            // alike; a null id gives 0.
            if (goodsId == null)
                return 0;
            return goodsId.GetHashCode();
        }
        #endregion object override

    }
}
