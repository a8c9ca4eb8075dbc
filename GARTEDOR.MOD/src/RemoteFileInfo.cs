/*
 * Describes one remote entry by its name, its directory and file flags and a nested
 * RemoteFileInfoList, and tracks changes to those values. Setters write a field only when the new
 * value differs. OnChange then sets isModified and raises PropertyChanged and Changed. The
 * IEditableObject methods snapshot, restore or drop a copy held in bak and report only an edit
 * flag, and the get-prefixed methods read the same fields as the properties.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.RemoteFileInfo")]
    public class RemoteFileInfo : IEditableObject, INotifyPropertyChanged
    {
        private string fileName;
        private bool isDirectory;
        private bool isFile;
        private RemoteFileInfoList list;
        [NonSerialized]
        private RemoteFileInfo bak;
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
        public delegate void ChangedHandler(RemoteFileInfo src, EventFlag flag);

        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldFileName,FldIsDirectory,FldIsFile,FldList
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string FileName
        {
            get { return fileName; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(fileName, v))
                {
                    fileName = v;
                    OnChange(EventFlag.FldFileName);
                }
            }
        }

        /// <summary>
        /// IsDirectory and IsFile are set independently; nothing here stops them from both being
        /// true or both being false.
        /// </summary>
        public bool IsDirectory
        {
            get { return isDirectory; }
            set
            {
                bool v = value;
                if (!object.Equals(isDirectory, v))
                {
                    isDirectory = v;
                    OnChange(EventFlag.FldIsDirectory);
                }
            }
        }

        public bool IsFile
        {
            get { return isFile; }
            set
            {
                bool v = value;
                if (!object.Equals(isFile, v))
                {
                    isFile = v;
                    OnChange(EventFlag.FldIsFile);
                }
            }
        }

        public RemoteFileInfoList List
        {
            get { return list; }
            set
            {
                RemoteFileInfoList v = value;
                // Setting List to null when it is already null raises nothing, since object.Equals
                // treats two nulls as equal.
                if (!object.Equals(list, v))
                {
                    list = v;
                    OnChange(EventFlag.FldList);
                }
            }
        }

        #endregion Properties

        #region Methods

        public RemoteFileInfo Copy()
        {
            RemoteFileInfo v = new RemoteFileInfo();
            v.Copy(this);
            return v;
        }
        public void Copy(RemoteFileInfo src)
        {
            fileName = src.fileName;
            isDirectory = src.isDirectory;
            isFile = src.isFile;
            // Only the reference is copied, so the copy and a snapshot in bak share one list
            // instance; CancelEdit restores which list is referenced, not that list's contents.
            list = src.list;
        }

        void IEditableObject.BeginEdit()
        {
            // A second BeginEdit before EndEdit or CancelEdit keeps the first snapshot.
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
                // EndEdit keeps the edited values and only discards the snapshot; isModified was
                // already set by the field changes.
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
                    // Stripping three characters turns FldIsDirectory into IsDirectory, which
                    // matches the property name that bound clients look up.
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs(flag.ToString().Substring(3)));
                    break;
            }
            // Changed fires for edit flags too, which is how an owning list hears about EndEdit
            // and CancelEdit.
            if (Changed != null)
                Changed(this, flag);
        }
        /// <summary>
        /// These getters return the fields directly, like the property getters, and raise no
        /// events.
        /// </summary>
        public string getFileName()
        {
            return fileName;
        }
        public bool getIsDirectory()
        {
            return isDirectory;
        }
        public bool getIsFile()
        {
            return isFile;
        }
        public RemoteFileInfoList getList()
        {
            return list;
        }
        #endregion Methods

        #region object override
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is RemoteFileInfo))
                return false;
            RemoteFileInfo b = o as RemoteFileInfo;
            return object.Equals(fileName, b.fileName)
                && object.Equals(isDirectory, b.isDirectory)
                && object.Equals(isFile, b.isFile)
                && object.Equals(list, b.list)
                ;
        }
        public override int GetHashCode()
        {
            // A null name hashes to 0; equal entries share a name, so hashing by name alone agrees
            // with Equals.
            if (fileName == null)
                return 0;
            return fileName.GetHashCode();
        }
        #endregion object override

    }
}
