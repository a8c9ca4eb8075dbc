/*
 * Holds one employee record together with its annex list, project list and two byte arrays, and
 * tells listeners about every change. Each property setter compares the new value with the stored
 * one and, only when they differ, stores it and calls OnChange. OnChange marks the object
 * modified, raises PropertyChanged with the property name and then raises Changed with the field
 * flag. The explicit IEditableObject methods take a shallow snapshot on BeginEdit, restore it on
 * CancelEdit and drop it on EndEdit.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.EmpVO")]
    public class EmpVO : IEditableObject, INotifyPropertyChanged
    {
        private AnnexList annexList;
        private Employee employee;
        private byte[] icon;
        private byte[] img;
        private EmployeeProjectList projectList;
        /// <summary>
        /// Snapshot taken by BeginEdit; a non-null value means an edit is open. It is marked
        /// NonSerialized so it is not part of the serialized state.
        /// </summary>
        [NonSerialized]
        private EmpVO bak;
        /// <summary>
        /// Only OnChange sets this to true, on any field change; nothing in this class resets it,
        /// so callers clear it through IsModified.
        /// </summary>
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
        public delegate void ChangedHandler(EmpVO src, EventFlag flag);

        /// <summary>
        /// Every field flag is "Fld" followed by the exact property name, because OnChange drops
        /// the first three characters to build the PropertyChanged name, e.g. FldProjectList gives
        /// "ProjectList".
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldAnnexList,FldEmployee,FldIcon,FldImg,FldProjectList
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public AnnexList AnnexList
        {
            get { return annexList; }
            set
            {
                AnnexList v = value;
                // object.Equals uses AnnexList's own Equals, so whether an equal but distinct list
                // raises FldAnnexList depends on that type.
                if (!object.Equals(annexList, v))
                {
                    annexList = v;
                    OnChange(EventFlag.FldAnnexList);
                }
            }
        }

        public Employee Employee
        {
            get { return employee; }
            set
            {
                Employee v = value;
                if (!object.Equals(employee, v))
                {
                    employee = v;
                    OnChange(EventFlag.FldEmployee);
                }
            }
        }

        public byte[] Icon
        {
            get { return icon; }
            set
            {
                byte[] v = value;
                // object.Equals compares arrays by reference, so a new array with the same bytes
                // still counts as a change, while bytes edited inside the stored array raise
                // nothing.
                if (!object.Equals(icon, v))
                {
                    icon = v;
                    OnChange(EventFlag.FldIcon);
                }
            }
        }

        public byte[] Img
        {
            get { return img; }
            set
            {
                byte[] v = value;
                if (!object.Equals(img, v))
                {
                    img = v;
                    OnChange(EventFlag.FldImg);
                }
            }
        }

        public EmployeeProjectList ProjectList
        {
            get { return projectList; }
            set
            {
                EmployeeProjectList v = value;
                if (!object.Equals(projectList, v))
                {
                    projectList = v;
                    OnChange(EventFlag.FldProjectList);
                }
            }
        }

        #endregion Properties

        #region Methods

        public EmpVO Copy()
        {
            EmpVO v = new EmpVO();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Shallow copy that raises no events and leaves isModified and bak untouched; the lists,
        /// the Employee and the arrays end up shared with src.
        /// </summary>
        public void Copy(EmpVO src)
        {
            annexList = src.annexList;
            employee = src.employee;
            icon = src.icon;
            img = src.img;
            projectList = src.projectList;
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
        /// Copy(bak) puts back the earlier references without per-field events or PropertyChanged,
        /// and isModified stays true if a field changed during the edit. Changes made inside the
        /// shared Employee or lists are not rolled back here.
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
        /// Edit-state flags skip the modified mark and PropertyChanged and only reach Changed,
        /// which is always raised last.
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
            if (!(o is EmpVO))
                return false;
            EmpVO b = o as EmpVO;
            return object.Equals(annexList, b.annexList)
                && object.Equals(employee, b.employee)
                && object.Equals(icon, b.icon)
                && object.Equals(img, b.img)
                && object.Equals(projectList, b.projectList)
                ;
        }
        /// <summary>
        /// Uses only annexList, which fits Equals because equal objects always have equal annexList
        /// values; a null list hashes to 0.
        /// </summary>
        public override int GetHashCode()
        {
            if (annexList == null)
                return 0;
            return annexList.GetHashCode();
        }
        #endregion object override

    }
}
