/*
 * Holds a trimmed type id and type name and reports every real change by setting isModified,
 * raising PropertyChanged with the property name and raising Changed with a flag. The explicit
 * IEditableObject methods keep a snapshot in bak from BeginEdit until EndEdit or CancelEdit, and
 * they also report those steps on Changed, which is how TryappUserAdviceTypeList's Item_Changed
 * learns of them. Equality covers both fields, and the hash uses only the id.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.TryappUserAdviceType")]
    public class TryappUserAdviceType : IEditableObject, INotifyPropertyChanged
    {
        private string typeId;
        private string typeName;
        [NonSerialized]
        private TryappUserAdviceType bak;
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
        public delegate void ChangedHandler(TryappUserAdviceType src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// Each field flag is "Fld" plus the exact property name, and OnChange depends on this
            /// when it cuts off the first three characters.
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldTypeId,FldTypeName
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string TypeId
        {
            get { return typeId; }
            set
            {
                // Trimming comes before the comparison, so setting " A1 " when TypeId is already
                // "A1" raises nothing; an all-blank value becomes an empty string, not null.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(typeId, v))
                {
                    typeId = v;
                    OnChange(EventFlag.FldTypeId);
                }
            }
        }

        public string TypeName
        {
            get { return typeName; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(typeName, v))
                {
                    typeName = v;
                    OnChange(EventFlag.FldTypeName);
                }
            }
        }

        #endregion Properties

        #region Methods

        public TryappUserAdviceType Copy()
        {
            TryappUserAdviceType v = new TryappUserAdviceType();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns the fields directly and skips the setters, so no events fire and isModified
        /// stays as it was on this object.
        /// </summary>
        public void Copy(TryappUserAdviceType src)
        {
            typeId = src.typeId;
            typeName = src.typeName;
        }

        void IEditableObject.BeginEdit()
        {
            if (bak == null)
            {
                // Only the first BeginEdit takes a snapshot and raises BeginEdit; calling it again
                // before EndEdit or CancelEdit keeps the first snapshot.
                bak = Copy();
                OnChange(EventFlag.BeginEdit);
            }
        }
        void IEditableObject.CancelEdit()
        {
            if (bak != null)
            {
                // Restoring through Copy raises no property events, and isModified stays true if a
                // field was changed during the edit.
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
            if (!(o is TryappUserAdviceType))
                return false;
            TryappUserAdviceType b = o as TryappUserAdviceType;
            return object.Equals(typeId, b.typeId)
                && object.Equals(typeName, b.typeName)
                ;
        }
        public override int GetHashCode()
        {
            if (typeId == null)
                return 0;
            // Only typeId feeds the hash. This agrees with Equals because equal objects have equal
            // ids, and the hash changes whenever TypeId gets a new value.
            return typeId.GetHashCode();
        }
        #endregion object override

    }
}
