/*
 * Holds one sequence id with support for edit transactions and change notification. Setting SeqId
 * trims the value and, only when it differs, calls OnChange. OnChange marks the object modified,
 * raises PropertyChanged for "SeqId" and raises Changed with the field flag. BeginEdit snapshots
 * the state into bak, CancelEdit copies it back and EndEdit drops it. These three raise Changed
 * with their own flag but do not raise PropertyChanged or set the modified mark.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.GoodsCodeSequence")]
    public class GoodsCodeSequence : IEditableObject, INotifyPropertyChanged
    {
        private string seqId;
        /// <summary>
        /// Marked NonSerialized like isModified, so a serialized copy carries neither the edit
        /// snapshot nor the modified mark.
        /// </summary>
        [NonSerialized]
        private GoodsCodeSequence bak;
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
        public delegate void ChangedHandler(GoodsCodeSequence src, EventFlag flag);

        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldSeqId
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string SeqId
        {
            get { return seqId; }
            set
            {
                // Null stays null; otherwise whitespace is trimmed before the comparison, so
                // setting " A1 " while seqId holds "A1" raises nothing.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(seqId, v))
                {
                    seqId = v;
                    OnChange(EventFlag.FldSeqId);
                }
            }
        }

        #endregion Properties

        #region Methods

        public GoodsCodeSequence Copy()
        {
            GoodsCodeSequence v = new GoodsCodeSequence();
            v.Copy(this);
            return v;
        }
        public void Copy(GoodsCodeSequence src)
        {
            // Writes the field directly instead of going through SeqId, so copying raises no
            // events and leaves isModified as it was.
            seqId = src.seqId;
        }

        void IEditableObject.BeginEdit()
        {
            // Only the first BeginEdit takes a snapshot; later calls keep it until EndEdit or
            // CancelEdit clears bak.
            if (bak == null)
            {
                bak = Copy();
                OnChange(EventFlag.BeginEdit);
            }
        }
        void IEditableObject.CancelEdit()
        {
            // Without a pending BeginEdit this does nothing. Restoring through Copy raises no
            // PropertyChanged for the field and leaves isModified set.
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
            if (!(o is GoodsCodeSequence))
                return false;
            GoodsCodeSequence b = o as GoodsCodeSequence;
            return object.Equals(seqId, b.seqId)
                ;
        }
        public override int GetHashCode()
        {
            // Equal sequences share seqId, so hashing on it alone agrees with Equals; a null id
            // hashes to 0.
            if (seqId == null)
                return 0;
            return seqId.GetHashCode();
        }
        #endregion object override

    }
}
