/*
 * Describes a goods type with an id and three trimmed text levels, supporting IEditableObject
 * edits, change events and value equality. Each setter trims its input, compares it with the
 * stored value and, on a real change, calls OnChange with that field's flag. OnChange sets
 * isModified, raises PropertyChanged with the property name, then raises Changed. BeginEdit keeps
 * a copy in bak until CancelEdit restores it or EndEdit drops it. Equals compares all four
 * strings, while the hash uses typeId only.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.AspGoodsType")]
    public class AspGoodsType : IEditableObject, INotifyPropertyChanged
    {
        private string type1;
        private string type2;
        private string type3;
        private string typeId;
        /// <summary>
        /// Snapshot used by CancelEdit, non-null only between BeginEdit and the end of the edit.
        /// </summary>
        [NonSerialized]
        private AspGoodsType bak;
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
        public delegate void ChangedHandler(AspGoodsType src, EventFlag flag);

        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldType1,FldType2,FldType3,FldTypeId
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string Type1
        {
            get { return type1; }
            set
            {
                // Trims before comparing, so "  A " and "A" count as the same value. Null is kept
                // as null and is distinct from an empty string.
                string v = value == null ? null : value.Trim();
                // object.Equals compares string contents and handles nulls on either side, so only
                // a real change raises FldType1.
                if (!object.Equals(type1, v))
                {
                    type1 = v;
                    OnChange(EventFlag.FldType1);
                }
            }
        }

        public string Type2
        {
            get { return type2; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(type2, v))
                {
                    type2 = v;
                    OnChange(EventFlag.FldType2);
                }
            }
        }

        public string Type3
        {
            get { return type3; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(type3, v))
                {
                    type3 = v;
                    OnChange(EventFlag.FldType3);
                }
            }
        }

        public string TypeId
        {
            get { return typeId; }
            set
            {
                // TypeId follows the same trim-and-compare rule as the other setters, and it is
                // also the only field used by GetHashCode.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(typeId, v))
                {
                    typeId = v;
                    OnChange(EventFlag.FldTypeId);
                }
            }
        }

        #endregion Properties

        #region Methods

        public AspGoodsType Copy()
        {
            AspGoodsType v = new AspGoodsType();
            v.Copy(this);
            return v;
        }
        public void Copy(AspGoodsType src)
        {
            // Copies the fields directly without running the setters. CancelEdit therefore raises
            // no field events or PropertyChanged while restoring, and isModified is not reset.
            type1 = src.type1;
            type2 = src.type2;
            type3 = src.type3;
            typeId = src.typeId;
        }

        void IEditableObject.BeginEdit()
        {
            // A nested BeginEdit keeps the original snapshot and sends no second notice.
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
                // The restore happens before bak is cleared and before CancelEdit is announced, so
                // listeners see the restored values.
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
            // Changed fires for both field flags and edit-cycle flags.
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is AspGoodsType))
                return false;
            AspGoodsType b = o as AspGoodsType;
            // All four fields must match. Two objects with the same typeId but different type1 are
            // not equal.
            return object.Equals(type1, b.type1)
                && object.Equals(type2, b.type2)
                && object.Equals(type3, b.type3)
                && object.Equals(typeId, b.typeId)
                ;
        }
        public override int GetHashCode()
        {
            // Equal objects share a typeId, so hashing typeId alone stays consistent with Equals.
            // Objects with the same id but different levels merely collide. A null typeId hashes
            // to 0.
            if (typeId == null)
                return 0;
            return typeId.GetHashCode();
        }
        #endregion object override

    }
}
