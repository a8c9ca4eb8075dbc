/*
 * Holds one VIP record as a flat set of text, number and date fields, with change notification for
 * data binding and in-memory rollback of edits. Every setter trims strings and compares the result
 * with the stored value. Only on a real change does it store the value and call OnChange, which
 * sets isModified, raises PropertyChanged with the property name and raises Changed with the
 * matching EventFlag. BeginEdit snapshots all fields into bak through Copy, CancelEdit copies them
 * back and EndEdit drops the snapshot; these three raise only Changed. Equality covers every data
 * field, while the hash uses VipId alone.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.VipSimple")]
    public class VipSimple : IEditableObject, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields for the properties below. Copy, Equals and the edit snapshot all read
        /// these directly, so a new field must be added to all three to be copied, compared and
        /// restored.
        /// </summary>
        private string applyDateText;
        private string birthdayText;
        private double cumulativeAmount;
        private double cumulativeIntegral;
        private double discountOfT;
        private string fromDateText;
        private string isPermanentText;
        private int isUsed;
        private string isUsedText;
        private string mobile;
        private double moneyNow;
        private double recommendingAmt;
        private double recommendingPoint;
        private double recommendingQty;
        private string toDateText;
        private int usedTimes;
        private DateTime version;
        private string vipId;
        private double vipIntegral;
        private string vipName;
        private string vipNameOfVi;
        private string vipNo;
        private string vipNoOfVi;
        private string vipTypeNameOfT;
        private string vipTypeNameOfVt;
        private string warehouseNameOfW;
        /// <summary>
        /// Non-null exactly while an edit opened by BeginEdit is pending; EndEdit and CancelEdit
        /// set it back to null.
        /// </summary>
        [NonSerialized]
        private VipSimple bak;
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
        /// <summary>
        /// Signature of the Changed event: src is the record that raised it, and flag says which
        /// edit step or which field changed.
        /// </summary>
        public delegate void ChangedHandler(VipSimple src, EventFlag flag);

        /// <summary>
        /// The first three members are edit-lifecycle signals. Every other member is Fld followed
        /// by the exact property name, because OnChange drops the first three characters to build
        /// the PropertyChanged name, so FldMobile becomes Mobile. Renaming a property requires
        /// renaming its member to match.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldApplyDateText,FldBirthdayText,FldCumulativeAmount,FldCumulativeIntegral,FldDiscountOfT,FldFromDateText,FldIsPermanentText,FldIsUsed,FldIsUsedText,FldMobile,FldMoneyNow,FldRecommendingAmt,FldRecommendingPoint,FldRecommendingQty,FldToDateText,FldUsedTimes,FldVersion,FldVipId,FldVipIntegral,FldVipName,FldVipNameOfVi,FldVipNo,FldVipNoOfVi,FldVipTypeNameOfT,FldVipTypeNameOfVt,FldWarehouseNameOfW
        }

        /// <summary>
        /// Raised for every flag, including BeginEdit, EndEdit and CancelEdit; VipSimpleList
        /// subscribes here to track pending new rows.
        /// </summary>
        public event ChangedHandler Changed;
        /// <summary>
        /// Raised only for field flags, carrying the property name; edit-lifecycle flags never
        /// reach it.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string ApplyDateText
        {
            get { return applyDateText; }
            set
            {
                // Null stays null and anything else is trimmed, so " Ann " is stored as "Ann" and
                // a blank string becomes an empty string. The comparison runs on the trimmed
                // value, so setting " Ann" afterwards raises nothing.
                string v = value == null ? null : value.Trim();
                // object.Equals treats two nulls as equal and compares strings by content, so only
                // a real change of the trimmed text is stored and reported.
                if (!object.Equals(applyDateText, v))
                {
                    applyDateText = v;
                    OnChange(EventFlag.FldApplyDateText);
                }
            }
        }

        public string BirthdayText
        {
            get { return birthdayText; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(birthdayText, v))
                {
                    birthdayText = v;
                    OnChange(EventFlag.FldBirthdayText);
                }
            }
        }

        public double CumulativeAmount
        {
            get { return cumulativeAmount; }
            set
            {
                double v = value;
                // The doubles are boxed for object.Equals, which uses Double.Equals: a value equal
                // to the stored one raises nothing, and NaN counts as equal to NaN, so setting NaN
                // twice fires only once.
                if (!object.Equals(cumulativeAmount, v))
                {
                    cumulativeAmount = v;
                    OnChange(EventFlag.FldCumulativeAmount);
                }
            }
        }

        public double CumulativeIntegral
        {
            get { return cumulativeIntegral; }
            set
            {
                double v = value;
                if (!object.Equals(cumulativeIntegral, v))
                {
                    cumulativeIntegral = v;
                    OnChange(EventFlag.FldCumulativeIntegral);
                }
            }
        }

        public double DiscountOfT
        {
            get { return discountOfT; }
            set
            {
                double v = value;
                if (!object.Equals(discountOfT, v))
                {
                    discountOfT = v;
                    OnChange(EventFlag.FldDiscountOfT);
                }
            }
        }

        public string FromDateText
        {
            get { return fromDateText; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(fromDateText, v))
                {
                    fromDateText = v;
                    OnChange(EventFlag.FldFromDateText);
                }
            }
        }

        public string IsPermanentText
        {
            get { return isPermanentText; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(isPermanentText, v))
                {
                    isPermanentText = v;
                    OnChange(EventFlag.FldIsPermanentText);
                }
            }
        }

        public int IsUsed
        {
            get { return isUsed; }
            set
            {
                int v = value;
                if (!object.Equals(isUsed, v))
                {
                    isUsed = v;
                    OnChange(EventFlag.FldIsUsed);
                }
            }
        }

        public string IsUsedText
        {
            get { return isUsedText; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(isUsedText, v))
                {
                    isUsedText = v;
                    OnChange(EventFlag.FldIsUsedText);
                }
            }
        }

        public string Mobile
        {
            get { return mobile; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(mobile, v))
                {
                    mobile = v;
                    OnChange(EventFlag.FldMobile);
                }
            }
        }

        public double MoneyNow
        {
            get { return moneyNow; }
            set
            {
                double v = value;
                if (!object.Equals(moneyNow, v))
                {
                    moneyNow = v;
                    OnChange(EventFlag.FldMoneyNow);
                }
            }
        }

        public double RecommendingAmt
        {
            get { return recommendingAmt; }
            set
            {
                double v = value;
                if (!object.Equals(recommendingAmt, v))
                {
                    recommendingAmt = v;
                    OnChange(EventFlag.FldRecommendingAmt);
                }
            }
        }

        public double RecommendingPoint
        {
            get { return recommendingPoint; }
            set
            {
                double v = value;
                if (!object.Equals(recommendingPoint, v))
                {
                    recommendingPoint = v;
                    OnChange(EventFlag.FldRecommendingPoint);
                }
            }
        }

        public double RecommendingQty
        {
            get { return recommendingQty; }
            set
            {
                double v = value;
                if (!object.Equals(recommendingQty, v))
                {
                    recommendingQty = v;
                    OnChange(EventFlag.FldRecommendingQty);
                }
            }
        }

        public string ToDateText
        {
            get { return toDateText; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(toDateText, v))
                {
                    toDateText = v;
                    OnChange(EventFlag.FldToDateText);
                }
            }
        }

        public int UsedTimes
        {
            get { return usedTimes; }
            set
            {
                int v = value;
                if (!object.Equals(usedTimes, v))
                {
                    usedTimes = v;
                    OnChange(EventFlag.FldUsedTimes);
                }
            }
        }

        public DateTime Version
        {
            get { return version; }
            set
            {
                DateTime v = value;
                // DateTime equality compares ticks only, so a value that differs from the stored
                // one only in Kind is treated as unchanged and is not stored.
                if (!object.Equals(version, v))
                {
                    version = v;
                    OnChange(EventFlag.FldVersion);
                }
            }
        }

        /// <summary>
        /// VipId is the only field GetHashCode reads, so changing it changes the record's hash.
        /// </summary>
        public string VipId
        {
            get { return vipId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(vipId, v))
                {
                    vipId = v;
                    OnChange(EventFlag.FldVipId);
                }
            }
        }

        public double VipIntegral
        {
            get { return vipIntegral; }
            set
            {
                double v = value;
                if (!object.Equals(vipIntegral, v))
                {
                    vipIntegral = v;
                    OnChange(EventFlag.FldVipIntegral);
                }
            }
        }

        public string VipName
        {
            get { return vipName; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(vipName, v))
                {
                    vipName = v;
                    OnChange(EventFlag.FldVipName);
                }
            }
        }

        public string VipNameOfVi
        {
            get { return vipNameOfVi; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(vipNameOfVi, v))
                {
                    vipNameOfVi = v;
                    OnChange(EventFlag.FldVipNameOfVi);
                }
            }
        }

        public string VipNo
        {
            get { return vipNo; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(vipNo, v))
                {
                    vipNo = v;
                    OnChange(EventFlag.FldVipNo);
                }
            }
        }

        public string VipNoOfVi
        {
            get { return vipNoOfVi; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(vipNoOfVi, v))
                {
                    vipNoOfVi = v;
                    OnChange(EventFlag.FldVipNoOfVi);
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

        public string VipTypeNameOfVt
        {
            get { return vipTypeNameOfVt; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(vipTypeNameOfVt, v))
                {
                    vipTypeNameOfVt = v;
                    OnChange(EventFlag.FldVipTypeNameOfVt);
                }
            }
        }

        public string WarehouseNameOfW
        {
            get { return warehouseNameOfW; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(warehouseNameOfW, v))
                {
                    warehouseNameOfW = v;
                    OnChange(EventFlag.FldWarehouseNameOfW);
                }
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Returns a duplicate of the data fields only: the new object has no subscribers, no
        /// snapshot and isModified false, and no events fire while it is filled.
        /// </summary>
        public VipSimple Copy()
        {
            VipSimple v = new VipSimple();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Overwrites every data field straight from src, bypassing the setters, so no trimming is
        /// applied and neither Changed nor PropertyChanged fires; bak and isModified keep their
        /// values. A null src throws NullReferenceException on the first read.
        /// </summary>
        public void Copy(VipSimple src)
        {
            applyDateText = src.applyDateText;
            birthdayText = src.birthdayText;
            cumulativeAmount = src.cumulativeAmount;
            cumulativeIntegral = src.cumulativeIntegral;
            discountOfT = src.discountOfT;
            fromDateText = src.fromDateText;
            isPermanentText = src.isPermanentText;
            isUsed = src.isUsed;
            isUsedText = src.isUsedText;
            mobile = src.mobile;
            moneyNow = src.moneyNow;
            recommendingAmt = src.recommendingAmt;
            recommendingPoint = src.recommendingPoint;
            recommendingQty = src.recommendingQty;
            toDateText = src.toDateText;
            usedTimes = src.usedTimes;
            version = src.version;
            vipId = src.vipId;
            vipIntegral = src.vipIntegral;
            vipName = src.vipName;
            vipNameOfVi = src.vipNameOfVi;
            vipNo = src.vipNo;
            vipNoOfVi = src.vipNoOfVi;
            vipTypeNameOfT = src.vipTypeNameOfT;
            vipTypeNameOfVt = src.vipTypeNameOfVt;
            warehouseNameOfW = src.warehouseNameOfW;
        }

        /// <summary>
        /// Only the first call opens an edit. A repeat call while bak is set neither retakes the
        /// snapshot nor raises BeginEdit, so a later cancel rolls back to the state at the first
        /// call.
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
        /// Restores the snapshot through Copy(bak), so the rolled-back fields raise no
        /// PropertyChanged of their own and isModified keeps the value the edits gave it. Only the
        /// CancelEdit flag goes out, and without an open edit nothing happens.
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
        /// Commits by dropping the snapshot: the setters have already written the values, so only
        /// the EndEdit flag is raised, and nothing happens if no edit was open.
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
        /// Single notifier used by every setter and by the edit methods. Field flags set isModified
        /// and raise PropertyChanged, while the three edit flags skip both. Changed is raised last
        /// for every flag, so a Changed handler already sees isModified set.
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
        /// Value equality over all 26 data fields using object.Equals, so nulls match nulls and
        /// doubles use Double.Equals. bak, isModified and event subscribers are ignored, and any
        /// object that is not a VipSimple gives false.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is VipSimple))
                return false;
            VipSimple b = o as VipSimple;
            return object.Equals(applyDateText, b.applyDateText)
                && object.Equals(birthdayText, b.birthdayText)
                && object.Equals(cumulativeAmount, b.cumulativeAmount)
                && object.Equals(cumulativeIntegral, b.cumulativeIntegral)
                && object.Equals(discountOfT, b.discountOfT)
                && object.Equals(fromDateText, b.fromDateText)
                && object.Equals(isPermanentText, b.isPermanentText)
                && object.Equals(isUsed, b.isUsed)
                && object.Equals(isUsedText, b.isUsedText)
                && object.Equals(mobile, b.mobile)
                && object.Equals(moneyNow, b.moneyNow)
                && object.Equals(recommendingAmt, b.recommendingAmt)
                && object.Equals(recommendingPoint, b.recommendingPoint)
                && object.Equals(recommendingQty, b.recommendingQty)
                && object.Equals(toDateText, b.toDateText)
                && object.Equals(usedTimes, b.usedTimes)
                && object.Equals(version, b.version)
                && object.Equals(vipId, b.vipId)
                && object.Equals(vipIntegral, b.vipIntegral)
                && object.Equals(vipName, b.vipName)
                && object.Equals(vipNameOfVi, b.vipNameOfVi)
                && object.Equals(vipNo, b.vipNo)
                && object.Equals(vipNoOfVi, b.vipNoOfVi)
                && object.Equals(vipTypeNameOfT, b.vipTypeNameOfT)
                && object.Equals(vipTypeNameOfVt, b.vipTypeNameOfVt)
                && object.Equals(warehouseNameOfW, b.warehouseNameOfW)
                ;
        }
        /// <summary>
        /// Hashes VipId only. This stays consistent with Equals because equal records have equal
        /// VipId, and every record with a null VipId hashes to 0.
        /// </summary>
        public override int GetHashCode()
        {
            if (vipId == null)
                return 0;
            return vipId.GetHashCode();
        }
        #endregion object override

    }
}
