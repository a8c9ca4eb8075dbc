/*
 * Holds one bulletin attachment record as an editable entity that reports its own changes: ids,
 * path, a version timestamp and the attachment bytes. String setters trim their input, and every
 * setter calls OnChange only on a real change. OnChange sets IsModified, raises PropertyChanged
 * with the property name and then raises Changed with the flag. BeginEdit, CancelEdit and EndEdit
 * keep, restore and drop a field copy in bak, signalling only through Changed. Verify requires the
 * bulletin id and limits the byte lengths of the id and path.
 */
using System;
using System.Text;

namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.AspBulletinAttach")]
    public class AspBulletinAttach : System.ComponentModel.IEditableObject, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// These five fields are the whole record, and Copy, Equals and EventFlag follow the same
        /// list.
        /// </summary>
        private string _bulletinAttachId;
        private string _bulletinId;
        private string _path;
        private DateTime _version;
        private Byte[] _attachment;

        /// <summary>
        /// StartEdit 备份
        /// </summary>
        [NonSerialized]
        private AspBulletinAttach bak;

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
        public delegate void ChangedHandler(AspBulletinAttach src, EventFlag flag);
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
            BeginEdit = 0,
            CancelEdit = 1,
            EndEdit = 2,
            /// <summary>
            /// Each field flag must stay "Fld" plus the property name, because OnChange cuts the
            /// first three characters: FldPath becomes Path.
            /// </summary>
            FldBulletinAttachId = 3,
            FldBulletinId = 4,
            FldPath = 5,
            FldVersion = 6,
            FldAttachment = 7,
        }

        #endregion

        #region property

        public string BulletinAttachId
        {
            get {
                return _bulletinAttachId;
            }
            set {
                string val = (value == null ) ? null:value.Trim();
                if (!Object.Equals(_bulletinAttachId, val))
                {
                    _bulletinAttachId = val;
                    OnChange(EventFlag.FldBulletinAttachId);
                }
            }
        }

        public string BulletinId
        {
            get {
                return _bulletinId;
            }
            set {
                string val = (value == null ) ? null:value.Trim();
                if (!Object.Equals(_bulletinId, val))
                {
                    _bulletinId = val;
                    OnChange(EventFlag.FldBulletinId);
                }
            }
        }

        public string Path
        {
            get {
                return _path;
            }
            set {
                string val = (value == null ) ? null:value.Trim();
                if (!Object.Equals(_path, val))
                {
                    _path = val;
                    OnChange(EventFlag.FldPath);
                }
            }
        }

        public DateTime Version
        {
            get {
                return _version;
            }
            set {
                // DateTime compares by value, so setting the same instant again raises nothing.
                if (!Object.Equals(_version, value))
                {
                    _version = value;
                    OnChange(EventFlag.FldVersion);
                }
            }
        }

        public Byte[] Attachment
        {
            get {
                return _attachment;
            }
            set {
                // Object.Equals compares arrays by reference. A new array with the same bytes
                // still counts as a change, while editing bytes inside the stored array raises
                // nothing.
                if (!Object.Equals(_attachment, value))
                {
                    _attachment = value;
                    OnChange(EventFlag.FldAttachment);
                }
            }
        }

        #endregion

        #region method

        public bool Verify(out string err)
        {
            string property;
            return Verify(out property, out err);
        }

        public bool Verify(out string property, out string err)
        {
            // BulletinId is the only required field. BulletinAttachId, Path and Attachment may be
            // empty.
            if (string.IsNullOrEmpty(_bulletinId))
            {
                property = "BulletinId";
                err = "请输入 bulletin_id";
                return false;
            }

            // These limits count GB18030 bytes. ASCII takes one byte and CJK characters from the
            // GBK range take two, so 18 such characters fill the 36-byte bulletin id limit.
            System.Text.Encoding encoding = System.Text.Encoding.GetEncoding("GB18030");

            if (_bulletinId != null && encoding.GetByteCount(_bulletinId) > 36)
            {
                property = "BulletinId";
                err = "bulletin_id 长度溢出";
                return false;
            }
            // A null path passes, and a non-null one may take up to 300 bytes.
            if (_path != null && encoding.GetByteCount(_path) > 300)
            {
                property = "Path";
                err = "path 长度溢出";
                return false;
            }

            property = null;
            err = null;
            return true;
        }

        /// <summary>
        /// The copy carries field values only and refers to the same attachment array instance as
        /// the source.
        /// </summary>
        public AspBulletinAttach Copy()
        {
            AspBulletinAttach val = new AspBulletinAttach();
            val.Copy(this);
            return val;
        }

        public void Copy(AspBulletinAttach src)
        {
            // Direct field writes skip the setters, so no events fire and IsModified is untouched.
            _bulletinAttachId = src._bulletinAttachId;
            _bulletinId = src._bulletinId;
            _path = src._path;
            _version = src._version;
            _attachment = src._attachment;
        }

        #region IEditableObject 成员

        void System.ComponentModel.IEditableObject.BeginEdit()
        {
            // A second BeginEdit while a snapshot exists keeps the first snapshot.
            if (bak == null)
            {
                bak = Copy();
                OnChange(EventFlag.BeginEdit);
            }
        }

        void System.ComponentModel.IEditableObject.CancelEdit()
        {
            // The restore writes fields directly, so only Changed with CancelEdit is raised.
            // IsModified keeps the value set by the edits.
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
            // The current values are kept and the snapshot is discarded, so the next BeginEdit
            // starts fresh.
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
                // Field flags set IsModified and notify binding before Changed, so Changed
                // listeners already see the object modified.
                default:
                    isModified = true;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(flag.ToString().Substring(3)));
                    break;
            }

            // Changed is raised for edit signals as well as field changes.
            if (this.Changed != null)
                Changed(this, flag);
        }
        #endregion

        public override bool Equals(object o)
        {
            if (o == null)
                return false;

            if (!(o is AspBulletinAttach))
                return false;

            AspBulletinAttach val = o as AspBulletinAttach;

            // Attachment is compared by reference through Object.Equals, so two objects holding
            // equal bytes in different arrays are not equal.
            return
                Object.Equals(_bulletinAttachId, val._bulletinAttachId) &&
                Object.Equals(_bulletinId, val._bulletinId) &&
                Object.Equals(_path, val._path) &&
                Object.Equals(_version, val._version) &&
                Object.Equals(_attachment, val._attachment) &&
                true;
        }

        public override int GetHashCode()
        {
            // Only BulletinAttachId is hashed, which equal objects share, and a null id gives 0.
            if (_bulletinAttachId == null) return 0;
            return _bulletinAttachId.GetHashCode();
        }
    }
}
