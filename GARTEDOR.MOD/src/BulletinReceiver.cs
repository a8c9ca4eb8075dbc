/*
 * Holds one receiver record, a single trimmed id, as an object that can be edited and reports its
 * changes. The RecId setter stores a value and calls OnChange only when the trimmed value differs.
 * OnChange sets IsModified, raises PropertyChanged with "RecId" and then raises Changed with the
 * flag. BeginEdit snapshots the id into bak, CancelEdit copies it back and EndEdit drops the
 * snapshot, and each of these steps reaches subscribers only through Changed. Both equality and
 * hashing depend on the id alone.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.BulletinReceiver")]
    public class BulletinReceiver : IEditableObject, INotifyPropertyChanged
    {
        private string recId;
        /// <summary>
        /// Edit snapshot, or null when no edit is open; neither it nor isModified is serialized.
        /// </summary>
        [NonSerialized]
        private BulletinReceiver bak;
        [NonSerialized]
        private bool isModified = false;

        /// <summary>
        /// Only OnChange raises this to true; callers clear it through the setter.
        /// </summary>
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
        public delegate void ChangedHandler(BulletinReceiver src, EventFlag flag);

        /// <summary>
        /// FldRecId becomes "RecId" once OnChange strips the Fld prefix.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldRecId
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string RecId
        {
            get { return recId; }
            set
            {
                // " R9 " is stored as "R9", and assigning "R9" again raises nothing; null is kept
                // as null.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(recId, v))
                {
                    recId = v;
                    OnChange(EventFlag.FldRecId);
                }
            }
        }

        #endregion Properties

        #region Methods

        public BulletinReceiver Copy()
        {
            BulletinReceiver v = new BulletinReceiver();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Writes the field directly, so no event fires and IsModified stays as it was.
        /// </summary>
        public void Copy(BulletinReceiver src)
        {
            recId = src.recId;
        }

        /// <summary>
        /// Only the first BeginEdit takes a snapshot; later calls during the same edit do nothing.
        /// </summary>
        void IEditableObject.BeginEdit()
        {
            if (bak == null)
            {
                bak = Copy();
                OnChange(EventFlag.BeginEdit);
            }
        }
        /// <summary>
        /// Restores recId without a FldRecId event, so only CancelEdit reaches Changed handlers.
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
        /// <summary>
        /// FldRecId marks the object modified and raises PropertyChanged before Changed; edit flags
        /// reach only Changed.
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
        /// <summary>
        /// Two receivers are equal exactly when their ids are equal, and two null ids count as
        /// equal.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is BulletinReceiver))
                return false;
            BulletinReceiver b = o as BulletinReceiver;
            return object.Equals(recId, b.recId)
                ;
        }
        /// <summary>
        /// Matches Equals by hashing the same id; a null id gives 0.
        /// </summary>
        public override int GetHashCode()
        {
            if (recId == null)
                return 0;
            return recId.GetHashCode();
        }
        #endregion object override

    }
}
