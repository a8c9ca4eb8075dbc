/*
 * A change-tracking record holding a version timestamp and a trimmed VIP id, with undo support
 * through IEditableObject. Setters store only real changes and route them through OnChange, which
 * sets the modified flag, raises PropertyChanged with the property name and raises Changed with
 * the flag. BeginEdit snapshots a copy, CancelEdit restores it and EndEdit discards it. Equality
 * compares both fields, while the hash uses only the id.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.VipCardSimple")]
    public class VipCardSimple : IEditableObject, INotifyPropertyChanged
    {
        private DateTime version;
        private string vipId;
        [NonSerialized]
        private VipCardSimple bak;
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
        public delegate void ChangedHandler(VipCardSimple src, EventFlag flag);

        /// <summary>
        /// Field flags are "Fld" plus the property name, and OnChange strips the first three
        /// characters to get the PropertyChanged name (FldVipId becomes VipId), so new field flags
        /// must follow that pattern.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldVersion,FldVipId
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public DateTime Version
        {
            get { return version; }
            set
            {
                DateTime v = value;
                if (!object.Equals(version, v))
                {
                    version = v;
                    OnChange(EventFlag.FldVersion);
                }
            }
        }

        public string VipId
        {
            get { return vipId; }
            set
            {
                // Trimming happens before the comparison, so setting " A1 " when vipId is "A1"
                // raises no event.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(vipId, v))
                {
                    vipId = v;
                    OnChange(EventFlag.FldVipId);
                }
            }
        }

        #endregion Properties

        #region Methods

        public VipCardSimple Copy()
        {
            VipCardSimple v = new VipCardSimple();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns fields directly rather than through the setters, so no events fire and
        /// isModified is not touched.
        /// </summary>
        public void Copy(VipCardSimple src)
        {
            version = src.version;
            vipId = src.vipId;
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
                // The restore bypasses OnChange, so listeners see only CancelEdit, and isModified
                // stays true if fields changed during the edit.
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
                // Only field flags mark the object modified; the edit lifecycle flags leave
                // isModified alone.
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
            if (!(o is VipCardSimple))
                return false;
            VipCardSimple b = o as VipCardSimple;
            return object.Equals(version, b.version)
                && object.Equals(vipId, b.vipId)
                ;
        }
        /// <summary>
        /// Objects that are equal share the same vipId, so a hash built from vipId alone stays
        /// consistent with Equals; a null id hashes to 0.
        /// </summary>
        public override int GetHashCode()
        {
            if (vipId == null)
                return 0;
            return vipId.GetHashCode();
        }
        #endregion object override

    }
}
