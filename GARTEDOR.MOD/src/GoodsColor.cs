/*
 * Describes one colour entry of a goods item: five trimmed string fields, edit transactions and
 * change notification. Each setter trims its value and, if the stored value differs, calls
 * OnChange with that field's flag. OnChange marks the object modified, raises PropertyChanged
 * named after the field and raises Changed, which owning lists such as GoodsColorList subscribe
 * to. BeginEdit, CancelEdit and EndEdit use the bak snapshot to roll back or commit. Equality
 * compares all five fields, while hashing uses only idenId.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.GoodsColor")]
    public class GoodsColor : IEditableObject, INotifyPropertyChanged
    {
        private string barcodeOfC;
        private string colorId;
        private string colorOfC;
        private string goodsId;
        private string idenId;
        /// <summary>
        /// Snapshot taken by BeginEdit and restored by CancelEdit; null means no edit is open. It
        /// is not serialized.
        /// </summary>
        [NonSerialized]
        private GoodsColor bak;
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
        public delegate void ChangedHandler(GoodsColor src, EventFlag flag);

        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldBarcodeOfC,FldColorId,FldColorOfC,FldGoodsId,FldIdenId
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string BarcodeOfC
        {
            get { return barcodeOfC; }
            set
            {
                // Null is kept as null and other input loses surrounding whitespace. The
                // comparison uses the trimmed value, so an unchanged value after trimming raises
                // no event.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(barcodeOfC, v))
                {
                    barcodeOfC = v;
                    OnChange(EventFlag.FldBarcodeOfC);
                }
            }
        }

        public string ColorId
        {
            get { return colorId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(colorId, v))
                {
                    colorId = v;
                    OnChange(EventFlag.FldColorId);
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

        #endregion Properties

        #region Methods

        public GoodsColor Copy()
        {
            GoodsColor v = new GoodsColor();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Copies the five fields directly, bypassing the setters, so no PropertyChanged or Changed
        /// fires and isModified is untouched; src must not be null.
        /// </summary>
        public void Copy(GoodsColor src)
        {
            barcodeOfC = src.barcodeOfC;
            colorId = src.colorId;
            colorOfC = src.colorOfC;
            goodsId = src.goodsId;
            idenId = src.idenId;
        }

        /// <summary>
        /// Calling this again while an edit is open keeps the first snapshot, so CancelEdit returns
        /// to the state from before the outermost BeginEdit.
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
        /// Restores every field from bak in one step and raises only the CancelEdit flag. Listeners
        /// bound to single properties get no PropertyChanged for the restored values, and
        /// isModified stays as the edits left it.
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
        /// Commits by discarding the snapshot; the field values were already written by the setters
        /// during the edit.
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
        /// Edit flags skip the modified mark and PropertyChanged, but every flag, edit flags
        /// included, reaches Changed subscribers.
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
            if (!(o is GoodsColor))
                return false;
            GoodsColor b = o as GoodsColor;
            return object.Equals(barcodeOfC, b.barcodeOfC)
                && object.Equals(colorId, b.colorId)
                && object.Equals(colorOfC, b.colorOfC)
                && object.Equals(goodsId, b.goodsId)
                && object.Equals(idenId, b.idenId)
                ;
        }
        /// <summary>
        /// Objects equal under Equals always share idenId, so hashing on that single field stays
        /// consistent with Equals; a null idenId gives 0.
        /// </summary>
        public override int GetHashCode()
        {
            if (idenId == null)
                return 0;
            return idenId.GetHashCode();
        }
        #endregion object override

    }
}
