/*
 * Holds one row's two text values, StateFlag and StateName, and reports each real change to them.
 * The property setters trim input and call OnChange only when the trimmed value differs from the
 * stored one. OnChange marks the object modified, raises PropertyChanged with the property name,
 * and then raises Changed so an owning list can react. The IEditableObject methods keep a snapshot
 * in bak from BeginEdit until EndEdit or CancelEdit, and CancelEdit restores that snapshot through
 * Copy. Verify checks StateName only, Equals compares both fields, and the hash uses StateFlag
 * alone.
 */
using System;
using System.ComponentModel;

namespace GARTEDOR.MOD 
{
    ///<summary>
    ///  该类为与 MatchedState （MATCHED_STATE）表对应的数据构造类
    ///</summary>
    [JavaClassAttribute("GARTEDOR.MOD.MatchedState")]
    public class MatchedState : IEditableObject, INotifyPropertyChanged
    {
        /// <summary>
        /// Signature of the Changed event: src is the object that raised it, and flag is either an
        /// edit step or the field that changed.
        /// </summary>
        public delegate void ChangedHandler(MatchedState src, EventFlag flag);
        /// <summary>
        /// Each field flag is named Fld plus its property name. OnChange strips the first three
        /// characters to get the name for PropertyChanged, so any new field flag must follow the
        /// same pattern.
        /// </summary>
        public enum EventFlag {BeginEdit, CancelEdit, EndEdit, FldStateFlag, FldStateName} 
        private string stateFlag;
        private string stateName;


        /// <summary>
        /// Snapshot taken by BeginEdit; null means no edit is in progress.
        /// </summary>
        [NonSerialized()]
        private MatchedState bak;

        /// <summary>
        /// Set to true by OnChange on any field change. Nothing in this class sets it back to
        /// false, so clearing it is left to callers through IsModified.
        /// </summary>
        [NonSerialized()]
        private bool isModified;

        public bool IsModified 
        { 
            get { return isModified; } 
            set { this.isModified = value; }
        }

        public event ChangedHandler Changed;

        public event PropertyChangedEventHandler PropertyChanged;

        ///<summary>
        ///  数据库字段映射属性 - STATE_FLAG
        ///</summary>
        public string StateFlag 
        {
            get { return stateFlag; }
            set 
            {
                // Trimming happens before the comparison, so if stateFlag is "A", assigning " A "
                // raises no event and leaves IsModified untouched. Null stays null.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(stateFlag, v)) 
                {
                    this.stateFlag = v;
                    OnChange(EventFlag.FldStateFlag);
                }       
            }
        }


        ///<summary>
        ///  数据库字段映射属性 - STATE_NAME
        ///</summary>
        public string StateName 
        {
            get { return stateName; }
            set 
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(stateName, v)) 
                {
                    this.stateName = v;
                    OnChange(EventFlag.FldStateName);
                }       
            }
        }


        ///<summary>
        ///  验证字段值
        ///</summary>
        ///<param name="err">返回验证信息</param>
        public bool Verify(out string err)    
        {
            String prop;
            return Verify(out prop, out err);
        }


        ///<summary>
        ///  验证字段值
        ///</summary>
        ///<param name="property">返回验证属性</param>
        ///<param name="err">返回验证信息</param>
        public bool Verify(out string property, out string err)
        {
            // The checks run in order and the first failure is returned; StateFlag is not checked
            // at all.
            if (String.IsNullOrEmpty(this.stateName))
            {
                property = "StateName";
                err = "请输入 state_name";
                return false;
            }
            // The limit counts GB18030 bytes, not characters. ASCII letters take one byte and
            // common Chinese characters take two, so 20 ASCII letters or 10 Chinese characters
            // pass, while 11 Chinese characters (22 bytes) fail.
            if (System.Text.Encoding.GetEncoding("GB18030").GetByteCount(stateName) > 20)
            {
                property = "StateName";
                err = "state_name 长度溢出";
                return false;
            }
            property = null;
            err = null;
            return true;
        }


        ///<summary>
        ///  克隆属性值
        ///</summary>
        public MatchedState Copy()
        {
            MatchedState dest = new MatchedState();
            dest.Copy(this);
            return dest;
        }


        ///<summary>
        ///  从指定对象复制属性值
        ///</summary>
        ///<param name="src">源对象</param>
        public void Copy(MatchedState src)
        {
            // Fields are assigned directly instead of through the setters, so no events fire.
            // isModified, the event subscribers and bak are not copied. A null src throws.
            this.stateFlag = src.stateFlag;
            this.stateName = src.stateName;
        }


        #region IEditableObject Members

        void IEditableObject.BeginEdit()
        {
            // A second BeginEdit during an edit keeps the first snapshot, so CancelEdit still
            // returns to the state before the first call.
            if (this.bak == null)
            {
                this.bak = this.Copy();
                OnChange(EventFlag.BeginEdit);
            }
        }


        void IEditableObject.CancelEdit()
        {
            if (this.bak != null)
            {
                // Restoring through Copy bypasses the setters, so the rollback raises no field
                // events and isModified keeps whatever the cancelled edits set.
                this.Copy(this.bak);
                this.bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }


        void IEditableObject.EndEdit()
        {
            if (this.bak != null)
            {
                // Dropping the snapshot keeps the current values. EndEdit or CancelEdit without a
                // BeginEdit does nothing.
                this.bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        #endregion


        /// <summary>
        /// Edit-step flags only pass through to Changed. Field flags also mark the object modified
        /// and raise PropertyChanged; for example, FldStateName becomes "StateName". Changed is
        /// raised last in both cases.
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
                    this.isModified = true;
                    if (this.PropertyChanged != null) PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(flag.ToString().Substring(3)));
                    break;
            }
            if (this.Changed != null) Changed(this, flag);
        }


        public override bool Equals(object o)
        {
            // Null and objects of other types compare unequal. Object.Equals treats two null
            // fields as equal.
            if (o == null) return false;
            if (!(o is MatchedState)) return false;
            MatchedState item = o as MatchedState;
            return Object.Equals(this.stateFlag, item.stateFlag) 
                && Object.Equals(this.stateName, item.stateName) 
            ;
        }


        public override int GetHashCode()
        {
            // Only stateFlag feeds the hash, so objects that Equals treats as equal share
            // stateFlag and therefore share a hash. A null stateFlag gives 0.
            if (this.stateFlag == null) return 0;
            return this.stateFlag.GetHashCode();
        }
    }
}
