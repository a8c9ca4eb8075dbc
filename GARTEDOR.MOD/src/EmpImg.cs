/*
 * Pairs an EmpId string with a byte array as a bindable, editable object. The EmpId setter trims
 * its value, and both setters call OnChange only on a real change; OnChange sets isModified and
 * raises PropertyChanged, then Changed. BeginEdit snapshots both fields into bak through Copy,
 * CancelEdit copies them back, and EndEdit drops the snapshot. Equals compares both fields, and
 * GetHashCode uses empId only.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.EmpImg")]
    public class EmpImg : IEditableObject, INotifyPropertyChanged
    {
        private string empId;
        private byte[] image;
        [NonSerialized]
        private EmpImg bak;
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
        public delegate void ChangedHandler(EmpImg src, EventFlag flag);

        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldEmpId,FldImage
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string EmpId
        {
            get { return empId; }
            set
            {
                // Null stays null and other values are trimmed before the comparison, so " 7 " and
                // "7" count as the same id.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(empId, v))
                {
                    empId = v;
                    OnChange(EventFlag.FldEmpId);
                }
            }
        }

        public byte[] Image
        {
            get { return image; }
            set
            {
                byte[] v = value;
                // object.Equals on arrays compares references. Assigning a new array with
                // identical bytes still raises FldImage, while editing bytes inside the current
                // array raises nothing.
                if (!object.Equals(image, v))
                {
                    image = v;
                    OnChange(EventFlag.FldImage);
                }
            }
        }

        #endregion Properties

        #region Methods

        public EmpImg Copy()
        {
            EmpImg v = new EmpImg();
            v.Copy(this);
            return v;
        }
        public void Copy(EmpImg src)
        {
            // The array reference is shared rather than duplicated, so the snapshot BeginEdit
            // takes and the live object point at one array. CancelEdit undoes a replaced Image but
            // not bytes changed in place.
            empId = src.empId;
            image = src.image;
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
            if (!(o is EmpImg))
                return false;
            EmpImg b = o as EmpImg;
            // image also compares by reference, so two EmpImg objects with equal ids and equal but
            // separate arrays are not equal.
            return object.Equals(empId, b.empId)
                && object.Equals(image, b.image)
                ;
        }
        public override int GetHashCode()
        {
            // Hashing uses empId only, which stays consistent with Equals; a null empId hashes to
            // 0.
            if (empId == null)
                return 0;
            return empId.GetHashCode();
        }
        #endregion object override

    }
}
