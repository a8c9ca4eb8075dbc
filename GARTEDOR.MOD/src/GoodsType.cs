/*
 * Holds one goods type record, checks its string lengths and reports every change to it. String
 * setters trim their input. Like the date and int setters, they store a value and call OnChange
 * only when it differs from the current one. OnChange marks isModified, raises PropertyChanged
 * with the property name and then raises Changed. Pid derives a parent code from Code for building
 * a tree. Verify measures the stored strings in GB18030 bytes and reports the first one over its
 * limit. BeginEdit keeps a snapshot in bak that CancelEdit restores through Copy(src).
 */
using System;
using System.ComponentModel;
using System.Text;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.GoodsType")]
    public class GoodsType : IEditableObject, INotifyPropertyChanged
    {
        private string goodsTypeId;
        private string goodsTypeName;
        private string code;
        private string parentId;
        private string remark;
        private string createdBy;
        private DateTime createdTime;
        private string updatedBy;
        private DateTime updatedTime;
        /// <summary>
        /// version is compared and copied like any other field. Nothing in this class sets it on
        /// its own.
        /// </summary>
        private DateTime version;
        private string goodsTypeCode;
        private string companyId;
        private int seqId;
        private int imageIndex;
        /// <summary>
        /// bak is non-null exactly while an edit is open. Neither it nor isModified is included in
        /// formatter serialization.
        /// </summary>
        [NonSerialized]
        private GoodsType bak;
        [NonSerialized]
        private bool isModified = false;

        /// <summary>
        /// OnChange sets this to true on any field change, and this class never clears it, so
        /// callers reset it themselves.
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
        public delegate void ChangedHandler(GoodsType src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// OnChange drops the first three characters of a field flag to get the property name,
            /// so FldGoodsTypeName becomes GoodsTypeName. New flags must keep that shape.
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldGoodsTypeId,FldGoodsTypeName,FldCode,FldParentId,FldRemark,FldCreatedBy,FldCreatedTime,FldUpdatedBy,FldUpdatedTime,FldVersion,FldGoodsTypeCode,FldCompanyId,FldSeqId,FldImageIndex
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string GoodsTypeId
        {
            get { return goodsTypeId; }
            set
            {
                // Trimming happens before the comparison, so " A01 " over "A01" raises nothing.
                // Null stays null, while a whitespace-only string becomes "" and counts as a
                // change from null.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(goodsTypeId, v))
                {
                    goodsTypeId = v;
                    OnChange(EventFlag.FldGoodsTypeId);
                }
            }
        }

        public string GoodsTypeName
        {
            get { return goodsTypeName; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(goodsTypeName, v))
                {
                    goodsTypeName = v;
                    OnChange(EventFlag.FldGoodsTypeName);
                }
            }
        }

        public string Code
        {
            get { return code; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(code, v))
                {
                    code = v;
                    OnChange(EventFlag.FldCode);
                }
            }
        }

        public string ParentId
        {
            get { return parentId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(parentId, v))
                {
                    parentId = v;
                    OnChange(EventFlag.FldParentId);
                }
            }
        }

        /// <summary>
        /// 商品类型树上的上级编码（树以 Code 挂接）：编码去掉末三位，顶层类型 001xxx 挂在树根 001 下
        /// </summary>
        public string Pid
        {
            // Only the length is checked. A null code gives null, "001" or anything shorter gives
            // null, and "ab1234" gives "ab1". Pid has no flag, so changing Code raises
            // PropertyChanged for Code only.
            get { return code != null && code.Length > 3 ? code.Substring(0, code.Length - 3) : null; }
        }

        public string Remark
        {
            get { return remark; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(remark, v))
                {
                    remark = v;
                    OnChange(EventFlag.FldRemark);
                }
            }
        }

        public string CreatedBy
        {
            get { return createdBy; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(createdBy, v))
                {
                    createdBy = v;
                    OnChange(EventFlag.FldCreatedBy);
                }
            }
        }

        public DateTime CreatedTime
        {
            get { return createdTime; }
            set
            {
                DateTime v = value;
                // DateTime equality compares ticks and ignores Kind. Setting a value with the same
                // ticks but a different Kind raises nothing and keeps the old Kind.
                if (!object.Equals(createdTime, v))
                {
                    createdTime = v;
                    OnChange(EventFlag.FldCreatedTime);
                }
            }
        }

        public string UpdatedBy
        {
            get { return updatedBy; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(updatedBy, v))
                {
                    updatedBy = v;
                    OnChange(EventFlag.FldUpdatedBy);
                }
            }
        }

        public DateTime UpdatedTime
        {
            get { return updatedTime; }
            set
            {
                DateTime v = value;
                if (!object.Equals(updatedTime, v))
                {
                    updatedTime = v;
                    OnChange(EventFlag.FldUpdatedTime);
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

        public string GoodsTypeCode
        {
            get { return goodsTypeCode; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(goodsTypeCode, v))
                {
                    goodsTypeCode = v;
                    OnChange(EventFlag.FldGoodsTypeCode);
                }
            }
        }

        public string CompanyId
        {
            get { return companyId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(companyId, v))
                {
                    companyId = v;
                    OnChange(EventFlag.FldCompanyId);
                }
            }
        }

        public int SeqId
        {
            get { return seqId; }
            set
            {
                int v = value;
                if (!object.Equals(seqId, v))
                {
                    seqId = v;
                    OnChange(EventFlag.FldSeqId);
                }
            }
        }

        public int ImageIndex
        {
            get { return imageIndex; }
            set
            {
                int v = value;
                if (!object.Equals(imageIndex, v))
                {
                    imageIndex = v;
                    OnChange(EventFlag.FldImageIndex);
                }
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// This overload checks the same fields in the same order and discards the property name.
        /// </summary>
        public bool Verify(out string err)
        {
            String property;
            return Verify(out property, out err);
        }
        /// <summary>
        /// Checks stop at the first overflow, so only one error is reported even when several
        /// fields are too long. A null field always passes, and the date and int fields are not
        /// measured.
        /// </summary>
        public bool Verify(out string property, out string err)
        {
            // The limits count GB18030 bytes, not characters. ASCII takes one byte and common
            // Chinese characters take two, so a name of ten Chinese characters (20 bytes) passes
            // the 20-byte goodsTypeName limit and eleven fails.
            Encoding goggo = Encoding.GetEncoding("GB18030");
            if (goodsTypeId != null)
                if (goggo.GetByteCount(goodsTypeId) > 36)
                {
                    // err names the database column, while property names the matching property so
                    // a caller can point at the field.
                    err = "goods_type_id 长度溢出";
                    property = "GoodsTypeId";
                    return false;
                }
            if (goodsTypeName != null)
                if (goggo.GetByteCount(goodsTypeName) > 20)
                {
                    err = "goods_type_name 长度溢出";
                    property = "GoodsTypeName";
                    return false;
                }
            if (code != null)
                if (goggo.GetByteCount(code) > 50)
                {
                    err = "code 长度溢出";
                    property = "Code";
                    return false;
                }
            if (parentId != null)
                if (goggo.GetByteCount(parentId) > 36)
                {
                    err = "parent_id 长度溢出";
                    property = "ParentId";
                    return false;
                }
            if (remark != null)
                if (goggo.GetByteCount(remark) > 500)
                {
                    err = "remark 长度溢出";
                    property = "Remark";
                    return false;
                }
            if (createdBy != null)
                if (goggo.GetByteCount(createdBy) > 36)
                {
                    err = "created_by 长度溢出";
                    property = "CreatedBy";
                    return false;
                }
            if (updatedBy != null)
                if (goggo.GetByteCount(updatedBy) > 36)
                {
                    err = "updated_by 长度溢出";
                    property = "UpdatedBy";
                    return false;
                }
            if (companyId != null)
                if (goggo.GetByteCount(companyId) > 36)
                {
                    err = "company_id 长度溢出";
                    property = "CompanyId";
                    return false;
                }

            // Both out parameters must be set on every path, and success leaves them null.
            err = null;
            property = null;
            return true;
        }
        public GoodsType Copy()
        {
            // The new instance starts with no subscribers, no open edit and isModified false,
            // whatever the source holds.
            GoodsType v = new GoodsType();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Writes fields directly rather than through the setters, so no events fire, nothing is
        /// trimmed again and isModified is left as it was. A null src throws
        /// NullReferenceException.
        /// </summary>
        public void Copy(GoodsType src)
        {
            goodsTypeId = src.goodsTypeId;
            goodsTypeName = src.goodsTypeName;
            code = src.code;
            parentId = src.parentId;
            remark = src.remark;
            createdBy = src.createdBy;
            createdTime = src.createdTime;
            updatedBy = src.updatedBy;
            updatedTime = src.updatedTime;
            version = src.version;
            goodsTypeCode = src.goodsTypeCode;
            companyId = src.companyId;
            seqId = src.seqId;
            imageIndex = src.imageIndex;
        }

        void IEditableObject.BeginEdit()
        {
            // Only the first call takes a snapshot. Repeated calls before EndEdit or CancelEdit do
            // nothing, so the restore point stays at the start of the outermost edit.
            if (bak == null)
            {
                bak = Copy();
                OnChange(EventFlag.BeginEdit);
            }
        }
        void IEditableObject.CancelEdit()
        {
            // The restore bypasses the setters, so listeners see only the CancelEdit flag on
            // Changed and not the fields it reverted. isModified keeps whatever value the edit
            // set.
            if (bak != null)
            {
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            // With no edit open this is a no-op and raises nothing.
            if (bak != null)
            {
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        protected void OnChange(EventFlag flag)
        {
            // The edit flags skip the modified mark and PropertyChanged and reach only Changed.
            // Field flags do all three, with PropertyChanged raised first.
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
            if (!(o is GoodsType))
                return false;
            GoodsType b = o as GoodsType;
            // Every field takes part, including the audit fields and version. Two records with the
            // same goodsTypeId but a different updatedTime are therefore unequal. Strings compare
            // ordinally, so case differences count.
            return object.Equals(goodsTypeId, b.goodsTypeId)
                && object.Equals(goodsTypeName, b.goodsTypeName)
                && object.Equals(code, b.code)
                && object.Equals(parentId, b.parentId)
                && object.Equals(remark, b.remark)
                && object.Equals(createdBy, b.createdBy)
                && object.Equals(createdTime, b.createdTime)
                && object.Equals(updatedBy, b.updatedBy)
                && object.Equals(updatedTime, b.updatedTime)
                && object.Equals(version, b.version)
                && object.Equals(goodsTypeCode, b.goodsTypeCode)
                && object.Equals(companyId, b.companyId)
                && object.Equals(seqId, b.seqId)
                && object.Equals(imageIndex, b.imageIndex)
                ;
        }
        public override int GetHashCode()
        {
            // Equal records always share goodsTypeId and so share a hash, and a null id hashes to
            // 0. Changing GoodsTypeId changes the hash of a record already held in a hashed
            // collection.
            if (goodsTypeId == null)
                return 0;
            return goodsTypeId.GetHashCode();
        }
        #endregion object override

    }
}
