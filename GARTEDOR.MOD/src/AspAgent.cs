/*
 * Holds an agent id and a version timestamp, with change tracking and single-level IEditableObject
 * support. Setting AgentId trims it; AgentId and Version are each stored only when they differ,
 * after which OnChange marks the object modified, raises PropertyChanged with the property name
 * and forwards the flag to Changed. BeginEdit snapshots both fields in bak, CancelEdit copies them
 * back and EndEdit discards the snapshot.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.AspAgent")]
    public class AspAgent : IEditableObject, INotifyPropertyChanged
    {
        private string agentId;
        private DateTime version;
        [NonSerialized]
        private AspAgent bak;
        /// <summary>
        /// Becomes true on the first field change and stays true until the IsModified setter resets
        /// it; CancelEdit does not clear it.
        /// </summary>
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
        public delegate void ChangedHandler(AspAgent src, EventFlag flag);

        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldAgentId,FldVersion
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string AgentId
        {
            get { return agentId; }
            set
            {
                // Padding is dropped before comparing, so writing " X " over "X" raises nothing.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(agentId, v))
                {
                    agentId = v;
                    OnChange(EventFlag.FldAgentId);
                }
            }
        }

        public DateTime Version
        {
            get { return version; }
            set
            {
                DateTime v = value;
                if (!object.Equals(version, v))
                {
                    version = v;
                    OnChange(EventFlag.FldVersion);
                }
            }
        }

        #endregion Properties

        #region Methods

        public AspAgent Copy()
        {
            AspAgent v = new AspAgent();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns the fields directly, so copying raises no events and leaves isModified as it is.
        /// </summary>
        public void Copy(AspAgent src)
        {
            agentId = src.agentId;
            version = src.version;
        }

        void IEditableObject.BeginEdit()
        {
            // Only the first BeginEdit takes a snapshot; repeated calls keep the original one.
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
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        /// <summary>
        /// BeginEdit, CancelEdit and EndEdit reach Changed only. Field flags lose their first three
        /// characters, so FldAgentId becomes the property name "AgentId".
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
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is AspAgent))
                return false;
            AspAgent b = o as AspAgent;
            // Version is compared too, so the same agent with a newer version is not equal.
            return object.Equals(agentId, b.agentId)
                && object.Equals(version, b.version)
                ;
        }
        /// <summary>
        /// Uses only agentId, which stays consistent with Equals because equal agents share it; a
        /// null id gives 0.
        /// </summary>
        public override int GetHashCode()
        {
            if (agentId == null)
                return 0;
            return agentId.GetHashCode();
        }
        #endregion object override

    }
}
