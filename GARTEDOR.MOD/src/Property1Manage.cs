/*
 * Holds one row's Property1Id, Property1 and Barcode text values and reports each real change to
 * them. The setters trim input and call OnChange only when the trimmed value differs. OnChange
 * marks the object modified, raises PropertyChanged with the property name, and then raises
 * Changed for an owning list. BeginEdit snapshots the values into bak, CancelEdit copies them
 * back, and EndEdit discards the snapshot. Verify requires Property1Id and Property1 and limits
 * Property1's byte length; Equals compares all three fields, while the hash uses Property1Id only.
 */
using System;
using System.ComponentModel;

namespace GARTEDOR.MOD 
{
    ///<summary>
    ///  该类为与 Property1Manage （PROPERTY1_MANAGE）表对应的数据构造类
    ///</summary>
    [JavaClassAttribute("GARTEDOR.MOD.Property1Manage")]
    public class Property1Manage : IEditableObject, INotifyPropertyChanged
    {
        public delegate void ChangedHandler(Property1Manage src, EventFlag flag);
        /// <summary>
        /// Each field flag is Fld plus its property name; OnChange relies on this when it drops the
        /// first three characters.
        /// </summary>
        public enum EventFlag {BeginEdit, CancelEdit, EndEdit, FldProperty1Id, FldProperty1, FldBarcode} 
        private string property1Id;
        private string property1;
        private string barcode;


        /// <summary>
        /// Non-null only between BeginEdit and EndEdit or CancelEdit.
        /// </summary>
        [NonSerialized()]
        private Property1Manage bak;

        /// <summary>
        /// Becomes true on the first field change; only an outside write through IsModified resets
        /// it.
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
        ///  数据库字段映射属性 - PROPERTY1_ID
        ///</summary>
        public string Property1Id 
        {
            get { return property1Id; }
            set 
            {
                // Whitespace-only input becomes an empty string after trimming, not null, and
                // Verify still rejects it as missing.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(property1Id, v)) 
                {
                    this.property1Id = v;
                    OnChange(EventFlag.FldProperty1Id);
                }       
            }
        }


        ///<summary>
        ///  数据库字段映射属性 - PROPERTY1
        ///</summary>
        public string Property1 
        {
            get { return property1; }
            set 
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(property1, v)) 
                {
                    this.property1 = v;
                    OnChange(EventFlag.FldProperty1);
                }       
            }
        }


        ///<summary>
        ///  数据库字段映射属性 - BARCODE
        ///</summary>
        public string Barcode 
        {
            get { return barcode; }
            set 
            {
                // Barcode is trimmed like the other fields, but Verify puts no rule on it, so null
                // or empty is accepted.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(barcode, v)) 
                {
                    this.barcode = v;
                    OnChange(EventFlag.FldBarcode);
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
            // The order of the checks decides which property is reported: if both Property1Id and
            // Property1 are empty, property is "Property1Id".
            if (String.IsNullOrEmpty(this.property1Id))
            {
                property = "Property1Id";
                err = "请输入 property1_id";
                return false;
            }
            if (String.IsNullOrEmpty(this.property1))
            {
                property = "Property1";
                err = "请输入 property1";
                return false;
            }
            // The length is counted in GB18030 bytes: 50 ASCII characters or 25 common Chinese
            // characters pass, while 26 Chinese characters (52 bytes) fail.
            if (System.Text.Encoding.GetEncoding("GB18030").GetByteCount(property1) > 50)
            {
                property = "Property1";
                err = "property1 长度溢出";
                return false;
            }
            property = null;
            err = null;
            return true;
        }


        ///<summary>
        ///  克隆属性值
        ///</summary>
        public Property1Manage Copy()
        {
            Property1Manage dest = new Property1Manage();
            dest.Copy(this);
            return dest;
        }


        ///<summary>
        ///  从指定对象复制属性值
        ///</summary>
        ///<param name="src">源对象</param>
        public void Copy(Property1Manage src)
        {
            // Direct field assignment: no events fire, isModified is unchanged, and the
            // subscribers and bak stay with each object.
            this.property1Id = src.property1Id;
            this.property1 = src.property1;
            this.barcode = src.barcode;
        }


        #region IEditableObject Members

        void IEditableObject.BeginEdit()
        {
            // A repeated BeginEdit keeps the first snapshot.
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
                // The rollback raises no field events because Copy skips the setters; the owning
                // list still receives CancelEdit through OnChange.
                this.Copy(this.bak);
                this.bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }


        void IEditableObject.EndEdit()
        {
            if (this.bak != null)
            {
                this.bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        #endregion


        /// <summary>
        /// Worked case: FldBarcode gives "FldBarcode".Substring(3) = "Barcode" for PropertyChanged.
        /// Edit-step flags skip both the modified mark and PropertyChanged and only reach Changed.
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
            if (o == null) return false;
            if (!(o is Property1Manage)) return false;
            Property1Manage item = o as Property1Manage;
            // All three fields must match, and two nulls count as equal.
            return Object.Equals(this.property1Id, item.property1Id) 
                && Object.Equals(this.property1, item.property1) 
                && Object.Equals(this.barcode, item.barcode) 
            ;
        }


        public override int GetHashCode()
        {
            // Hashing on Property1Id alone keeps objects that are equal on equal hashes; a null
            // Property1Id gives 0.
            if (this.property1Id == null) return 0;
            return this.property1Id.GetHashCode();
        }
    }
}
