/*
 * Holds one area record as an editable entity for data binding that reports its own changes. Every
 * setter compares the new value with the stored one and calls OnChange only on a real change, and
 * string setters trim their input first. OnChange sets IsModified for field changes, raises
 * PropertyChanged with the property name and then raises Changed with the flag. BeginEdit keeps a
 * field copy in bak, CancelEdit copies it back and EndEdit drops it, and these three signal only
 * through Changed. Verify checks required fields and the name length, and Equals compares all
 * seven fields.
 */
using System;
using System.Text;

namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.Area")]
    public class Area : System.ComponentModel.IEditableObject, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// These seven fields are the whole record. Copy, Equals and EventFlag list the same set,
        /// so a new field has to be added in all of them.
        /// </summary>
        private string _areaId;
        private string _parentId;
        private int _areaLevel;
        private string _name;
        private string _code;
        private string _spell;
        private int _isValid;

        /// <summary>
        /// StartEdit 备份
        /// </summary>
        [NonSerialized]
        private Area bak;

        /// <summary>
        /// 数据变化标记
        /// </summary>
        [NonSerialized]
        private bool isModified;
        /// <summary>
        /// 数据变化标记
        /// </summary>
        public bool IsModified
        {
            get { return isModified; }
            set { isModified = value; }
        }

        #region delegate

        /// <summary>
        /// 实体类状态修改事件的委托。Src为变化的节点，Flag参见EventFlag
        /// </summary>
        public delegate void ChangedHandler(Area src, EventFlag flag);
        /// <summary>
        /// 实体类编辑状态修改事件的委托。
        /// </summary>
        public event ChangedHandler Changed;

        /// <summary>
        /// 实体类属性变化事件的委托。
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// 实体类状态标记
        /// </summary>
        public enum EventFlag : int
        {
            /// <summary>
            /// The first three values are edit signals and OnChange handles them apart from field
            /// changes. Each field flag must be named "Fld" plus the exact property name, because
            /// OnChange cuts the first three characters: FldAreaLevel gives AreaLevel.
            /// </summary>
            BeginEdit = 0,
            CancelEdit = 1,
            EndEdit = 2,
            FldAreaId = 3,
            FldParentId = 4,
            FldAreaLevel = 5,
            FldName = 6,
            FldCode = 7,
            FldSpell = 8,
            FldIsValid = 9,
        }

        #endregion

        #region property

        public string AreaId
        {
            get {
                return _areaId;
            }
            set {
                // Null stays null and any other value is trimmed before the comparison, so setting
                // " 01 " while "01" is stored raises no event.
                string val = (value == null ) ? null:value.Trim();
                if (!Object.Equals(_areaId, val))
                {
                    _areaId = val;
                    OnChange(EventFlag.FldAreaId);
                }
            }
        }

        public string ParentId
        {
            get {
                return _parentId;
            }
            set {
                string val = (value == null ) ? null:value.Trim();
                if (!Object.Equals(_parentId, val))
                {
                    _parentId = val;
                    OnChange(EventFlag.FldParentId);
                }
            }
        }

        public int AreaLevel
        {
            get {
                return _areaLevel;
            }
            set {
                if (!Object.Equals(_areaLevel, value))
                {
                    _areaLevel = value;
                    OnChange(EventFlag.FldAreaLevel);
                }
            }
        }

        public string Name
        {
            get {
                return _name;
            }
            set {
                string val = (value == null ) ? null:value.Trim();
                if (!Object.Equals(_name, val))
                {
                    _name = val;
                    OnChange(EventFlag.FldName);
                }
            }
        }

        public string Code
        {
            get {
                return _code;
            }
            set {
                string val = (value == null ) ? null:value.Trim();
                if (!Object.Equals(_code, val))
                {
                    _code = val;
                    OnChange(EventFlag.FldCode);
                }
            }
        }

        public string Spell
        {
            get {
                return _spell;
            }
            set {
                string val = (value == null ) ? null:value.Trim();
                if (!Object.Equals(_spell, val))
                {
                    _spell = val;
                    OnChange(EventFlag.FldSpell);
                }
            }
        }

        public int IsValid
        {
            get {
                return _isValid;
            }
            set {
                if (!Object.Equals(_isValid, value))
                {
                    _isValid = value;
                    OnChange(EventFlag.FldIsValid);
                }
            }
        }

        /// <summary>
        /// 绑定或关联时使用 IsValidText 进行 Format
        /// </summary>
        public string IsValidText
        {
            get {
                // Only 1 and 0 have a text, and any other IsValid value yields null.
                switch (_isValid)
                {
                    case 1: return "有效";
                    case 0: return "无效";
                }
                return null;
            }
            set {
                // Null, empty or unknown text leaves IsValid unchanged. Known text goes through
                // the IsValid setter and so raises its events.
                if (!String.IsNullOrEmpty(value))
                {
                    switch (value)
                    {
                        case "有效": IsValid = 1; break;
                        case "无效": IsValid = 0; break;
                    }
                }
            }
        }

        #endregion

        #region method

        /// <summary>
        /// Returns only the message and drops the failing property name from the full overload.
        /// </summary>
        public bool Verify(out string err)
        {
            string property;
            return Verify(out property, out err);
        }

        public bool Verify(out string property, out string err)
        {
            // The rules run in this order and the first failure is reported: empty Name, then
            // empty Spell, then Name length. AreaId, ParentId and Code are not checked.
            if (string.IsNullOrEmpty(_name))
            {
                property = "Name";
                err = "请输入 地区名称";
                return false;
            }
            if (string.IsNullOrEmpty(_spell))
            {
                property = "Spell";
                err = "请输入 助记码";
                return false;
            }
            // The limit counts UTF-8 bytes, not characters. A name of 67 CJK characters takes 201
            // bytes and fails, while 200 ASCII letters pass.
            if (_name != null && System.Text.Encoding.UTF8.GetByteCount(_name) > 200)
            {
                property = "Name";
                err = "地区名称 长度溢出";
                return false;
            }

            property = null;
            err = null;
            return true;
        }

        public Area Copy()
        {
            // The copy carries field values only and starts with no subscribers, no backup and
            // IsModified false.
            Area val = new Area();
            val.Copy(this);
            return val;
        }

        public void Copy(Area src)
        {
            // Fields are written directly and the setters are bypassed, so no events fire and
            // IsModified is untouched. A null src throws NullReferenceException.
            _areaId = src._areaId;
            _parentId = src._parentId;
            _areaLevel = src._areaLevel;
            _name = src._name;
            _code = src._code;
            _spell = src._spell;
            _isValid = src._isValid;
        }

        #region IEditableObject 成员

        void System.ComponentModel.IEditableObject.BeginEdit()
        {
            // Only the first BeginEdit takes a snapshot, and repeated calls before EndEdit or
            // CancelEdit keep the original.
            if (bak == null)
            {
                bak = Copy();
                OnChange(EventFlag.BeginEdit);
            }
        }

        void System.ComponentModel.IEditableObject.CancelEdit()
        {
            // The restore writes fields directly, so bound views get no PropertyChanged for
            // reverted fields. IsModified also keeps the true set by the edits.
            if (bak != null)
            {
                // RejectChanges
                Copy(bak);
                bak = null;

                OnChange(EventFlag.CancelEdit);
            }
        }

        void System.ComponentModel.IEditableObject.EndEdit()
        {
            // The current values are kept and only the snapshot is dropped, so a later BeginEdit
            // takes a fresh one.
            if (bak != null)
            {
                // AcceptChanges
                // Do Nothing
                bak = null;

                OnChange(EventFlag.EndEdit);
            }
        }

        #endregion

        // Flag参见EventFlag
        protected void OnChange(EventFlag flag)
        {
            // DataChanged分流，防止级联导致IsModified误判
            switch (flag)
            {
                case EventFlag.BeginEdit:
                case EventFlag.CancelEdit:
                case EventFlag.EndEdit:
                    break;
                // Field changes set IsModified and notify binding before Changed fires, so a
                // Changed listener already sees IsModified true. For FldName the event carries
                // "Name".
                default:
                    isModified = true;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(flag.ToString().Substring(3)));
                    break;
            }

            // Changed fires for every flag, edit signals included, so AreaList can follow both
            // edit state and field changes.
            if (this.Changed != null)
                Changed(this, flag);
        }
        #endregion

        /// <summary>
        /// Compares every field by value, so two separate objects with the same data are equal.
        /// Subscribers, backup and IsModified take no part.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null)
                return false;

            if (!(o is Area))
                return false;

            Area val = o as Area;

            return
                Object.Equals(_areaId, val._areaId) &&
                Object.Equals(_parentId, val._parentId) &&
                Object.Equals(_areaLevel, val._areaLevel) &&
                Object.Equals(_name, val._name) &&
                Object.Equals(_code, val._code) &&
                Object.Equals(_spell, val._spell) &&
                Object.Equals(_isValid, val._isValid) &&
                true;
        }

        public override int GetHashCode()
        {
            // Only AreaId is hashed, which matches Equals because equal objects share the same
            // AreaId. A null id hashes to 0. Changing AreaId while the object sits in a hash-based
            // collection changes its hash.
            if (_areaId == null) return 0;
            return _areaId.GetHashCode();
        }
    }
}
