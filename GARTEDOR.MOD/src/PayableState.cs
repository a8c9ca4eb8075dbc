/*
 * Holds one status record (a trimmed flag, a trimmed name and a DateTime version) as a bindable,
 * editable object. Each setter normalises the new value, compares it with the stored one, and only
 * on a real change calls OnChange. OnChange marks the record modified, raises PropertyChanged and
 * then Changed, so an owning list can react. BeginEdit snapshots the fields, CancelEdit writes the
 * snapshot back and EndEdit discards it, so edits made between those calls can be rolled back.
 * Verify checks the name before saving.
 */
using System;
using System.Text;
using System.ComponentModel;

namespace GARTEDOR.MOD
{
    /// <summary>
    /// 应收应付账款状态
    /// </summary>
    [JavaClass("GARTEDOR.MOD.PayableState")]
    public class PayableState : IEditableObject, INotifyPropertyChanged
    {
        #region 字段
        /// <summary>
        /// The only field GetHashCode uses.
        /// </summary>
        private string stateFlag;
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
        /// Within this class only OnChange sets this, to true, on a field change; Copy and the
        /// three edit methods leave it as it is, and the setter lets outside code change it.
        /// </summary>
        public bool IsModified
        {
            get { return isModified; }
            set { isModified = value; }
        }
        /// <summary>
        /// Flag
        /// <para><see cref="System.String"/></para>
        /// </summary>
        public string StateFlag
        {
            get { return stateFlag; }
            set
            {
                // Trimming first makes " A " and "A" the same value, so assigning one over the
                // other raises no event; null stays null rather than becoming empty.
                string val = value == null ? null : value.Trim();
                // object.Equals treats two nulls as equal, so null over null is no change.
                if (!object.Equals(stateFlag, val))
                {
                    stateFlag = val;
                    OnChange(EventFlag.FldStateFlag);
                }
            }
        }
        /// <summary>
        /// STATE_NAME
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
                // DateTime values compare by their ticks, so assigning the same instant raises no
                // event; unlike the string setters, nothing is normalised here.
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
        /// Overload for callers that need only the message; the name of the failing property is
        /// dropped.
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
            // Checks stop at the first failure, and a null or empty name is reported before its
            // length is measured.
            if (string.IsNullOrEmpty(stateName))
            {
                property = "StateName";
                err = "请输入 STATE_NAME";
                return false;
            }
            // The limit is counted in GB18030 bytes, not characters: ASCII letters take one byte
            // and common Chinese characters two. So "Paid" (4 bytes) passes, while eleven Chinese
            // characters (22 bytes) exceed 20.
            Encoding enc = Encoding.GetEncoding("GB18030");
            if (stateName != null && enc.GetByteCount(stateName) > 20)
            {
                property = "StateName";
                err = "STATE_NAME 长度溢出";
                return false;
            }
            property = null;
            err = null;
            return true;
        }
        /// <summary>
        /// 复制
        /// </summary>
        public PayableState Copy()
        {
            // The new instance has no subscribers, no backup and isModified false; only the three
            // data fields are carried over.
            PayableState val = new PayableState();
            val.Copy(this);
            return val;
        }
        /// <summary>
        /// 复制
        /// </summary>
        public void Copy(PayableState src)
        {
            // Writes fields directly, bypassing the setters, so no event fires and isModified is
            // untouched; CancelEdit relies on this to restore the record quietly.
            stateFlag = src.stateFlag;
            stateName = src.stateName;
            version = src.version;
        }
        #endregion
        #region IEditableObject
        /// <summary>
        /// 启动事务处理，进行编辑
        /// </summary>
        [NonSerialized]
        private PayableState bak;
        void IEditableObject.BeginEdit()
        {
            // A second BeginEdit before EndEdit or CancelEdit is ignored, so the snapshot keeps
            // the values from the first call.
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
                // Because Copy raises no field events, listeners see only the CancelEdit flag, not
                // each value reverting.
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
                // Dropping the backup commits the edits, which already reached the fields and
                // raised their events as they were made.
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
            // Edit-cycle flags skip the modified mark and PropertyChanged but still reach Changed
            // below, so a list can follow the edit cycle.
            switch (flag)
            {
                case EventFlag.BeginEdit:
                case EventFlag.CancelEdit:
                case EventFlag.EndEdit:
                    break;
                default:
                    this.isModified = true;
                    // The property name is the flag name without its first three characters, e.g.
                    // FldStateName gives "StateName"; edit flags never reach this line.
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
            if (!(o is PayableState)) return false;
            PayableState val = o as PayableState;
            // Version takes part, so records with the same flag and name but different versions
            // are unequal.
            return
                object.Equals(stateFlag, val.stateFlag)
                && object.Equals(stateName, val.stateName)
                && object.Equals(version, val.version)
            ;
        }
        public override int GetHashCode()
        {
            if (stateFlag == null) return 0;
            // Equal records share a flag and therefore a hash; a null flag gives 0.
            return stateFlag.GetHashCode();
        }
        /// <summary>
        /// 改变事件委托
        /// </summary>
        public delegate void ChangedHandler(PayableState src, EventFlag flag);
        /// <summary>
        /// 改变标志
        /// </summary>
        public enum EventFlag
        {
            BeginEdit,
            CancelEdit,
            EndEdit,
            /// <summary>
            /// Field flags must be "Fld" plus the exact property name, or OnChange reports a wrong
            /// name.
            /// </summary>
            FldStateFlag,
            FldStateName,
            FldVersion,
        }
    }
}
