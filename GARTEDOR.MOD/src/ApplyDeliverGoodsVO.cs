/*
 * Pairs one ApplyDeliverGoods record with its list of detail rows as a single value that supports
 * IEditableObject and property change notification. Each of the two setters stores a new reference
 * only when object.Equals reports a difference, then calls OnChange. OnChange marks the object
 * modified, raises PropertyChanged and forwards the flag to Changed. BeginEdit keeps a shallow
 * snapshot in bak that CancelEdit puts back.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.ApplyDeliverGoodsVO")]
    public class ApplyDeliverGoodsVO : IEditableObject, INotifyPropertyChanged
    {
        /// <summary>
        /// Both fields are held by reference; changes inside the record or the list raise nothing
        /// on this object.
        /// </summary>
        private ApplyDeliverGoods applyDeliverGoods;
        private ApplyDeliverGoodsDetailList applyDeliverGoodsDetailList;
        /// <summary>
        /// Set by the first BeginEdit and cleared by EndEdit or CancelEdit.
        /// </summary>
        [NonSerialized]
        private ApplyDeliverGoodsVO bak;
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
        public delegate void ChangedHandler(ApplyDeliverGoodsVO src, EventFlag flag);

        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldApplyDeliverGoods,FldApplyDeliverGoodsDetailList
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public ApplyDeliverGoods ApplyDeliverGoods
        {
            get { return applyDeliverGoods; }
            set
            {
                ApplyDeliverGoods v = value;
                // A value that reports itself equal to the current one is not stored, so the old
                // reference stays and no event fires.
                if (!object.Equals(applyDeliverGoods, v))
                {
                    applyDeliverGoods = v;
                    OnChange(EventFlag.FldApplyDeliverGoods);
                }
            }
        }

        public ApplyDeliverGoodsDetailList ApplyDeliverGoodsDetailList
        {
            get { return applyDeliverGoodsDetailList; }
            set
            {
                ApplyDeliverGoodsDetailList v = value;
                if (!object.Equals(applyDeliverGoodsDetailList, v))
                {
                    applyDeliverGoodsDetailList = v;
                    OnChange(EventFlag.FldApplyDeliverGoodsDetailList);
                }
            }
        }

        #endregion Properties

        #region Methods

        public ApplyDeliverGoodsVO Copy()
        {
            ApplyDeliverGoodsVO v = new ApplyDeliverGoodsVO();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Copies the two references, not the objects. After CancelEdit the VO points at the same
        /// record and list it held at BeginEdit, but edits made inside them during the edit remain.
        /// </summary>
        public void Copy(ApplyDeliverGoodsVO src)
        {
            applyDeliverGoods = src.applyDeliverGoods;
            applyDeliverGoodsDetailList = src.applyDeliverGoodsDetailList;
        }

        void IEditableObject.BeginEdit()
        {
            if (bak == null)
            {
                bak = Copy();
                OnChange(EventFlag.BeginEdit);
            }
        }
        /// <summary>
        /// Restores the references without per-field events and raises only CancelEdit; isModified
        /// is not reset.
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
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        /// <summary>
        /// Field flags map to property names by dropping the first three characters, so
        /// FldApplyDeliverGoodsDetailList gives "ApplyDeliverGoodsDetailList". Edit flags go only
        /// to Changed.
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
            if (!(o is ApplyDeliverGoodsVO))
                return false;
            ApplyDeliverGoodsVO b = o as ApplyDeliverGoodsVO;
            // Delegates to the record's and the list's own Equals.
            return object.Equals(applyDeliverGoods, b.applyDeliverGoods)
                && object.Equals(applyDeliverGoodsDetailList, b.applyDeliverGoodsDetailList)
                ;
        }
        /// <summary>
        /// Hashes the record alone, so VOs that are equal under Equals always share a hash, even
        /// though the list is ignored here; a null record gives 0.
        /// </summary>
        public override int GetHashCode()
        {
            if (applyDeliverGoods == null)
                return 0;
            return applyDeliverGoods.GetHashCode();
        }
        #endregion object override

    }
}
