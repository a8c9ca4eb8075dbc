/*
 * Holds a type flag and a type name as a bindable, editable row. Every setter trims its input,
 * ignores a value equal to the current one, stores the new value and calls OnChange. OnChange sets
 * IsModified, raises PropertyChanged with the property name and then the typed Changed event.
 * BeginEdit copies both fields into bak, CancelEdit copies them back through the event-free Copy,
 * and EndEdit only drops the snapshot. Equality covers both fields, while the hash uses the flag
 * alone.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.GoodsGsType")]
    public class GoodsGsType : IEditableObject, INotifyPropertyChanged
    {
        private string gsTypeFlag;
        private string gsTypeName;
        /// <summary>
        /// An edit is open exactly while bak is non-null. Both this and isModified are
        /// NonSerialized, so serializers honoring the attribute leave them out.
        /// </summary>
        [NonSerialized]
        private GoodsGsType bak;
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
        /// The src argument lets a single handler, such as the one in GoodsGsTypeList, tell its
        /// items apart.
        /// </summary>
        public delegate void ChangedHandler(GoodsGsType src, EventFlag flag);

        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldGsTypeFlag,FldGsTypeName
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string GsTypeFlag
        {
            get { return gsTypeFlag; }
            set
            {
                // Whitespace is trimmed first, so " X" and "X" count as the same flag and the
                // second assignment raises nothing.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(gsTypeFlag, v))
                {
                    gsTypeFlag = v;
                    OnChange(EventFlag.FldGsTypeFlag);
                }
            }
        }

        public string GsTypeName
        {
            get { return gsTypeName; }
            set
            {
                // Same trimming rule as the flag; a null name stays null and setting null twice
                // raises one event at most.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(gsTypeName, v))
                {
                    gsTypeName = v;
                    OnChange(EventFlag.FldGsTypeName);
                }
            }
        }

        #endregion Properties

        #region Methods

        public GoodsGsType Copy()
        {
            GoodsGsType v = new GoodsGsType();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Copies both fields without going through the setters, so neither event fires; passing
        /// null throws NullReferenceException.
        /// </summary>
        public void Copy(GoodsGsType src)
        {
            gsTypeFlag = src.gsTypeFlag;
            gsTypeName = src.gsTypeName;
        }

        void IEditableObject.BeginEdit()
        {
            // A second BeginEdit during an open edit is ignored, so CancelEdit returns to the
            // state before the first call.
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
                // Fields return to the snapshot silently, and only the CancelEdit flag is raised;
                // IsModified is not rolled back.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                // EndEdit keeps the edited values and only closes the edit; without an open edit
                // it raises nothing.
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
            // Edit flags skip the block above, so they reach Changed without touching IsModified.
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is GoodsGsType))
                return false;
            GoodsGsType b = o as GoodsGsType;
            return object.Equals(gsTypeFlag, b.gsTypeFlag)
                && object.Equals(gsTypeName, b.gsTypeName)
                ;
        }
        public override int GetHashCode()
        {
            // Uses only gsTypeFlag, which Equals also compares, so equal objects hash alike; a
            // null flag hashes to 0.
            if (gsTypeFlag == null)
                return 0;
            return gsTypeFlag.GetHashCode();
        }
        #endregion object override

    }
}
