/*
 * Holds a document header and its detail lines rearranged for size-across printing, and supports
 * grid-style editing. Copy(vo, sizeGroup, colorGroup, colorDic) is the entry point: it keeps the
 * header from the StoIoVO and has StoIoModeConvert2 build the view rows. Edits follow
 * IEditableObject: BeginEdit snapshots into bak, CancelEdit restores from it and EndEdit drops it.
 * OnChange reports field changes through both Changed and PropertyChanged. Equality and hashing
 * consider only the detail list view.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.StoIoViewVO")]
    public class StoIoViewVO : IEditableObject, INotifyPropertyChanged
    {
        private StoIoDetailViewList detailListView;
        private StoIo stoIo;
        /// <summary>
        /// Snapshot taken by BeginEdit. A non-null value means an edit is open.
        /// </summary>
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
            // Assigning a list that object.Equals reports as equal raises no event and leaves
            // IsModified unchanged.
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

        /// <summary>
        /// 单据主表（尺码横排打印的表头）
        /// </summary>
        public StoIo StoIo
        {
            // Set only by Copy(StoIoVO, ...), so it stays null until that call.
            get { return stoIo; }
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
            // Only the view list is copied, and it is written to the field directly, so no change
            // event fires. stoIo is not part of the snapshot, so CancelEdit restores just the
            // detail list.
            detailListView = src.detailListView;
        }

        /// <summary>
        /// 由单据生成尺码横排的明细：每个货号、属性1、颜色一行，尺码按 sizeGroup 中的顺序成列
        /// </summary>
        public void Copy(StoIoVO vo, IDictionary<string, string[]> sizeGroup, IDictionary<string, string[]> colorGroup, IDictionary<string, string> colorDic)
        {
            // The header is stored before the list is assigned, so handlers fired by the
            // DetailListView setter already see the new header.
            stoIo = vo.StoIo;
            DetailListView = StoIoModeConvert2.ToViewListByStyle(vo.DetailList, colorGroup, sizeGroup, colorDic, DisplayStyle.尺码横排);
        }

        void IEditableObject.BeginEdit()
        {
            // A second BeginEdit while an edit is open keeps the first snapshot and raises
            // nothing.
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
                // Copy(bak) writes the field directly, so only the CancelEdit notification is
                // raised, not FldDetailListView.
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
            // Edit-state flags go only to Changed. Field flags also set isModified and raise
            // PropertyChanged with the name that follows the three-letter "Fld" prefix; for
            // example, FldDetailListView gives "DetailListView", which matches the property name.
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
            // Only detailListView is compared, so two views with different headers but equal lists
            // count as equal.
            return object.Equals(detailListView, b.detailListView)
                ;
        }
        public override int GetHashCode()
        {
            // A null list hashes to 0, which is consistent with Equals treating two null lists as
            // equal.
            if (detailListView == null)
                return 0;
            return detailListView.GetHashCode();
        }
        #endregion object override

    }
}
