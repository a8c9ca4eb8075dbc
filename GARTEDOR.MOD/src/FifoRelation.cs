/*
 * Wraps a single RelationId string with change tracking and IEditableObject rollback. The setter
 * trims and compares the value, and on a real change it calls OnChange, which marks the object
 * modified, raises PropertyChanged named "RelationId" and then raises Changed with FldRelationId.
 * BeginEdit keeps a copy in bak, CancelEdit copies it back and EndEdit discards it. These three
 * raise Changed with their own flag but never touch isModified.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.FifoRelation")]
    public class FifoRelation : IEditableObject, INotifyPropertyChanged
    {
        private string relationId;
        [NonSerialized]
        private FifoRelation bak;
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
        public delegate void ChangedHandler(FifoRelation src, EventFlag flag);

        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldRelationId
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string RelationId
        {
            get { return relationId; }
            set
            {
                // A value that trims to the stored one, such as "R1 " against "R1", changes
                // nothing and raises no events.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(relationId, v))
                {
                    relationId = v;
                    OnChange(EventFlag.FldRelationId);
                }
            }
        }

        #endregion Properties

        #region Methods

        public FifoRelation Copy()
        {
            FifoRelation v = new FifoRelation();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Copies the field without going through the setter, so restoring from bak fires no field
        /// event and does not clear isModified.
        /// </summary>
        public void Copy(FifoRelation src)
        {
            relationId = src.relationId;
        }

        void IEditableObject.BeginEdit()
        {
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
                // Values are restored before bak is cleared and before CancelEdit is reported, so
                // handlers see the rolled-back state.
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
                    // isModified is set before PropertyChanged is raised, so listeners already
                    // read IsModified as true; only IsModified's setter can clear it again.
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
        /// Equality rests on RelationId alone and GetHashCode hashes the same field, so two
        /// relations with the same id, or with both ids null, are equal and hash alike.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is FifoRelation))
                return false;
            FifoRelation b = o as FifoRelation;
            return object.Equals(relationId, b.relationId)
                ;
        }
        public override int GetHashCode()
        {
            if (relationId == null)
                return 0;
            return relationId.GetHashCode();
        }
        #endregion object override

    }
}
