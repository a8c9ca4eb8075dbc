/*
 * Holds seventeen caption strings and an idenId as an editable object that reports each change.
 * Each setter trims the value, stores it only when it differs, and calls OnChange. OnChange sets
 * isModified, raises PropertyChanged named after the property, and raises Changed with the
 * matching flag. BeginEdit keeps a backup copy in bak; CancelEdit restores it and EndEdit discards
 * it, and these three raise only Changed. Copy and Equals cover all eighteen fields, while the
 * hash depends on idenId alone.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.SizeValueCaption")]
    public class SizeValueCaption : IEditableObject, INotifyPropertyChanged
    {
        /// <summary>
        /// The fields, the enum, Copy and Equals all list the captions in text order: 1, 10 to 17,
        /// then 2 to 9.
        /// </summary>
        private string caption1;
        private string caption10;
        private string caption11;
        private string caption12;
        private string caption13;
        private string caption14;
        private string caption15;
        private string caption16;
        private string caption17;
        private string caption2;
        private string caption3;
        private string caption4;
        private string caption5;
        private string caption6;
        private string caption7;
        private string caption8;
        private string caption9;
        private string idenId;
        /// <summary>
        /// The backup and the modified flag are marked to be left out of serialization.
        /// </summary>
        [NonSerialized]
        private SizeValueCaption bak;
        [NonSerialized]
        private bool isModified = false;

        /// <summary>
        /// OnChange sets this on any field change; only a caller using the setter clears it.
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
        /// <summary>
        /// Changed passes the instance and an EventFlag, so a subscriber can tell edit steps from
        /// field changes.
        /// </summary>
        public delegate void ChangedHandler(SizeValueCaption src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// The numbering follows this order: BeginEdit=0, CancelEdit=1, EndEdit=2,
            /// FldCaption1=3, FldCaption10=4 through FldCaption17=11, FldCaption2=12 through
            /// FldCaption9=19, and FldIdenId=20. The numbers therefore do not rise with the caption
            /// number, and OnChange builds property names from these names.
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldCaption1,FldCaption10,FldCaption11,FldCaption12,FldCaption13,FldCaption14,FldCaption15,FldCaption16,FldCaption17,FldCaption2,FldCaption3,FldCaption4,FldCaption5,FldCaption6,FldCaption7,FldCaption8,FldCaption9,FldIdenId
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string Caption1
        {
            get { return caption1; }
            set
            {
                // A null value stays null and any other value is trimmed. For example, " S " is
                // stored as "S", and setting " S " again when "S" is held raises no event.
                string v = value == null ? null : value.Trim();
                // object.Equals compares string contents, so the same text in a different string
                // object does not count as a change.
                if (!object.Equals(caption1, v))
                {
                    caption1 = v;
                    // OnChange sets isModified and raises PropertyChanged("Caption1") before
                    // Changed.
                    OnChange(EventFlag.FldCaption1);
                }
            }
        }

        public string Caption10
        {
            get { return caption10; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(caption10, v))
                {
                    caption10 = v;
                    OnChange(EventFlag.FldCaption10);
                }
            }
        }

        public string Caption11
        {
            get { return caption11; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(caption11, v))
                {
                    caption11 = v;
                    OnChange(EventFlag.FldCaption11);
                }
            }
        }

        public string Caption12
        {
            get { return caption12; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(caption12, v))
                {
                    caption12 = v;
                    OnChange(EventFlag.FldCaption12);
                }
            }
        }

        public string Caption13
        {
            get { return caption13; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(caption13, v))
                {
                    caption13 = v;
                    OnChange(EventFlag.FldCaption13);
                }
            }
        }

        public string Caption14
        {
            get { return caption14; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(caption14, v))
                {
                    caption14 = v;
                    OnChange(EventFlag.FldCaption14);
                }
            }
        }

        public string Caption15
        {
            get { return caption15; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(caption15, v))
                {
                    caption15 = v;
                    OnChange(EventFlag.FldCaption15);
                }
            }
        }

        public string Caption16
        {
            get { return caption16; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(caption16, v))
                {
                    caption16 = v;
                    OnChange(EventFlag.FldCaption16);
                }
            }
        }

        public string Caption17
        {
            get { return caption17; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(caption17, v))
                {
                    caption17 = v;
                    OnChange(EventFlag.FldCaption17);
                }
            }
        }

        /// <summary>
        /// Caption2 comes after Caption17 in this class and works exactly like Caption1, trimming
        /// and raising FldCaption2 only on a real change.
        /// </summary>
        public string Caption2
        {
            get { return caption2; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(caption2, v))
                {
                    caption2 = v;
                    OnChange(EventFlag.FldCaption2);
                }
            }
        }

        public string Caption3
        {
            get { return caption3; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(caption3, v))
                {
                    caption3 = v;
                    OnChange(EventFlag.FldCaption3);
                }
            }
        }

        public string Caption4
        {
            get { return caption4; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(caption4, v))
                {
                    caption4 = v;
                    OnChange(EventFlag.FldCaption4);
                }
            }
        }

        public string Caption5
        {
            get { return caption5; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(caption5, v))
                {
                    caption5 = v;
                    OnChange(EventFlag.FldCaption5);
                }
            }
        }

        public string Caption6
        {
            get { return caption6; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(caption6, v))
                {
                    caption6 = v;
                    OnChange(EventFlag.FldCaption6);
                }
            }
        }

        public string Caption7
        {
            get { return caption7; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(caption7, v))
                {
                    caption7 = v;
                    OnChange(EventFlag.FldCaption7);
                }
            }
        }

        public string Caption8
        {
            get { return caption8; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(caption8, v))
                {
                    caption8 = v;
                    OnChange(EventFlag.FldCaption8);
                }
            }
        }

        /// <summary>
        /// Caption9 is the last caption; its flag FldCaption9 has value 19.
        /// </summary>
        public string Caption9
        {
            get { return caption9; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(caption9, v))
                {
                    caption9 = v;
                    OnChange(EventFlag.FldCaption9);
                }
            }
        }

        public string IdenId
        {
            get { return idenId; }
            set
            {
                // idenId is the value GetHashCode uses, so setting it changes the hash of the
                // object.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(idenId, v))
                {
                    idenId = v;
                    OnChange(EventFlag.FldIdenId);
                }
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Forwards to the two-out overload and discards the property name.
        /// </summary>
        public bool Verify(out string err)
        {
            String property;
            return Verify(out property, out err);
        }
        /// <summary>
        /// Returns true with both outs set to null; no field is checked.
        /// </summary>
        public bool Verify(out string property, out string err)
        {
            err = null;
            property = null;
            return true;
        }
        /// <summary>
        /// The new instance receives all eighteen fields but no subscribers, no backup and
        /// isModified false.
        /// </summary>
        public SizeValueCaption Copy()
        {
            SizeValueCaption v = new SizeValueCaption();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns the fields directly, so no events fire and the isModified of this instance is
        /// not touched. A null src throws.
        /// </summary>
        public void Copy(SizeValueCaption src)
        {
            caption1 = src.caption1;
            caption10 = src.caption10;
            caption11 = src.caption11;
            caption12 = src.caption12;
            caption13 = src.caption13;
            caption14 = src.caption14;
            caption15 = src.caption15;
            caption16 = src.caption16;
            caption17 = src.caption17;
            caption2 = src.caption2;
            caption3 = src.caption3;
            caption4 = src.caption4;
            caption5 = src.caption5;
            caption6 = src.caption6;
            caption7 = src.caption7;
            caption8 = src.caption8;
            caption9 = src.caption9;
            idenId = src.idenId;
        }

        void IEditableObject.BeginEdit()
        {
            // Repeated BeginEdit calls are ignored until EndEdit or CancelEdit runs, so the first
            // snapshot is the one kept.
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
                // Restores every field without setter events, so listeners receive only the
                // CancelEdit flag. isModified keeps the value the edits gave it.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                // The edits are already in the fields, so ending the edit only drops the snapshot.
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        protected void OnChange(EventFlag flag)
        {
            switch (flag)
            {
                // The edit flags skip isModified and PropertyChanged but still go to Changed
                // below.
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
            // Changed fires for every flag, after PropertyChanged for field flags.
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is SizeValueCaption))
                return false;
            SizeValueCaption b = o as SizeValueCaption;
            // All eighteen fields must match by string content, and a null field equals only null.
            // The is check also admits subclasses.
            return object.Equals(caption1, b.caption1)
                && object.Equals(caption10, b.caption10)
                && object.Equals(caption11, b.caption11)
                && object.Equals(caption12, b.caption12)
                && object.Equals(caption13, b.caption13)
                && object.Equals(caption14, b.caption14)
                && object.Equals(caption15, b.caption15)
                && object.Equals(caption16, b.caption16)
                && object.Equals(caption17, b.caption17)
                && object.Equals(caption2, b.caption2)
                && object.Equals(caption3, b.caption3)
                && object.Equals(caption4, b.caption4)
                && object.Equals(caption5, b.caption5)
                && object.Equals(caption6, b.caption6)
                && object.Equals(caption7, b.caption7)
                && object.Equals(caption8, b.caption8)
                && object.Equals(caption9, b.caption9)
                && object.Equals(idenId, b.idenId)
                ;
        }
        /// <summary>
        /// The hash is taken from idenId only, which Equals also compares, so equal objects hash
        /// alike; a null idenId gives 0.
        /// </summary>
        public override int GetHashCode()
        {
            if (idenId == null)
                return 0;
            return idenId.GetHashCode();
        }
        #endregion object override

    }
}
