/*
 * Wraps a single VIPManage string as an editable, change-notifying object. The setter trims and
 * compares before storing. A real change goes through OnChange, which marks the object modified,
 * raises PropertyChanged named "VIPManage" and then raises Changed. BeginEdit copies the value
 * into bak, CancelEdit copies it back without field events, and EndEdit drops the copy.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.Common")]
    public class Common : IEditableObject, INotifyPropertyChanged
    {
        private string vIPManage;
        [NonSerialized]
        private Common bak;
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
        public delegate void ChangedHandler(Common src, EventFlag flag);

        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldVIPManage
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string VIPManage
        {
            get { return vIPManage; }
            set
            {
                // Null stays null, and "  x " is stored as "x". A new value that differs only in
                // outer spaces therefore raises no change.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(vIPManage, v))
                {
                    vIPManage = v;
                    OnChange(EventFlag.FldVIPManage);
                }
            }
        }

        #endregion Properties

        #region Methods

        public Common Copy()
        {
            Common v = new Common();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Writes the field directly, so the value is not trimmed and no event fires.
        /// </summary>
        public void Copy(Common src)
        {
            vIPManage = src.vIPManage;
        }

        void IEditableObject.BeginEdit()
        {
            // Repeated BeginEdit calls without an EndEdit or CancelEdit keep the first copy.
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
        protected void OnChange(EventFlag flag)
        {
            // FldVIPManage.ToString() minus its first three characters gives "VIPManage", the
            // property name PropertyChanged carries. The three edit flags skip that step and the
            // modified flag.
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
            if (!(o is Common))
                return false;
            Common b = o as Common;
            return object.Equals(vIPManage, b.vIPManage)
                ;
        }
        /// <summary>
        /// Uses the same single field as Equals, so equal objects hash alike; null gives 0.
        /// </summary>
        public override int GetHashCode()
        {
            if (vIPManage == null)
                return 0;
            return vIPManage.GetHashCode();
        }
        #endregion object override

    }
}
