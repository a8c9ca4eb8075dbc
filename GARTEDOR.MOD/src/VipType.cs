/*
 * Represents one VIP type record of fourteen fields as a bindable, editable object. Each setter
 * trims strings, compares the new value with the old through object.Equals, and on a difference
 * runs OnChange. OnChange sets IsModified and raises PropertyChanged with the field's name, then
 * Changed with its flag. BeginEdit snapshots all fields into bak through Copy; CancelEdit writes
 * them back and EndEdit discards them. Verify requires a non-zero Rank and limits Remark to 300
 * GB18030 bytes.
 */
using System;
using System.ComponentModel;
using System.Text;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.VipType")]


    public class VipType : IEditableObject, INotifyPropertyChanged
    {
        private string vipTypeId;
        /// <summary>
        /// Zero is treated as missing: Verify rejects a record whose rank is 0, which is also the
        /// default of a new instance.
        /// </summary>
        private int rank;
        private string vipTypeName;
        private int applystandard;
        /// <summary>
        /// Equality here, in the setter and in Equals, goes through DateTime.Equals, which compares
        /// ticks and ignores Kind. Setting the same instant with a different Kind raises no event.
        /// </summary>
        private System.DateTime version;
        /// <summary>
        /// Compared through Double.Equals, which treats NaN as equal to NaN. Assigning NaN twice
        /// fires only the first time.
        /// </summary>
        private double discount;
        private string remark;
        private int conversionIntegral;
        private string nextLevelId;
        private string companyId;
        private int useTimes;
        private string priceType;
        private string vipTypeNameOfT;
        private int applystandardOfT;
        /// <summary>
        /// The snapshot between BeginEdit and EndEdit or CancelEdit. It holds all fourteen fields,
        /// because Copy copies every one of them.
        /// </summary>
        [NonSerialized]
        private VipType bak;
        /// <summary>
        /// Becomes true on the first field change through a setter and stays true; Copy and
        /// CancelEdit leave it alone.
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
        public delegate void ChangedHandler(VipType src, EventFlag flag);

        /// <summary>
        /// Each field flag is "Fld" followed by the exact property name, for example
        /// FldVipTypeNameOfT for VipTypeNameOfT. OnChange depends on this to build the
        /// PropertyChanged name.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit, CancelEdit, EndEdit, FldVipTypeId,FldRank,FldVipTypeName,FldApplystandard,FldVersion,FldDiscount,FldRemark,FldConversionIntegral,FldNextLevelId,FldCompanyId,FldUseTimes,FldPriceType,FldVipTypeNameOfT,FldApplystandardOfT
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string VipTypeId
        {
            get { return vipTypeId; }
            set
            {
                // All string setters trim first and keep null as null. An assignment that differs
                // only in surrounding spaces raises no event.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(vipTypeId, v))
                {
                    vipTypeId = v;
                    OnChange(EventFlag.FldVipTypeId);
                }
            }
        }

        public int Rank
        {
            get { return rank; }
            set
            {
                // Numeric and date setters take the value as given. object.Equals boxes both
                // values and compares them, so only a real change calls OnChange.
                int v = value;
                if (!object.Equals(rank, v))
                {
                    rank = v;
                    OnChange(EventFlag.FldRank);
                }
            }
        }

        public string VipTypeName
        {
            get { return vipTypeName; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(vipTypeName, v))
                {
                    vipTypeName = v;
                    OnChange(EventFlag.FldVipTypeName);
                }
            }
        }

        public int Applystandard
        {
            get { return applystandard; }
            set
            {
                int v = value;
                if (!object.Equals(applystandard, v))
                {
                    applystandard = v;
                    OnChange(EventFlag.FldApplystandard);
                }
            }
        }

        public System.DateTime Version
        {
            get { return version; }
            set
            {
                System.DateTime v = value;
                if (!object.Equals(version, v))
                {
                    version = v;
                    OnChange(EventFlag.FldVersion);
                }
            }
        }

        public double Discount
        {
            get { return discount; }
            set
            {
                double v = value;
                if (!object.Equals(discount, v))
                {
                    discount = v;
                    OnChange(EventFlag.FldDiscount);
                }
            }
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

        public int ConversionIntegral
        {
            get { return conversionIntegral; }
            set
            {
                int v = value;
                if (!object.Equals(conversionIntegral, v))
                {
                    conversionIntegral = v;
                    OnChange(EventFlag.FldConversionIntegral);
                }
            }
        }

        public string NextLevelId
        {
            get { return nextLevelId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(nextLevelId, v))
                {
                    nextLevelId = v;
                    OnChange(EventFlag.FldNextLevelId);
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

        public int UseTimes
        {
            get { return useTimes; }
            set
            {
                int v = value;
                if (!object.Equals(useTimes, v))
                {
                    useTimes = v;
                    OnChange(EventFlag.FldUseTimes);
                }
            }
        }

        public string PriceType
        {
            get { return priceType; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(priceType, v))
                {
                    priceType = v;
                    OnChange(EventFlag.FldPriceType);
                }
            }
        }

        public string VipTypeNameOfT
        {
            get { return vipTypeNameOfT; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(vipTypeNameOfT, v))
                {
                    vipTypeNameOfT = v;
                    OnChange(EventFlag.FldVipTypeNameOfT);
                }
            }
        }

        public int ApplystandardOfT
        {
            get { return applystandardOfT; }
            set
            {
                int v = value;
                if (!object.Equals(applystandardOfT, v))
                {
                    applystandardOfT = v;
                    OnChange(EventFlag.FldApplystandardOfT);
                }
            }
        }


        #endregion Properties

        #region Methods

        public bool Verify(out string err)
        {
            String property;
            return Verify(out property, out err);
        }
        /// <summary>
        /// Checks run in a fixed order and stop at the first failure. Rank is tested before Remark,
        /// so a record failing both reports only Rank. Remark is the only string whose length is
        /// checked.
        /// </summary>
        public bool Verify(out string property, out string err)
        {
            if (rank == 0)
            {
                err = "请输入 等级";
                property = "Rank";
                return false;
            }

            // The byte count depends on the text. 300 ASCII characters fit exactly, while 151
            // common Chinese characters (302 bytes) exceed the limit.
            Encoding goggo = Encoding.GetEncoding("GB18030");
            if (remark != null)
                if (goggo.GetByteCount(remark) > 300)
                {
                    err = "remark 长度溢出";
                    property = "Remark";
                    return false;
                }

            err = null;
            property = null;
            return true;
        }
        /// <summary>
        /// The returned copy has the same field values, but no subscribers and IsModified false,
        /// because fields are copied without the setters.
        /// </summary>
        public VipType Copy()
        {
            VipType v = new VipType();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Writes all fourteen fields directly, skipping trimming and OnChange. CancelEdit
        /// therefore reverts without raising any field flag.
        /// </summary>
        public void Copy(VipType src)
        {
            vipTypeId = src.vipTypeId;
            rank = src.rank;
            vipTypeName = src.vipTypeName;
            applystandard = src.applystandard;
            version = src.version;
            discount = src.discount;
            remark = src.remark;
            conversionIntegral = src.conversionIntegral;
            nextLevelId = src.nextLevelId;
            companyId = src.companyId;
            useTimes = src.useTimes;
            priceType = src.priceType;
            vipTypeNameOfT = src.vipTypeNameOfT;
            applystandardOfT = src.applystandardOfT;
        }

        /// <summary>
        /// Only the first call takes a snapshot. Later calls while bak is set neither overwrite it
        /// nor raise BeginEdit again.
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
        /// After the fields are restored, listeners get only the CancelEdit flag, and IsModified
        /// stays true if the edit changed anything.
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
        /// <summary>
        /// Keeps the current field values and clears the snapshot, so a later CancelEdit has
        /// nothing to roll back.
        /// </summary>
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        /// <summary>
        /// Edit flags bypass the modified mark and PropertyChanged. A field flag sets isModified
        /// before PropertyChanged and Changed run, so handlers already see IsModified true.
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
                    // Cutting the first three characters turns FldDiscount into "Discount". The
                    // edit flags break out above, so names like "BeginEdit" are never cut.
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
        /// Equal only when all fourteen fields match through object.Equals. Version follows the
        /// DateTime tick rule and Discount the Double rule, where NaN equals NaN.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is VipType))
                return false;
            VipType b = o as VipType;
            return object.Equals(vipTypeId, b.vipTypeId)
                && object.Equals(rank, b.rank)
                && object.Equals(vipTypeName, b.vipTypeName)
                && object.Equals(applystandard, b.applystandard)
                && object.Equals(version, b.version)
                && object.Equals(discount, b.discount)
                && object.Equals(remark, b.remark)
                && object.Equals(conversionIntegral, b.conversionIntegral)
                && object.Equals(nextLevelId, b.nextLevelId)
                && object.Equals(companyId, b.companyId)
                && object.Equals(useTimes, b.useTimes)
                && object.Equals(priceType, b.priceType)
                && object.Equals(vipTypeNameOfT, b.vipTypeNameOfT)
                && object.Equals(applystandardOfT, b.applystandardOfT)
                ;
        }
        /// <summary>
        /// Hashes vipTypeId alone, or returns 0 when it is null. Equal records always share
        /// vipTypeId and so share a hash, while records that differ only in other fields collide.
        /// </summary>
        public override int GetHashCode()
        {
            if (vipTypeId == null)
                return 0;
            return vipTypeId.GetHashCode();
        }
        #endregion object override

    }
}
