/*
 * Holds a module, a type id and a type name as an editable object that reports its own changes.
 * Each setter trims, compares and passes real changes to OnChange. OnChange sets IsModified and
 * raises PropertyChanged before Changed. BeginEdit keeps a copy in bak, CancelEdit copies it back,
 * and EndEdit discards it. Equality compares all three fields, while the hash uses only typeId.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.BillType")]
    public class BillType : IEditableObject, INotifyPropertyChanged
    {
        private string module;
        private string typeId;
        private string typeName;
        [NonSerialized]
        private BillType bak;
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
        public delegate void ChangedHandler(BillType src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// OnChange treats the first three members as edit-state flags. The rest must be Fld
            /// plus the exact property name.
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldModule,FldTypeId,FldTypeName
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string Module
        {
            get { return module; }
            set
            {
                // Example: Module "  POS " becomes "POS". If module already holds "POS", no event
                // fires. Null is kept as null.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(module, v))
                {
                    module = v;
                    OnChange(EventFlag.FldModule);
                }
            }
        }

        public string TypeId
        {
            get { return typeId; }
            set
            {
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

        public BillType Copy()
        {
            BillType v = new BillType();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Fields are assigned directly, so no events fire and isModified is unchanged. A null src
        /// throws NullReferenceException.
        /// </summary>
        public void Copy(BillType src)
        {
            module = src.module;
            typeId = src.typeId;
            typeName = src.typeName;
        }

        void IEditableObject.BeginEdit()
        {
            if (bak == null)
            {
                // Snapshot taken once. Further BeginEdit calls before the edit ends keep the first
                // snapshot.
                bak = Copy();
                OnChange(EventFlag.BeginEdit);
            }
        }
        void IEditableObject.CancelEdit()
        {
            if (bak != null)
            {
                // Copy puts the old values back without field events, so isModified is not cleared
                // by cancelling.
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
        /// Field flags set isModified and notify both events. Edit flags notify only Changed, which
        /// a containing list uses to handle pending new items.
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
                    // Example: FldTypeId gives "TypeId", which matches the property binding
                    // clients see.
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
            if (!(o is BillType))
                return false;
            BillType b = o as BillType;
            return object.Equals(module, b.module)
                && object.Equals(typeId, b.typeId)
                && object.Equals(typeName, b.typeName)
                ;
        }
        /// <summary>
        /// Two types with the same typeId in different modules are unequal but share a hash, which
        /// is allowed. Equal objects always share typeId. A null typeId hashes to 0.
        /// </summary>
        public override int GetHashCode()
        {
            if (typeId == null)
                return 0;
            return typeId.GetHashCode();
        }
        #endregion object override

    }
}
