/*
 * Holds the input for one batch of VIP cards: an external and an internal card-number range, each
 * with its own quantity, plus the VIP type, starting totals, a permanence flag and a validity
 * window. Each property setter stores a new value only when it differs, then routes through
 * OnChange, which marks the object modified and raises PropertyChanged and Changed. The
 * IEditableObject methods keep a snapshot in bak so an edit can be rolled back. Verify and
 * VerifyForDel check required fields before a save or delete, and SerialBatch expands a begin/end
 * number pair into the full list of numbers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

using GARTEDOR.BaseUI;
using GARTEDOR.DO;
using GARTEDOR.CommonData;
using GARTEDOR.UtilityTools;
using GARTEDOR.UtilityControls;
using GARTEDOR.Report;
using GARTEDOR.OEM;

namespace GARTEDOR.VIPManageUI
{
    public class VIPCardInputHelper : IEditableObject, INotifyPropertyChanged
    {
        /// <summary>
        /// 号码段最大数量
        /// </summary>
        private const int MAX_COUNT = 20000;

        /// <summary>
        /// 外部卡号(起始)
        /// </summary>
        private string beginVipNo;
        /// <summary>
        /// 外部卡号(结束)
        /// </summary>
        private string endVipNo;
        /// <summary>
        /// 内部卡号(起始)
        /// </summary>
        private string beginInnerNo;
        /// <summary>
        /// 内部卡号(结束)
        /// </summary>
        private string endInnerNo;
        /// <summary>
        /// 外部卡号(数量)
        /// </summary>
        private int vipNoQty;
        /// <summary>
        /// 内部卡号(数量)
        /// </summary>
        private int innerNoQty;
        /// <summary>
        /// VIP类型
        /// </summary>
        private string vipTypeId;
        /// <summary>
        /// 累计金额
        /// </summary>
        private double cumulativeAmount;
        /// <summary>
        /// 累计积分
        /// </summary>
        private double cumulativeIntegral;
        /// <summary>
        /// 是否赠送永久
        /// </summary>
        private int isPermanent;
        /// <summary>
        /// 积分开始有效期
        /// </summary>
        private DateTime fromDate;
        /// <summary>
        /// 积分结束有效期
        /// </summary>
        private DateTime toDate;

        /// <summary>
        /// Snapshot taken by BeginEdit and read back by CancelEdit; null means no edit is in
        /// progress.
        /// </summary>
        [NonSerialized]
        private VIPCardInputHelper bak;

        /// <summary>
        /// 是否已经被修改过
        /// </summary>
        [NonSerialized]
        private bool isModified;

        /// <summary>
        /// 修改后发生的事件
        /// </summary>
        public event ChangedHandler Changed;
        /// <summary>
        /// Raised only for field changes, with the property name taken from the flag; the
        /// edit-phase flags raise Changed alone.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Set to true by every setter that really changes a value; the setter here lets callers
        /// clear it after saving.
        /// </summary>
        public bool IsModified
        {
            get { return isModified; }
            set { isModified = value; }
        }

        /// <summary>
        /// 验证数据, 删除VIP卡块
        /// </summary>
        /// <param name="property"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public bool VerifyForDel(out string property, out string err)
        {
            // Checks run in a fixed order and the first failure wins, so the caller gets one
            // property name and message at a time. Only the external range is needed for a delete.
            if (string.IsNullOrEmpty(beginVipNo))
            {
                property = "VeginVipNo";
                err = "请输入 外部卡号(起始)";
                return false;
            }
            else if (vipNoQty == 0 && !string.IsNullOrEmpty(beginVipNo))
            {
                property = "endVipNo";
                err = "请输入 外部卡号(结束) 或 输入 外部卡号(数量)";
                return false;
            }

            // Both out values are null on success, which callers can use as the no-error signal.
            property = null;
            err = null;
            return true;
        }

        /// <summary>
        /// 验证数据
        /// </summary>
        /// <param name="property"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public bool Verify(out string property, out string err)
        {
            // Same order as VerifyForDel for the external range, then the internal range, then the
            // VIP type. Amounts, the permanence flag and the dates are not checked.
            if (string.IsNullOrEmpty(beginVipNo))
            {
                property = "VeginVipNo";
                err = "请输入 外部卡号(起始)";
                return false;
            }
            else if (vipNoQty == 0 && !string.IsNullOrEmpty(beginVipNo))
            {
                property = "endVipNo";
                err = "请输入 外部卡号(结束) 或 输入 外部卡号(数量)";
                return false;
            }
            else if (string.IsNullOrEmpty(beginInnerNo))
            {
                property = "BeginInnerNo";
                err = "请输入 内部卡号(起始)";
                return false;
            }
            else if (innerNoQty == 0 && !string.IsNullOrEmpty(beginInnerNo))
            {
                property = "endVipNo";
                err = "请输入 内部卡号(结束) 或 输入 内部卡号(数量)";
                return false;
            }
            else if (string.IsNullOrEmpty(vipTypeId))
            {
                property = "VipTypeId";
                err = "请输入 VIP级别";
                return false;
            }

            property = null;
            err = null;
            return true;
        }

        /// <summary>
        /// Builds the numbers from beginNo toward endNo and returns true with the list; qty always
        /// ends equal to noList.Count. An empty begin or end number returns false with qty 0 and an
        /// empty list and shows no warning.
        /// </summary>
        public bool SerialBatch(string beginNo, string endNo, out int qty, out List<string> noList)
        {
            qty = 0;
            noList = new List<string>();
            if (string.IsNullOrEmpty(beginNo) || string.IsNullOrEmpty(endNo))
                return false;

            // Unequal lengths are rejected before any numbers are generated, and the user is
            // warned through CommonTools.ShowWarning.
            if (beginNo.Length != endNo.Length)
            {
                CommonTools.ShowWarning("无效的号码范围，起始号码与结束号码的长度不相等。");
                return false;
            }

            // The leading part returned by SerialUtil.ParseHeader must match for both numbers;
            // object.Equals also treats two null results as equal.
            if (!object.Equals(SerialUtil.ParseHeader(beginNo), SerialUtil.ParseHeader(endNo)))
            {
                CommonTools.ShowWarning("无效的号码范围，请检查您的输入(是否大小写不匹配？长度不相等？)。");
                return false;
            }

            // i is the index passed to SerialUtil.Next with the unchanged beginNo, so each number
            // is derived from the start rather than from the previous number.
            int i = 0;
            do
            {
                // The do-while adds at least one number before any comparison with endNo.
                string no = SerialUtil.Next(beginNo, i);
                noList.Add(no);
                i++;
                qty++;
                // Stops once a generated number compares equal to endNo, which is then the last
                // entry. For example, if the third call yields endNo, i runs 0, 1, 2 and qty is 3.
                if (no.CompareTo(endNo) == 0)
                    break;

            } while (i < MAX_COUNT);

            return true;
        }

        public string GetEndNoByQty(string beginNo, int qty)
        {
            return "";
        }

        /// <summary>
        /// 外部卡号(起始)
        /// </summary>
        public string BeginVipNo
        {
            get { return this.beginVipNo; }

            set
            {
                // object.Equals boxes the values; a setter that receives the current value does
                // nothing, so isModified stays unchanged and no events fire.
                if (!object.Equals(this.beginVipNo, value))
                {
                    this.beginVipNo = value;
                    this.OnChange(EventFlag.FldBeginVipNo);
                }
            }
        }
        /// <summary>
        /// 外部卡号(结束)
        /// </summary>
        public string EndVipNo
        {
            get { return this.endVipNo; }

            set
            {
                if (!object.Equals(this.endVipNo, value))
                {
                    this.endVipNo = value;
                    this.OnChange(EventFlag.FldEndVipNo);
                }
            }
        }
        /// <summary>
        /// 内部卡号(起始)
        /// </summary>
        public string BeginInnerNo
        {
            get { return this.beginInnerNo; }

            set
            {
                if (!object.Equals(this.beginInnerNo, value))
                {
                    this.beginInnerNo = value;
                    this.OnChange(EventFlag.FldBeginInnerNo);
                }
            }
        }
        /// <summary>
        /// 内部卡号(结束)
        /// </summary>
        public string EndInnerNo
        {
            get { return this.endInnerNo; }

            set
            {
                if (!object.Equals(this.endInnerNo, value))
                {
                    this.endInnerNo = value;
                    this.OnChange(EventFlag.FldEndInnerNo);
                }
            }
        }
        /// <summary>
        /// 外部卡号(数量)
        /// </summary>
        public int VipNoQty
        {
            get { return this.vipNoQty; }

            set
            {
                if (!object.Equals(this.vipNoQty, value))
                {
                    this.vipNoQty = value;
                    this.OnChange(EventFlag.FldVipNoQty);
                }
            }
        }
        /// <summary>
        /// 内部卡号(数量)
        /// </summary>
        public int InnerNoQty
        {
            get { return this.innerNoQty; }

            set
            {
                if (!object.Equals(this.innerNoQty, value))
                {
                    this.innerNoQty = value;
                    this.OnChange(EventFlag.FldInnerNoQty);
                }
            }
        }
        /// <summary>
        /// VIP类型
        /// </summary>
        public string VipTypeId
        {
            get { return this.vipTypeId; }

            set
            {
                if (!object.Equals(this.vipTypeId, value))
                {
                    this.vipTypeId = value;
                    this.OnChange(EventFlag.FldVipTypeId);
                }
            }
        }
        /// <summary>
        /// 累计金额
        /// </summary>
        public double CumulativeAmount
        {
            get { return this.cumulativeAmount; }

            set
            {
                if (!object.Equals(this.cumulativeAmount, value))
                {
                    this.cumulativeAmount = value;
                    this.OnChange(EventFlag.FldCumulativeAmount);
                }
            }
        }
        /// <summary>
        /// 累计积分
        /// </summary>
        public double CumulativeIntegral
        {
            get { return this.cumulativeIntegral; }

            set
            {
                // object.Equals on doubles treats NaN as equal to NaN, so assigning NaN twice
                // raises only one change.
                if (!object.Equals(this.cumulativeIntegral, value))
                {
                    this.cumulativeIntegral = value;
                    this.OnChange(EventFlag.FldCumulativeIntegral);
                }
            }
        }
        /// <summary>
        /// 是否赠送永久
        /// </summary>
        public int IsPermanent
        {
            get { return this.isPermanent; }

            set
            {
                if (!object.Equals(this.isPermanent, value))
                {
                    this.isPermanent = value;
                    this.OnChange(EventFlag.FldIsPermanent);
                }
            }
        }
        /// <summary>
        /// 积分开始有效期
        /// </summary>
        public DateTime FromDate
        {
            get { return this.fromDate; }

            set
            {
                if (!object.Equals(this.fromDate, value))
                {
                    this.fromDate = value;
                    this.OnChange(EventFlag.FldFromDate);
                }
            }
        }
        /// <summary>
        /// 积分结束有效期
        /// </summary>
        public DateTime ToDate
        {
            get { return this.toDate; }

            set
            {
                if (!object.Equals(this.toDate, value))
                {
                    this.toDate = value;
                    this.OnChange(EventFlag.FldToDate);
                }
            }
        }

        /// <summary>
        /// The new instance gets the twelve data fields only; bak, isModified and event subscribers
        /// are not carried over.
        /// </summary>
        public VIPCardInputHelper Copy()
        {
            VIPCardInputHelper ret = new VIPCardInputHelper();
            ret.Copy(this);
            return ret;
        }

        /// <summary>
        /// Edit-phase flags skip the modified mark and PropertyChanged, but every flag, these
        /// included, still reaches Changed.
        /// </summary>
        protected void OnChange(EventFlag flag)
        {
            switch (flag)
            {
                case EventFlag.CancelEdit:
                case EventFlag.EndEdit:
                case EventFlag.BeginEdit:
                    break;

                default:
                    this.isModified = true;
                    if (null != this.PropertyChanged)
                        this.PropertyChanged(this, new PropertyChangedEventArgs(flag.ToString().Substring(3)));
                    break;
            }
            if (null != this.Changed)
                this.Changed(this, flag);
        }

        /// <summary>
        /// Writes the fields directly, bypassing the setters, so no events fire and isModified is
        /// not touched. CancelEdit relies on this to restore values quietly.
        /// </summary>
        public void Copy(VIPCardInputHelper src)
        {
            this.beginVipNo = src.beginVipNo;
            this.endVipNo = src.endVipNo;
            this.beginInnerNo = src.beginInnerNo;
            this.endInnerNo = src.endInnerNo;
            this.vipNoQty = src.vipNoQty;
            this.innerNoQty = src.innerNoQty;
            this.vipTypeId = src.vipTypeId;
            this.cumulativeAmount = src.cumulativeAmount;
            this.cumulativeIntegral = src.cumulativeIntegral;
            this.isPermanent = src.isPermanent;
            this.fromDate = src.fromDate;
            this.toDate = src.toDate;
        }

        /// <summary>
        /// The first three members mark edit phases; each remaining member is Fld followed by the
        /// name of the property whose setter raises it.
        /// </summary>
        public enum EventFlag
        {
            BeginEdit,
            CancelEdit,
            EndEdit,
            FldBeginVipNo,
            FldEndVipNo,
            FldBeginInnerNo,
            FldEndInnerNo,
            FldVipNoQty,
            FldInnerNoQty,
            FldVipTypeId,
            FldCumulativeAmount,
            FldCumulativeIntegral,
            FldIsPermanent,
            FldFromDate,
            FldToDate
        }

        /// <summary>
        /// Handlers receive the changed instance and the flag, which tells a field change apart
        /// from an edit-phase call.
        /// </summary>
        public delegate void ChangedHandler(VIPCardInputHelper src, VIPCardInputHelper.EventFlag flag);

        public override bool Equals(object o)
        {
            if (null == o)
                return false;

            // Objects of any other type are unequal; a subclass instance passes this test and is
            // compared field by field.
            if (!(o is VIPCardInputHelper))
                return false;

            VIPCardInputHelper ot = o as VIPCardInputHelper;
            // All twelve data fields must match; bak and isModified play no part in equality.
            return object.Equals(this.beginVipNo, ot.beginVipNo) &&
                object.Equals(this.endVipNo, ot.endVipNo) &&
                object.Equals(this.beginInnerNo, ot.beginInnerNo) &&
                object.Equals(this.endInnerNo, ot.endInnerNo) &&
                object.Equals(this.vipNoQty, ot.vipNoQty) &&
                object.Equals(this.innerNoQty, ot.innerNoQty) &&
                object.Equals(this.vipTypeId, ot.vipTypeId) &&
                object.Equals(this.cumulativeAmount, ot.cumulativeAmount) &&
                object.Equals(this.cumulativeIntegral, ot.cumulativeIntegral) &&
                object.Equals(this.isPermanent, ot.isPermanent) &&
                object.Equals(this.fromDate, ot.fromDate) &&
                object.Equals(this.toDate, ot.toDate);
        }

        public override int GetHashCode()
        {
            // Only vipTypeId feeds the hash, which stays consistent with Equals because equal
            // objects share it. A null type hashes to 0. Changing VipTypeId changes the hash, so
            // an instance should not be modified while it sits in a hash-based collection.
            if (null == this.vipTypeId)
                return 0;
            return this.vipTypeId.GetHashCode();
        }

        #region IEditableObject Members

        public void BeginEdit()
        {
            // A BeginEdit call while a snapshot already exists is ignored, so the first snapshot
            // of an edit is the one kept.
            if (null == this.bak)
            {
                this.bak = this.Copy();
                this.OnChange(EventFlag.BeginEdit);
            }
        }

        public void CancelEdit()
        {
            if (null != this.bak)
            {
                // Restores the snapshot values. isModified keeps whatever the setters set during
                // the edit.
                this.Copy(this.bak);
                this.bak = null;
                this.OnChange(EventFlag.CancelEdit);
            }
        }

        public void EndEdit()
        {
            if (null != this.bak)
            {
                // Discarding the snapshot keeps the current values; a later CancelEdit then does
                // nothing until BeginEdit is called again.
                this.bak = null;
                this.OnChange(EventFlag.EndEdit);
            }
        }

        #endregion
    }
}
