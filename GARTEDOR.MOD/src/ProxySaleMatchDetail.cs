/*
 * Holds one row of a proxy-sale match: ids, goods and size/colour texts, several amounts and a
 * version timestamp. Each setter normalises the incoming value and compares it with the stored
 * one. Only on a real difference does it store the value and call OnChange, which marks the row
 * modified, raises PropertyChanged and then Changed. The IEditableObject methods keep a snapshot
 * in bak so that an edit can be rolled back through Copy. ProxySaleMatchDetailList subscribes to
 * Changed and reacts to both the edit flags and the field flags.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.ProxySaleMatchDetail")]
    public class ProxySaleMatchDetail : IEditableObject, INotifyPropertyChanged
    {
        /// <summary>
        /// The setters, Copy and Equals each name every one of these fields, so a new field has to
        /// be added in all three places.
        /// </summary>
        private string billId;
        private double bizAmount;
        private string colorOfIoDetail;
        private double currentPayableAmount;
        private double currentPaymentAmount;
        private string detaileId;
        private string fifoInId;
        private int flowId;
        private string goodsIdOfGoods;
        private string goodsNameOfGoods;
        private string goodsNoOfGoods;
        private double matchedAmount;
        private string property1OfIoDetail;
        private string property2OfIoDetail;
        private string property3OfIoDetail;
        private string remark;
        private string sizeValueOfIoDetail;
        private DateTime version;
        /// <summary>
        /// Snapshot taken by BeginEdit and excluded from serialization. Null means no edit is open,
        /// and that is the only test the three IEditableObject methods use to decide whether to
        /// act.
        /// </summary>
        [NonSerialized]
        private ProxySaleMatchDetail bak;
        /// <summary>
        /// OnChange sets this for every field flag and never clears it. Only the IsModified setter
        /// resets it, and Copy leaves it untouched.
        /// </summary>
        [NonSerialized]
        private bool isModified = false;

        /// <summary>
        /// A new instance and the result of Copy() both start with this false, because Copy(src)
        /// does not transfer the flag.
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
        /// Signature of Changed: the row that raised it and the flag. Field flags carry the Fld
        /// prefix, which OnChange strips to form PropertyChanged names.
        /// </summary>
        public delegate void ChangedHandler(ProxySaleMatchDetail src, EventFlag flag);

        /// <summary>
        /// The first three members mark steps of an edit session and are not field changes. Each
        /// Fld member must be spelled "Fld" plus the exact property name, because OnChange derives
        /// the property name by cutting off three characters. The last member has no prefix and is
        /// raised only directly from the CurrentPaymentAmount setter.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldBillId,FldBizAmount,FldColorOfIoDetail,FldCurrentPayableAmount,FldCurrentPaymentAmount,FldDetaileId,FldFifoInId,FldFlowId,FldGoodsIdOfGoods,FldGoodsNameOfGoods,FldGoodsNoOfGoods,FldMatchedAmount,FldProperty1OfIoDetail,FldProperty2OfIoDetail,FldProperty3OfIoDetail,FldRemark,FldSizeValueOfIoDetail,FldVersion,CurrentPaymentAmount
        }

        /// <summary>
        /// Raised for every flag, including the edit steps, and always after PropertyChanged.
        /// </summary>
        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string BillId
        {
            get { return billId; }
            set
            {
                // Text is trimmed before the comparison, so setting " B01 " over "B01" raises
                // nothing. Null stays null, but whitespace-only text becomes an empty string,
                // which differs from null and so counts as a change. Every string property here
                // follows this rule.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(billId, v))
                {
                    billId = v;
                    OnChange(EventFlag.FldBillId);
                }
            }
        }

        public double BizAmount
        {
            get { return bizAmount; }
            set
            {
                double v = value;
                // object.Equals boxes both values and uses Double.Equals. As a result 0.0 and -0.0
                // count as equal, and NaN over NaN raises no change. The other double properties
                // and the int FlowId compare the same way.
                if (!object.Equals(bizAmount, v))
                {
                    bizAmount = v;
                    OnChange(EventFlag.FldBizAmount);
                }
            }
        }

        public string ColorOfIoDetail
        {
            get { return colorOfIoDetail; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(colorOfIoDetail, v))
                {
                    colorOfIoDetail = v;
                    OnChange(EventFlag.FldColorOfIoDetail);
                }
            }
        }

        public double CurrentPayableAmount
        {
            get { return currentPayableAmount; }
            set
            {
                double v = value;
                if (!object.Equals(currentPayableAmount, v))
                {
                    currentPayableAmount = v;
                    OnChange(EventFlag.FldCurrentPayableAmount);
                }
            }
        }

        public double CurrentPaymentAmount
        {
            get { return currentPaymentAmount; }
            set
            {
                double v = value;
                if (!object.Equals(currentPaymentAmount, v))
                {
                    currentPaymentAmount = v;
                    // OnChange raises PropertyChanged and Changed with FldCurrentPaymentAmount.
                    // The following line then raises Changed a second time with the unprefixed
                    // flag and bypasses OnChange, whose Substring(3) would turn that name into
                    // "rentPaymentAmount". One payment change therefore reaches Changed
                    // subscribers twice and PropertyChanged subscribers once.
                    OnChange(EventFlag.FldCurrentPaymentAmount);
                    // 编辑窗体按 CurrentPaymentAmount 接收付款金额的改动
                    if (Changed != null) Changed(this, EventFlag.CurrentPaymentAmount);
                }
            }
        }

        public string DetaileId
        {
            get { return detaileId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(detaileId, v))
                {
                    detaileId = v;
                    // GetHashCode depends on this field, so changing DetaileId while the row sits
                    // in a hashed collection leaves it under its old hash.
                    OnChange(EventFlag.FldDetaileId);
                }
            }
        }

        public string FifoInId
        {
            get { return fifoInId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(fifoInId, v))
                {
                    fifoInId = v;
                    OnChange(EventFlag.FldFifoInId);
                }
            }
        }

        public int FlowId
        {
            get { return flowId; }
            set
            {
                int v = value;
                if (!object.Equals(flowId, v))
                {
                    flowId = v;
                    OnChange(EventFlag.FldFlowId);
                }
            }
        }

        public string GoodsIdOfGoods
        {
            get { return goodsIdOfGoods; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(goodsIdOfGoods, v))
                {
                    goodsIdOfGoods = v;
                    OnChange(EventFlag.FldGoodsIdOfGoods);
                }
            }
        }

        public string GoodsNameOfGoods
        {
            get { return goodsNameOfGoods; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(goodsNameOfGoods, v))
                {
                    goodsNameOfGoods = v;
                    OnChange(EventFlag.FldGoodsNameOfGoods);
                }
            }
        }

        public string GoodsNoOfGoods
        {
            get { return goodsNoOfGoods; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(goodsNoOfGoods, v))
                {
                    goodsNoOfGoods = v;
                    OnChange(EventFlag.FldGoodsNoOfGoods);
                }
            }
        }

        public double MatchedAmount
        {
            get { return matchedAmount; }
            set
            {
                double v = value;
                if (!object.Equals(matchedAmount, v))
                {
                    matchedAmount = v;
                    OnChange(EventFlag.FldMatchedAmount);
                }
            }
        }

        public string Property1OfIoDetail
        {
            get { return property1OfIoDetail; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(property1OfIoDetail, v))
                {
                    property1OfIoDetail = v;
                    OnChange(EventFlag.FldProperty1OfIoDetail);
                }
            }
        }

        public string Property2OfIoDetail
        {
            get { return property2OfIoDetail; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(property2OfIoDetail, v))
                {
                    property2OfIoDetail = v;
                    OnChange(EventFlag.FldProperty2OfIoDetail);
                }
            }
        }

        public string Property3OfIoDetail
        {
            get { return property3OfIoDetail; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(property3OfIoDetail, v))
                {
                    property3OfIoDetail = v;
                    OnChange(EventFlag.FldProperty3OfIoDetail);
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

        public string SizeValueOfIoDetail
        {
            get { return sizeValueOfIoDetail; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(sizeValueOfIoDetail, v))
                {
                    sizeValueOfIoDetail = v;
                    OnChange(EventFlag.FldSizeValueOfIoDetail);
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
                // one only in Kind raises no change and is not stored.
                if (!object.Equals(version, v))
                {
                    version = v;
                    OnChange(EventFlag.FldVersion);
                }
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Discards the property name and returns whatever the two-output overload returns.
        /// </summary>
        public bool Verify(out string err)
        {
            String property;
            return Verify(out property, out err);
        }
        public bool Verify(out string property, out string err)
        {
            err = null;
            property = null;
            return true;
        }
        /// <summary>
        /// Builds a detached duplicate. The new row has no subscribers, no open edit and IsModified
        /// false.
        /// </summary>
        public ProxySaleMatchDetail Copy()
        {
            ProxySaleMatchDetail v = new ProxySaleMatchDetail();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns fields directly rather than through the setters. It therefore raises no events,
        /// skips trimming, and leaves isModified and bak as they were. Strings are immutable and
        /// DateTime is a value type, so the two rows share nothing that can change underneath
        /// either one.
        /// </summary>
        public void Copy(ProxySaleMatchDetail src)
        {
            billId = src.billId;
            bizAmount = src.bizAmount;
            colorOfIoDetail = src.colorOfIoDetail;
            currentPayableAmount = src.currentPayableAmount;
            currentPaymentAmount = src.currentPaymentAmount;
            detaileId = src.detaileId;
            fifoInId = src.fifoInId;
            flowId = src.flowId;
            goodsIdOfGoods = src.goodsIdOfGoods;
            goodsNameOfGoods = src.goodsNameOfGoods;
            goodsNoOfGoods = src.goodsNoOfGoods;
            matchedAmount = src.matchedAmount;
            property1OfIoDetail = src.property1OfIoDetail;
            property2OfIoDetail = src.property2OfIoDetail;
            property3OfIoDetail = src.property3OfIoDetail;
            remark = src.remark;
            sizeValueOfIoDetail = src.sizeValueOfIoDetail;
            version = src.version;
        }

        /// <summary>
        /// A second BeginEdit while an edit is open does nothing. The snapshot keeps the values
        /// from the first call, and a single CancelEdit returns to them.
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
        /// Copy restores the snapshot without per-field events, so listeners learn of the rollback
        /// only through the CancelEdit flag. IsModified is not reset. For example: BizAmount 10,
        /// BeginEdit, set 25 (FldBizAmount raised, IsModified true), CancelEdit; BizAmount is back
        /// to 10 and IsModified is still true. Without an open edit nothing happens.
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
        /// Keeps the current values and drops the snapshot. The changed fields have already raised
        /// their own events, so only EndEdit is sent here.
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
        /// Edit-session flags skip the modified mark and PropertyChanged but still reach Changed.
        /// For a field flag, dropping the first three characters gives the property name, for
        /// example FldBizAmount becomes "BizAmount". Because PropertyChanged fires first, a Changed
        /// handler already sees the row marked modified.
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
        /// Compares every data field but not bak or isModified, so a row equals its own Copy() even
        /// when only one of them is marked modified. An instance of a derived type also passes the
        /// type test.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is ProxySaleMatchDetail))
                return false;
            ProxySaleMatchDetail b = o as ProxySaleMatchDetail;
            return object.Equals(billId, b.billId)
                && object.Equals(bizAmount, b.bizAmount)
                && object.Equals(colorOfIoDetail, b.colorOfIoDetail)
                && object.Equals(currentPayableAmount, b.currentPayableAmount)
                && object.Equals(currentPaymentAmount, b.currentPaymentAmount)
                && object.Equals(detaileId, b.detaileId)
                && object.Equals(fifoInId, b.fifoInId)
                && object.Equals(flowId, b.flowId)
                && object.Equals(goodsIdOfGoods, b.goodsIdOfGoods)
                && object.Equals(goodsNameOfGoods, b.goodsNameOfGoods)
                && object.Equals(goodsNoOfGoods, b.goodsNoOfGoods)
                && object.Equals(matchedAmount, b.matchedAmount)
                && object.Equals(property1OfIoDetail, b.property1OfIoDetail)
                && object.Equals(property2OfIoDetail, b.property2OfIoDetail)
                && object.Equals(property3OfIoDetail, b.property3OfIoDetail)
                && object.Equals(remark, b.remark)
                && object.Equals(sizeValueOfIoDetail, b.sizeValueOfIoDetail)
                && object.Equals(version, b.version)
                ;
        }
        /// <summary>
        /// Uses detaileId alone. This stays consistent with Equals because equal rows always have
        /// equal detaileId, while rows that differ only in other fields share a hash. A null id
        /// hashes to 0.
        /// </summary>
        public override int GetHashCode()
        {
            if (detaileId == null)
                return 0;
            return detaileId.GetHashCode();
        }
        #endregion object override

    }
}
