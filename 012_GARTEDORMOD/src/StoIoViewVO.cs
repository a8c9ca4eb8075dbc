using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.StoIoViewVO")]
    public class StoIoViewVO : IEditableObject, INotifyPropertyChanged
    {
        private StoIoDetailViewList detailListView;
        [NonSerialized]
        private StoIoViewVO bak;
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
        public delegate void ChangedHandler(StoIoViewVO src, EventFlag flag);

        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldDetailListView
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public StoIoDetailViewList DetailListView
        {
            get { return detailListView; }
            set
            {
                StoIoDetailViewList v = value;
                if (!object.Equals(detailListView, v))
                {
                    detailListView = v;
                    OnChange(EventFlag.FldDetailListView);
                }
            }
        }

        #endregion Properties

        #region Methods

        public StoIoViewVO Copy()
        {
            StoIoViewVO v = new StoIoViewVO();
            v.Copy(this);
            return v;
        }
        public void Copy(StoIoViewVO src)
        {
            detailListView = src.detailListView;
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
            if (!(o is StoIoViewVO))
                return false;
            StoIoViewVO b = o as StoIoViewVO;
            return object.Equals(detailListView, b.detailListView)
                ;
        }
        public override int GetHashCode()
        {
            if (detailListView == null)
                return 0;
            return detailListView.GetHashCode();
        }
        #endregion object override

    }
}
