/*
 * Models one row of an in/out-stock purpose table as an editable, change-notifying object, plus a
 * list that tracks its items. Each property setter trims input and, only when the stored value
 * actually changes, calls OnChange, which marks the row modified, raises PropertyChanged for field
 * changes and raises Changed for every flag. IEditableObject keeps a snapshot in bak between
 * BeginEdit and EndEdit or CancelEdit. StoIoPurposeList subscribes to each item's Changed event on
 * insert or set and unsubscribes on remove or clear, so item edits are turned into list
 * modification and list notifications.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;

namespace GARTEDOR.MOD {
    #region Business


    /// <summary>
    /// 出入库用途表
    /// </summary>
    [JavaClass("GARTEDOR.MOD.StoIoPurpose")]
    public class StoIoPurpose : IEditableObject, INotifyPropertyChanged {

        #region IChangedEvent

        /// <summary>
        /// 改变事件标志
        /// </summary>
        public enum EventFlag {

            /// <summary>
            /// OnChange treats these first three flags as edit-cycle signals: they skip isModified
            /// and PropertyChanged.
            /// </summary>
            BeginEdit = 0,

            CancelEdit = 1,

            EndEdit = 2,

            /// <summary>
            /// Field flags must keep the three-letter "Fld" prefix, because OnChange strips it with
            /// Substring(3) to build the PropertyChanged name, e.g. FldIoTypeFlag becomes
            /// "IoTypeFlag".
            /// </summary>
            FldIoTypeFlag = 3,

            FldPkId = 4,

            FldPurposeName = 5,

            FldIoTypeNameOfI = 6,

        }

        /// <summary>
        /// 改变事件处理委托
        /// </summary>
        /// <param name="src"></param>
        /// <param name="flag"></param>
        public delegate void ChangedHandler(StoIoPurpose src, EventFlag flag);

        /// <summary>
        /// Set by OnChange on any field flag and never cleared inside this class; only the setter
        /// resets it.
        /// </summary>
        [NonSerialized]
        private bool isModified;
        /// <summary>
        /// 如果修改过则置 true
        /// </summary>
        public bool IsModified {
            get { return isModified; }
            set { isModified = value; }
        }

        private ChangedHandler changed;
        /// <summary>
        /// 改变事件
        /// </summary>
        public event ChangedHandler Changed {
            // Lock-free subscribe: combine onto the handler that was read, and retry if another
            // thread replaced the field before CompareExchange, so no concurrent subscription is
            // lost.
            add {
                ChangedHandler handler = changed;
                ChangedHandler assumed;
                do {
                    assumed = handler;
                    ChangedHandler obj = (ChangedHandler)Delegate.Combine(assumed, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref changed, obj, assumed);
                } while (assumed != handler);
            }
            // Same compare-and-retry loop as add, using Delegate.Remove instead of Combine.
            remove {
                ChangedHandler handler = changed;
                ChangedHandler assumed;
                do {
                    assumed = handler;
                    ChangedHandler obj = (ChangedHandler)Delegate.Remove(assumed, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref changed, obj, assumed);
                } while (assumed != handler);
            }
        }

        private PropertyChangedEventHandler propertyChanged;
        /// <summary>
        /// 字段修改事件
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged {
            // Same lock-free combine-and-retry pattern as Changed, applied to the standard
            // PropertyChanged event.
            add {
                PropertyChangedEventHandler handler = propertyChanged;
                PropertyChangedEventHandler assumed;
                do {
                    assumed = handler;
                    PropertyChangedEventHandler obj = (PropertyChangedEventHandler)Delegate.Combine(assumed, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref propertyChanged, obj, assumed);
                } while (assumed != handler);
            }
            remove {
                PropertyChangedEventHandler handler = propertyChanged;
                PropertyChangedEventHandler assumed;
                do {
                    assumed = handler;
                    PropertyChangedEventHandler obj = (PropertyChangedEventHandler)Delegate.Remove(assumed, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref propertyChanged, obj, assumed);
                } while (assumed != handler);
            }
        }

        #endregion

        #region SimpleProperties

        // [F1]进出库类型(Char)
        private string ioTypeFlag;
        /// <summary>
        /// 进出库类型
        /// 
        /// 数据表字段信息 => 字段名:IO_TYPE_FLAG, 类型:Char, 长度:2
        /// </summary>
        public string IoTypeFlag {
            get { return ioTypeFlag; }
            set {
                // Trimming happens before comparison, so setting " A " when the field already
                // holds "A" raises no event; null stays null.
                string val = value == null ? null : value.Trim();
                if (!object.Equals(ioTypeFlag, val)) {
                    ioTypeFlag = val;
                    OnChange(EventFlag.FldIoTypeFlag);
                }
            }
        }

        // [F2]ID(Char)
        private string pkId;
        /// <summary>
        /// ID
        /// 
        /// 数据表字段信息 => 字段名:PK_ID, 类型:Char, 长度:32, 主键
        /// </summary>
        public string PkId {
            get { return pkId; }
            set {
                string val = value == null ? null : value.Trim();
                if (!object.Equals(pkId, val)) {
                    pkId = val;
                    OnChange(EventFlag.FldPkId);
                }
            }
        }

        // [F3]用途名称(VarChar)
        private string purposeName;
        /// <summary>
        /// 用途名称
        /// 
        /// 数据表字段信息 => 字段名:PURPOSE_NAME, 类型:VarChar, 长度:50
        /// </summary>
        public string PurposeName {
            get { return purposeName; }
            set {
                string val = value == null ? null : value.Trim();
                if (!object.Equals(purposeName, val)) {
                    purposeName = val;
                    OnChange(EventFlag.FldPurposeName);
                }
            }
        }

        // [F4]出入库(NVarchar)
        private string ioTypeNameOfI;
        /// <summary>
        /// 出入库
        /// 
        /// 数据表字段信息 => 字段名:IO_TYPE_NAME_OF_I, 类型:NVarchar
        /// </summary>
        public string IoTypeNameOfI {
            get { return ioTypeNameOfI; }
            set {
                string val = value == null ? null : value.Trim();
                if (!object.Equals(ioTypeNameOfI, val)) {
                    ioTypeNameOfI = val;
                    OnChange(EventFlag.FldIoTypeNameOfI);
                }
            }
        }

        #endregion

        #region SimpleVerify

        /// <summary>
        /// 数据对象属性值简易验证
        /// </summary>
        /// <param name="err"></param>
        /// <returns></returns>
        public bool Verify(out string err) {
            // Discards the failing property name and keeps only the message.
            string property;
            return Verify(out property, out err);
        }

        /// <summary>
        /// 数据对象属性值简易验证
        /// </summary>
        /// <param name="property"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public bool Verify(out string property, out string err) {

            // 进出库类型
            if (string.IsNullOrEmpty(ioTypeFlag)) { property = "IoTypeFlag"; err = "请输入 进出库类型"; return false; }

            // 用途名称
            if (string.IsNullOrEmpty(purposeName)) { property = "PurposeName"; err = "请输入 用途"; return false; }

            // Lengths are counted in GB18030 bytes, not characters: a CJK character takes 2 bytes,
            // so the 2-byte IoTypeFlag fits one Chinese character or two ASCII letters, and the
            // 50-byte name about 25 Chinese characters.
            Encoding encoding = Encoding.GetEncoding("GB18030");

            // 进出库类型
            if (ioTypeFlag != null && encoding.GetByteCount(ioTypeFlag) > 2) { property = "IoTypeFlag"; err = "进出库类型 长度溢出"; return false; }

            // 用途名称
            if (purposeName != null && encoding.GetByteCount(purposeName) > 50) { property = "PurposeName"; err = "用途 长度溢出"; return false; }

            // Only IoTypeFlag and PurposeName are checked; PkId and IoTypeNameOfI pass with any
            // value.
            property = null;
            err = null;
            return true;
        }

        #endregion
        
        #region IEditableObject

        /// <summary>
        /// 复制另一个对象
        /// </summary>
        /// <returns></returns>
        public StoIoPurpose Copy() {
            // Returns a new instance holding the four field values; isModified and bak are not
            // carried over.
            StoIoPurpose dst = new StoIoPurpose();
            dst.Copy(this);
            return dst;
        }

        /// <summary>
        /// 复制另一个对象
        /// </summary>
        /// <param name="src"></param>
        public void Copy(StoIoPurpose src) {
            // Assigns the backing fields directly, bypassing the setters, so no trimming, no
            // events and no change to isModified.
            this.ioTypeFlag = src.ioTypeFlag;
            this.pkId = src.pkId;
            this.purposeName = src.purposeName;
            this.ioTypeNameOfI = src.ioTypeNameOfI;
        }

        [NonSerialized]
        private StoIoPurpose bak;

        /// <summary>
        /// Only the first BeginEdit snapshots; nested calls while bak is set are ignored, so
        /// CancelEdit returns to the state at the outermost BeginEdit.
        /// </summary>
        void IEditableObject.BeginEdit() {
            if (bak == null) {
                bak = Copy();
                OnChange(EventFlag.BeginEdit);
            }
        }

        void IEditableObject.CancelEdit() {
            if (bak != null) {
                // Restoring through Copy(bak) raises no field events, so listeners receive only
                // the CancelEdit flag, and isModified keeps whatever value edits set.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }

        void IEditableObject.EndEdit() {
            if (bak != null) {
                // Committing just drops the snapshot; the field values are already in place.
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }

        #endregion

        /// <summary>
        /// 发送指定字段事件
        /// </summary>
        /// <param name="flag"></param>
        protected void OnChange(EventFlag flag) {
            // Every flag reaches Changed below, but only field flags mark the object modified and
            // raise PropertyChanged.
            switch (flag) {
                case EventFlag.BeginEdit:
                case EventFlag.CancelEdit:
                case EventFlag.EndEdit:
                    break;
                default:
                    isModified = true;
                    if (propertyChanged != null) propertyChanged(this, new PropertyChangedEventArgs(flag.ToString().Substring(3)));
                    break;
            }
            if (changed != null) changed(this, flag);
        }

        /// <summary>
        /// Two rows are equal only when all four fields match, using null-aware object.Equals.
        /// </summary>
        public override bool Equals(object o) {
            if (o == null) return false;
            if (!(o is StoIoPurpose)) return false;
            StoIoPurpose item = o as StoIoPurpose;
            return object.Equals(ioTypeFlag, item.ioTypeFlag) && object.Equals(pkId, item.pkId) && object.Equals(purposeName, item.purposeName) && object.Equals(ioTypeNameOfI, item.ioTypeNameOfI);
        }

        /// <summary>
        /// Hashes only pkId, which stays consistent with Equals because equal rows share pkId; a
        /// null pkId hashes to 0.
        /// </summary>
        public override int GetHashCode() {
            if (pkId == null) return 0;
            return pkId.GetHashCode();
        }
    }


    /// <summary>
    /// 出入库用途列表
    /// </summary>
    [JavaClass("GARTEDOR.MOD.StoIoPurposeList")]
    public class StoIoPurposeList : AbstractList<StoIoPurpose> {
        
        /// <summary>
        /// 检查 用途的每一项
        /// </summary>
        /// <returns></returns>
        public bool VerifyEach(out string err) {
            // Stops at the first invalid item and passes on that item's message; an empty list
            // returns true.
            foreach (StoIoPurpose item in this) {
                if (!item.Verify(out err)) return false;
            }
            err = null;
            return true;
        }

        #region IsDuplicate

        /// <summary>
        /// 用途名称是否重复
        /// </summary>
        /// <returns></returns>
        public bool IsPurposeNameDuplicate() {
            StoIoPurpose obj;
            return IsPurposeNameDuplicate(out obj);
        }

        /// <summary>
        /// 用途名称是否重复
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool IsPurposeNameDuplicate(out StoIoPurpose obj) {
            return IsDuplicate(out obj,
                delegate(StoIoPurpose item) {
                    // Supplies the key used for duplicate detection: each item is compared by its
                    // PurposeName alone.
                    return new object[] {
                        item.PurposeName
                    };
                }
            );
        }

        #endregion

        protected override void OnClear() {
            // Unsubscribes every item before the list empties, so cleared items no longer push
            // changes into this list.
            foreach (StoIoPurpose item in List) {
                if (item != null) item.Changed -= Item_Changed;
            }
        }
        protected override void OnInsertComplete(int index, object value) {
            StoIoPurpose item = value as StoIoPurpose;
            if (item != null) {
                // Removing before adding keeps one subscription even if the same item is inserted
                // again.
                item.Changed -= Item_Changed;
                item.Changed += Item_Changed;
            }
            IsModified = true;
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemAdded, index));
        }
        private void Item_Changed(StoIoPurpose src, StoIoPurpose.EventFlag flag) {
            switch (flag) {
                case StoIoPurpose.EventFlag.BeginEdit:
                    break;
                case StoIoPurpose.EventFlag.EndEdit:
                    // When the pending new item is committed, it stops being treated as pending
                    // and stays in the list.
                    if (object.ReferenceEquals(newItem, src)) newItem = null;
                    break;
                case StoIoPurpose.EventFlag.CancelEdit:
                    // Cancelling the edit of the pending new item removes it from the list;
                    // cancelling any other item only restores its fields.
                    if (object.ReferenceEquals(newItem, src)) {
                        newItem = null;
                        List.Remove(src);
                    }
                    break;
                default:
                    // Field changes on an item mark the whole list modified and report that item.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }
        protected override void OnRemoveComplete(int index, object value) {
            StoIoPurpose item = value as StoIoPurpose;
            if (item != null) item.Changed -= Item_Changed;
            IsModified = true;
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
        }
        protected override void OnSetComplete(int index, object oldValue, object newValue) {
            // Reference comparison: putting the same object back at an index changes nothing and
            // raises no notification.
            if (oldValue != newValue) {
                StoIoPurpose old = oldValue as StoIoPurpose;
                StoIoPurpose nw = newValue as StoIoPurpose;
                if (old != null) old.Changed -= Item_Changed;
                if (nw != null) {
                    nw.Changed -= Item_Changed;
                    nw.Changed += Item_Changed;
                }
                IsModified = true;
                OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, index));
            }
        }

    }

    
    #endregion
}
