/*
 * Holds four values, content, createTime, upgradeId and versionText, as an editable record that
 * reports its changes. Each setter normalizes the value, compares it with the stored one, and only
 * on a real change stores it and calls OnChange with that field's flag. OnChange sets isModified,
 * raises PropertyChanged with the property name and then raises Changed, which UpgradeContentList
 * subscribes to. BeginEdit, CancelEdit and EndEdit roll back through a field copy kept in bak.
 * Equality compares all four fields, while the hash uses UpgradeId alone.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.UpgradeContent")]
    public class UpgradeContent : IEditableObject, INotifyPropertyChanged
    {
        private string content;
        private DateTime createTime;
        private string upgradeId;
        private string versionText;
        /// <summary>
        /// Snapshot made by BeginEdit and read by CancelEdit; null means no edit is in progress. It
        /// is kept out of serialization together with isModified.
        /// </summary>
        [NonSerialized]
        private UpgradeContent bak;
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
        public delegate void ChangedHandler(UpgradeContent src, EventFlag flag);

        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldContent,FldCreateTime,FldUpgradeId,FldVersionText
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string Content
        {
            get { return content; }
            set
            {
                // Null stays null and other values are trimmed before the comparison, so setting "
                // 1.2 " after "1.2" stores nothing and raises no event.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(content, v))
                {
                    content = v;
                    OnChange(EventFlag.FldContent);
                }
            }
        }

        public DateTime CreateTime
        {
            get { return createTime; }
            set
            {
                DateTime v = value;
                // The DateTime is boxed and compared by value, so assigning the same moment again
                // raises nothing.
                if (!object.Equals(createTime, v))
                {
                    createTime = v;
                    OnChange(EventFlag.FldCreateTime);
                }
            }
        }

        public string UpgradeId
        {
            get { return upgradeId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(upgradeId, v))
                {
                    upgradeId = v;
                    OnChange(EventFlag.FldUpgradeId);
                }
            }
        }

        public string VersionText
        {
            get { return versionText; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(versionText, v))
                {
                    versionText = v;
                    OnChange(EventFlag.FldVersionText);
                }
            }
        }

        #endregion Properties

        #region Methods

        public UpgradeContent Copy()
        {
            UpgradeContent v = new UpgradeContent();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Writes the fields directly, bypassing the setters, so copying raises no Changed or
        /// PropertyChanged and leaves isModified as it was.
        /// </summary>
        public void Copy(UpgradeContent src)
        {
            content = src.content;
            createTime = src.createTime;
            upgradeId = src.upgradeId;
            versionText = src.versionText;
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
        /// Restores the snapshot silently and raises only CancelEdit, so bound listeners get no
        /// per-field PropertyChanged for the reverted values; isModified stays true if a field
        /// changed during the edit.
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
        protected void OnChange(EventFlag flag)
        {
            switch (flag)
            {
                // Edit-lifecycle flags skip the modified mark and PropertyChanged, but every flag
                // still reaches Changed below.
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
            // The type test also rejects null and accepts derived types; object.Equals treats two
            // null strings as equal.
            if (!(o is UpgradeContent))
                return false;
            UpgradeContent b = o as UpgradeContent;
            return object.Equals(content, b.content)
                && object.Equals(createTime, b.createTime)
                && object.Equals(upgradeId, b.upgradeId)
                && object.Equals(versionText, b.versionText)
                ;
        }
        public override int GetHashCode()
        {
            // Equal records share upgradeId, so hashing only that field keeps equal objects on the
            // same hash; a null id hashes to 0, and setting UpgradeId changes the hash.
            if (upgradeId == null)
                return 0;
            return upgradeId.GetHashCode();
        }
        #endregion object override

    }
}
