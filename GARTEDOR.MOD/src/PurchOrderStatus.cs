/*
 * Holds one order status record (a trimmed bill-state flag, a trimmed name and a DateTime version)
 * as a bindable, editable object. Setters trim and compare the new value and call OnChange only on
 * a real change; OnChange marks the record modified and raises PropertyChanged before Changed.
 * BeginEdit stores a copy that CancelEdit restores and EndEdit drops, giving rollback of edits in
 * between. Verify requires both strings and caps their GB18030 byte lengths, and Equals compares
 * all three fields.
 */
using System;
using System.Text;
using System.ComponentModel;

namespace GARTEDOR.MOD
{
    /// <summary>
    /// 采购订单状态
    /// </summary>
    [JavaClass("GARTEDOR.MOD.PurchOrderStatus")]
    public class PurchOrderStatus : IEditableObject, INotifyPropertyChanged
    {
        #region 字段
        /// <summary>
        /// The only field GetHashCode uses.
        /// </summary>
        private string billStateFlag;
        private string stateName;
        private System.DateTime version;
        #endregion
        #region 事件
        /// <summary>
        /// 数据已更改
        /// </summary>
        public event ChangedHandler Changed;
        /// <summary>
        /// 属性已更改
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion
        #region 属性
        /// <summary>
        /// 是否修改
        /// </summary>
        [NonSerialized]
        private bool isModified;
        /// <summary>
        /// Within this class only OnChange sets this, to true, on a field change; the edit methods
        /// and Copy leave it unchanged.
        /// </summary>
        public bool IsModified
        {
            get { return isModified; }
            set { isModified = value; }
        }
        /// <summary>
        /// 单据状态Flag
        /// <para><see cref="System.String"/></para>
        /// </summary>
        public string BillStateFlag
        {
            get { return billStateFlag; }
            set
            {
                // Trimming first means values differing only in outer spaces count as equal and
                // raise no event; null is kept as null.
                string val = value == null ? null : value.Trim();
                if (!object.Equals(billStateFlag, val))
                {
                    billStateFlag = val;
                    OnChange(EventFlag.FldBillStateFlag);
                }
            }
        }
        /// <summary>
        /// 状态名称
        /// <para><see cref="System.String"/></para>
        /// </summary>
        public string StateName
        {
            get { return stateName; }
            set
            {
                string val = value == null ? null : value.Trim();
                if (!object.Equals(stateName, val))
                {
                    stateName = val;
                    OnChange(EventFlag.FldStateName);
                }
            }
        }
        /// <summary>
        /// 版本控制
        /// <para><see cref="System.DateTime"/></para>
        /// </summary>
        public System.DateTime Version
        {
            get { return version; }
            set
            {
                // DateTime comparison is by ticks, so an equal instant is no change; this value is
                // not normalised.
                if (!object.Equals(version, value))
                {
                    version = value;
                    OnChange(EventFlag.FldVersion);
                }
            }
        }
        #endregion
        #region 方法
        /// <summary>
        /// Overload that drops the name of the failing property and keeps only the message.
        /// </summary>
        public bool Verify(out string err)
        {
            string property;
            return Verify(out property, out err);
        }
        /// <summary>
        /// 校验
        /// </summary>
        public bool Verify(out string property, out string err)
        {
            // Both required checks run before either length check, so an over-long flag together
            // with an empty name reports the missing name.
            if (string.IsNullOrEmpty(billStateFlag))
            {
                property = "BillStateFlag";
                err = "请输入 单据状态Flag";
                return false;
            }
            if (string.IsNullOrEmpty(stateName))
            {
                property = "StateName";
                err = "请输入 状态名称";
                return false;
            }
            Encoding enc = Encoding.GetEncoding("GB18030");
            // The flag may take at most 2 GB18030 bytes: "AB" or one common Chinese character (2
            // bytes) passes, while "ABC" (3 bytes) fails.
            if (billStateFlag != null && enc.GetByteCount(billStateFlag) > 2)
            {
                property = "BillStateFlag";
                err = "单据状态Flag 长度溢出";
                return false;
            }
            // The name may take up to 20 bytes, e.g. ten common Chinese characters or twenty ASCII
            // letters.
            if (stateName != null && enc.GetByteCount(stateName) > 20)
            {
                property = "StateName";
                err = "状态名称 长度溢出";
                return false;
            }
            // On success both outputs are null, so callers can test err alone.
            property = null;
            err = null;
            return true;
        }
        /// <summary>
        /// 复制
        /// </summary>
        public PurchOrderStatus Copy()
        {
            // The copy starts without subscribers, backup or modified mark; only the data fields
            // are carried over.
            PurchOrderStatus val = new PurchOrderStatus();
            val.Copy(this);
            return val;
        }
        /// <summary>
        /// 复制
        /// </summary>
        public void Copy(PurchOrderStatus src)
        {
            // Direct field writes skip the setters, so nothing is raised and isModified stays as
            // it was; CancelEdit depends on this.
            billStateFlag = src.billStateFlag;
            stateName = src.stateName;
            version = src.version;
        }
        #endregion
        #region IEditableObject
        /// <summary>
        /// 启动事务处理，进行编辑
        /// </summary>
        [NonSerialized]
        private PurchOrderStatus bak;
        void IEditableObject.BeginEdit()
        {
            // Nested BeginEdit calls are ignored while a snapshot exists, keeping the values from
            // the first call.
            if (bak == null)
            {
                bak = this.Copy();
                OnChange(EventFlag.BeginEdit);
            }
        }
        /// <summary>
        /// 取消事务处理，并复原编辑前状态
        /// </summary>
        void IEditableObject.CancelEdit()
        {
            if (bak != null)
            {
                // Restores the snapshot without per-field events; listeners see only the
                // CancelEdit flag.
                this.Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        /// <summary>
        /// 完成事务处理
        /// </summary>
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                // Edits already sit in the fields, so committing only discards the backup.
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        #endregion
        #region OnChange
        /// <summary>
        /// 引发改变事件
        /// </summary>
        protected void OnChange(EventFlag flag)
        {
            // Edit-cycle flags neither mark the record modified nor raise PropertyChanged, but
            // still go to Changed below.
            switch (flag)
            {
                case EventFlag.BeginEdit:
                case EventFlag.CancelEdit:
                case EventFlag.EndEdit:
                    break;
                default:
                    this.isModified = true;
                    // Cutting the "Fld" prefix yields the property name, e.g. FldBillStateFlag
                    // gives "BillStateFlag".
                    if (this.PropertyChanged != null) this.PropertyChanged(this, new PropertyChangedEventArgs(flag.ToString().Substring(3)));
                    break;
            }
            // 在引发PropertyChanged后引发Changed事件
            // 因PropertyChanged先触发验证后，在Changed中确认修改。
            if (this.Changed != null) this.Changed(this, flag);
        }
        #endregion
        public override bool Equals(object o)
        {
            if (o == null) return false;
            if (!(o is PurchOrderStatus)) return false;
            PurchOrderStatus val = o as PurchOrderStatus;
            // Version counts, so records differing only in version are unequal.
            return
                object.Equals(billStateFlag, val.billStateFlag)
                && object.Equals(stateName, val.stateName)
                && object.Equals(version, val.version)
            ;
        }
        public override int GetHashCode()
        {
            if (billStateFlag == null) return 0;
            // Equal records share a flag and so a hash; a null flag gives 0.
            return billStateFlag.GetHashCode();
        }
        /// <summary>
        /// 改变事件委托
        /// </summary>
        public delegate void ChangedHandler(PurchOrderStatus src, EventFlag flag);
        /// <summary>
        /// 改变标志
        /// </summary>
        public enum EventFlag
        {
            BeginEdit,
            CancelEdit,
            EndEdit,
            /// <summary>
            /// Each field flag must be "Fld" plus its property name for OnChange to report the
            /// right name.
            /// </summary>
            FldBillStateFlag,
            FldStateName,
            FldVersion,
        }
    }
}
