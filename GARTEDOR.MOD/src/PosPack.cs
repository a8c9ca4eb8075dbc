/*
 * Wraps a single GoodsForPosVO value with change tracking and edit rollback. Setting Obj to a
 * value that object.Equals calls different stores it and calls OnChange, which marks the wrapper
 * modified, raises PropertyChanged with the name "Obj" and then raises Changed with the flag
 * unchanged. The IEditableObject methods snapshot into bak on the first BeginEdit, and CancelEdit
 * restores obj from that snapshot without raising PropertyChanged.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.PosPack")]
    public class PosPack : IEditableObject, INotifyPropertyChanged
    {
        private GoodsForPosVO obj;
        /// <summary>
        /// Non-null only between the first BeginEdit and the next EndEdit or CancelEdit.
        /// </summary>
        [NonSerialized]
        private PosPack bak;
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
        public delegate void ChangedHandler(PosPack src, EventFlag flag);

        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldObj
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public GoodsForPosVO Obj
        {
            get { return obj; }
            set
            {
                GoodsForPosVO v = value;
                // Equality is decided by GoodsForPosVO's own Equals, and setting null over null
                // raises nothing.
                if (!object.Equals(obj, v))
                {
                    obj = v;
                    OnChange(EventFlag.FldObj);
                }
            }
        }

        #endregion Properties

        #region Methods

        public PosPack Copy()
        {
            PosPack v = new PosPack();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns the field directly, so no events fire and isModified is not changed; afterwards
        /// the wrapper and src hold the same obj value.
        /// </summary>
        public void Copy(PosPack src)
        {
            obj = src.obj;
        }

        void IEditableObject.BeginEdit()
        {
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
        /// Unlike PosGroupActions, Changed always receives the flag exactly as given; FldObj yields
        /// the property name "Obj".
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
            if (!(o is PosPack))
                return false;
            PosPack b = o as PosPack;
            return object.Equals(obj, b.obj)
                ;
        }
        /// <summary>
        /// Delegates to obj, so equal wrappers hash alike as long as GoodsForPosVO keeps its Equals
        /// and GetHashCode consistent; a null obj hashes to 0.
        /// </summary>
        public override int GetHashCode()
        {
            if (obj == null)
                return 0;
            return obj.GetHashCode();
        }
        #endregion object override

    }
}
