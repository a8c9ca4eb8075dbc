using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.TryappUserAdviceVO")]
    public class TryappUserAdviceVO : IEditableObject, INotifyPropertyChanged
    {
        private TryappUserAdviceDetailList adviceDetailList;
        private string master;
        [NonSerialized]
        private TryappUserAdviceVO bak;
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
        public delegate void ChangedHandler(TryappUserAdviceVO src, EventFlag flag);

        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldAdviceDetailList,FldMaster
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public TryappUserAdviceDetailList AdviceDetailList
        {
            get { return adviceDetailList; }
            set
            {
                TryappUserAdviceDetailList v = value;
                if (!object.Equals(adviceDetailList, v))
                {
                    adviceDetailList = v;
                    OnChange(EventFlag.FldAdviceDetailList);
                }
            }
        }

        public string Master
        {
            get { return master; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(master, v))
                {
                    master = v;
                    OnChange(EventFlag.FldMaster);
                }
            }
        }

        #endregion Properties

        #region Methods

        public TryappUserAdviceVO Copy()
        {
            TryappUserAdviceVO v = new TryappUserAdviceVO();
            v.Copy(this);
            return v;
        }
        public void Copy(TryappUserAdviceVO src)
        {
            adviceDetailList = src.adviceDetailList;
            master = src.master;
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
            if (!(o is TryappUserAdviceVO))
                return false;
            TryappUserAdviceVO b = o as TryappUserAdviceVO;
            return object.Equals(adviceDetailList, b.adviceDetailList)
                && object.Equals(master, b.master)
                ;
        }
        public override int GetHashCode()
        {
            if (adviceDetailList == null)
                return 0;
            return adviceDetailList.GetHashCode();
        }
        #endregion object override

    }
}
