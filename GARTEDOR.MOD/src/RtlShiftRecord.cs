/*
 * Holds one shift record as an editable, change-tracking entity. Each property setter trims
 * strings, ignores a write that leaves the value unchanged, and otherwise calls OnChange, which
 * sets isModified and raises PropertyChanged and Changed. For IEditableObject, a snapshot is kept
 * in bak from BeginEdit until CancelEdit restores it or EndEdit drops it. Both steps use the Copy
 * methods, which write fields directly, so no field events fire during a restore. Verify checks
 * required fields in a fixed order and limits the remark by byte length. Changed carries an
 * EventFlag, which lists such as RtlShiftRecordList use to tell edit steps from field changes.
 */
using System;
using System.Text;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization.Formatters.Binary;
namespace GARTEDOR.MOD {
    /// <summary>
    /// 班次记录
    /// 班次记录
    /// </summary>
    [JavaClass("GARTEDOR.MOD.RtlShiftRecord")]
    public class RtlShiftRecord : IEditableObject, INotifyPropertyChanged {
        /// <summary>
        /// 班次ID【类型:C 长度:40】
        /// </summary>
        private String shiftrecordId;
        /// <summary>
        /// 收银日期【类型:D 长度:3】
        /// </summary>
        private DateTime billDate;
        /// <summary>
        /// 店铺ID【类型:C 长度:10】
        /// </summary>
        private String shopId;
        /// <summary>
        /// 员工ID【类型:C 长度:10】
        /// </summary>
        private String empId;
        /// <summary>
        /// 机号【类型:C 长度:10】
        /// </summary>
        private String machineNo;
        /// <summary>
        /// 开始时间【类型:D 长度:24】
        /// </summary>
        private DateTime beginTime;
        /// <summary>
        /// 结束时间【类型:D 长度:24】
        /// </summary>
        private DateTime endTime;
        /// <summary>
        /// 开始单号【类型:C 长度:20】
        /// </summary>
        private String beginNo;
        /// <summary>
        /// 结束单号【类型:C 长度:20】
        /// </summary>
        private String endNo;
        /// <summary>
        /// 开单数量【类型:I 长度:10】
        /// </summary>
        private int billCount;
        /// <summary>
        /// 当班初始金额【类型:N 长度:22】
        /// </summary>
        private Double initializeAmt;
        /// <summary>
        /// 本班销售金额【类型:N 长度:22】
        /// </summary>
        private Double saleAmt;
        /// <summary>
        /// 交班剩余金额【类型:N 长度:22】
        /// </summary>
        private Double residualAmt;
        /// <summary>
        /// 已下班【类型:I 长度:2】
        /// </summary>
        private int isOffDuty;
        /// <summary>
        /// 备注【类型:C 长度:500】
        /// </summary>
        private String remark;
        /// <summary>
        /// 时间戳【类型:D 长度:22】
        /// </summary>
        private DateTime version;
        /// <summary>
        /// 提现金额【类型:N 长度:22】
        /// </summary>
        private Double withdrawal;
        /// <summary>
        /// 差异金额【类型:N 长度:22】
        /// </summary>
        private Double diffAmount;
        /// <summary>
        /// 收银员Id【类型:C 长度:10】
        /// </summary>
        private String empIdOfE;
        /// <summary>
        /// 操作工号【类型:C 长度:40】
        /// </summary>
        private String empNoOfE;
        /// <summary>
        /// 收银员【类型:C 长度:60】
        /// </summary>
        private String empNameOfE;
        /// <summary>
        /// 仓库编码【类型:C 长度:40】
        /// </summary>
        private String warehouseNoOfW;
        /// <summary>
        /// 仓库名称【类型:C 长度:60】
        /// </summary>
        private String warehouseNameOfW;
        /// <summary>
        /// 现金收银金额【类型:N 长度:22】
        /// </summary>
        private Double cashAmt;
        /// <summary>
        /// 银行卡收款合计【类型:N 长度:22】
        /// </summary>
        private Double cardAmt;
        /// <summary>
        /// 其他支付方式合计【类型:N 长度:22】
        /// </summary>
        private Double otherAmt;
        /// <summary>
        /// 保存编辑前的实体备份
        /// </summary>
        [NonSerialized]
        RtlShiftRecord bak;
        /// <summary>
        /// 是否修改过
        /// </summary>
        [NonSerialized]
        bool isModified;
        /// <summary>
        /// 是否修改过
        /// </summary>
        public bool IsModified {
            // OnChange sets this on every field change made through a setter, and nothing in this
            // class sets it back to false, so resetting it is left to callers through this setter.
            get { return isModified; }
            set { isModified = value; }
        }

        /// <summary>
        /// 数据模型当前实体
        /// </summary>
        public delegate void ChangedHandler(RtlShiftRecord src, EventFlag flag);
        /// <summary>
        /// Backing delegates for the two events; OnChange reads them directly, and they are
        /// replaced only through the compare-and-swap loops in the event accessors.
        /// </summary>
        private ChangedHandler changedEvent;
        private PropertyChangedEventHandler propertyChangedEvent;
        /// <summary>
        /// 实体或属性变更
        /// </summary>
        public event ChangedHandler Changed {
            // Lock-free subscribe combines the current delegate with value and publishes it with
            // Interlocked.CompareExchange. If another thread changed the field between the read
            // and the swap, the exchange returns that newer delegate and the loop retries from it,
            // so no concurrent subscription is lost.
            add {
                Delegate d = changedEvent;
                Delegate n; Delegate c;
                do {
                    c = d;
                    n = Delegate.Combine(c,value);
                } while((d = global::System.Threading.Interlocked.CompareExchange(ref changedEvent, (ChangedHandler)n, (ChangedHandler)c)) != (ChangedHandler)c);
            }
            // Same retry loop for unsubscribing. Delegate.Remove returns the delegate unchanged
            // when value is not subscribed, so the loop then just stores the same delegate back.
            remove {
                Delegate d = changedEvent;
                Delegate n; Delegate c;
                do {
                    c = d;
                    n = Delegate.Remove(c,value);
                } while ((d = global::System.Threading.Interlocked.CompareExchange(ref changedEvent, (ChangedHandler)n, (ChangedHandler)c)) != (ChangedHandler)c);
            }
        }
        /// <summary>
        /// 标识某属性被修改
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged {
            // Same lock-free combine loop as Changed, applied to the PropertyChanged backing
            // field.
            add {
                Delegate d = propertyChangedEvent;
                Delegate n; Delegate c;
                do {
                    c = d;
                    n = Delegate.Combine(c,value);
                } while((d = global::System.Threading.Interlocked.CompareExchange(ref propertyChangedEvent, (PropertyChangedEventHandler)n, (PropertyChangedEventHandler)c)) != (PropertyChangedEventHandler)c);
            }
            // Unsubscribe counterpart, retried until the exchange finds the delegate it started
            // from.
            remove {
                Delegate d = propertyChangedEvent;
                Delegate n; Delegate c;
                do {
                    c = d;
                    n = Delegate.Remove(c,value);
                } while ((d = global::System.Threading.Interlocked.CompareExchange(ref propertyChangedEvent, (PropertyChangedEventHandler)n, (PropertyChangedEventHandler)c)) != (PropertyChangedEventHandler)c);
            }
        }
        /// <summary>
        /// 班次ID
        /// </summary>
        public string ShiftrecordId {
            get { return shiftrecordId; }
            set {
                // Null stays null and other values are trimmed before the comparison, so setting "
                // S01 " when the field already holds "S01" raises no event.
                string tmp = value == null ? null : value.Trim();
                if (!object.Equals(shiftrecordId, tmp)) {
                    shiftrecordId = tmp;
                    // OnChange runs only after the field holds the new value, so handlers that
                    // read the property see the updated value.
                    OnChange(EventFlag.FldShiftrecordId);
                }
            }
        }
        /// <summary>
        /// 收银日期
        /// </summary>
        public DateTime BillDate {
            get { return billDate; }
            set {
                // DateTime and numeric setters compare with object.Equals, so assigning the
                // current value again neither marks the record modified nor raises events.
                if (!object.Equals(billDate, value)) {
                    billDate = value;
                    OnChange(EventFlag.FldBillDate);
                }
            }
        }
        /// <summary>
        /// 店铺ID
        /// </summary>
        public string ShopId {
            get { return shopId; }
            set {
                string tmp = value == null ? null : value.Trim();
                if (!object.Equals(shopId, tmp)) {
                    shopId = tmp;
                    OnChange(EventFlag.FldShopId);
                }
            }
        }
        /// <summary>
        /// 员工ID
        /// </summary>
        public string EmpId {
            get { return empId; }
            set {
                string tmp = value == null ? null : value.Trim();
                if (!object.Equals(empId, tmp)) {
                    empId = tmp;
                    OnChange(EventFlag.FldEmpId);
                }
            }
        }
        /// <summary>
        /// 机号
        /// </summary>
        public string MachineNo {
            get { return machineNo; }
            set {
                string tmp = value == null ? null : value.Trim();
                if (!object.Equals(machineNo, tmp)) {
                    machineNo = tmp;
                    OnChange(EventFlag.FldMachineNo);
                }
            }
        }
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime BeginTime {
            get { return beginTime; }
            set {
                if (!object.Equals(beginTime, value)) {
                    beginTime = value;
                    OnChange(EventFlag.FldBeginTime);
                }
            }
        }
        /// <summary>
        /// 开始时间
        /// </summary>
        public string BeginTimeText {
            // The default DateTime counts as unset and yields null. Any other value is formatted
            // with a 24-hour clock, so 2:05:09 PM appears as 14:05:09 after the date.
            get { if(beginTime == default(DateTime)) return null; else return beginTime.ToString("yyyy-MM-dd HH:mm:ss"); }
        }
        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime EndTime {
            get { return endTime; }
            set {
                if (!object.Equals(endTime, value)) {
                    endTime = value;
                    OnChange(EventFlag.FldEndTime);
                }
            }
        }
        /// <summary>
        /// 结束时间
        /// </summary>
        public string EndTimeText {
            // Same rule as BeginTimeText: an unset EndTime gives null rather than a formatted
            // minimum date.
            get { if(endTime == default(DateTime)) return null; else return endTime.ToString("yyyy-MM-dd HH:mm:ss"); }
        }
        /// <summary>
        /// 开始单号
        /// </summary>
        public string BeginNo {
            get { return beginNo; }
            set {
                string tmp = value == null ? null : value.Trim();
                if (!object.Equals(beginNo, tmp)) {
                    beginNo = tmp;
                    OnChange(EventFlag.FldBeginNo);
                }
            }
        }
        /// <summary>
        /// 结束单号
        /// </summary>
        public string EndNo {
            get { return endNo; }
            set {
                string tmp = value == null ? null : value.Trim();
                if (!object.Equals(endNo, tmp)) {
                    endNo = tmp;
                    OnChange(EventFlag.FldEndNo);
                }
            }
        }
        /// <summary>
        /// 开单数量
        /// </summary>
        public int BillCount {
            get { return billCount; }
            set {
                if (!object.Equals(billCount, value)) {
                    billCount = value;
                    OnChange(EventFlag.FldBillCount);
                }
            }
        }
        /// <summary>
        /// 当班初始金额
        /// </summary>
        public Double InitializeAmt {
            get { return initializeAmt; }
            set {
                // object.Equals on boxed doubles uses Double.Equals, under which NaN equals NaN,
                // so repeated NaN assignments raise only one change.
                if (!object.Equals(initializeAmt, value)) {
                    initializeAmt = value;
                    OnChange(EventFlag.FldInitializeAmt);
                }
            }
        }
        /// <summary>
        /// 本班销售金额
        /// </summary>
        public Double SaleAmt {
            get { return saleAmt; }
            set {
                if (!object.Equals(saleAmt, value)) {
                    saleAmt = value;
                    OnChange(EventFlag.FldSaleAmt);
                }
            }
        }
        /// <summary>
        /// 交班剩余金额
        /// </summary>
        public Double ResidualAmt {
            get { return residualAmt; }
            set {
                if (!object.Equals(residualAmt, value)) {
                    residualAmt = value;
                    OnChange(EventFlag.FldResidualAmt);
                }
            }
        }
        /// <summary>
        /// 已下班
        /// </summary>
        public int IsOffDuty {
            get { return isOffDuty; }
            set {
                if (!object.Equals(isOffDuty, value)) {
                    isOffDuty = value;
                    OnChange(EventFlag.FldIsOffDuty);
                }
            }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark {
            get { return remark; }
            set {
                string tmp = value == null ? null : value.Trim();
                if (!object.Equals(remark, tmp)) {
                    remark = tmp;
                    OnChange(EventFlag.FldRemark);
                }
            }
        }
        /// <summary>
        /// 时间戳
        /// </summary>
        public DateTime Version {
            get { return version; }
            set {
                if (!object.Equals(version, value)) {
                    version = value;
                    OnChange(EventFlag.FldVersion);
                }
            }
        }
        /// <summary>
        /// 提现金额
        /// </summary>
        public Double Withdrawal {
            get { return withdrawal; }
            set {
                if (!object.Equals(withdrawal, value)) {
                    withdrawal = value;
                    OnChange(EventFlag.FldWithdrawal);
                }
            }
        }
        /// <summary>
        /// 差异金额
        /// </summary>
        public Double DiffAmount {
            get { return diffAmount; }
            set {
                if (!object.Equals(diffAmount, value)) {
                    diffAmount = value;
                    OnChange(EventFlag.FldDiffAmount);
                }
            }
        }
        /// <summary>
        /// 收银员Id
        /// </summary>
        public string EmpIdOfE {
            get { return empIdOfE; }
            set {
                string tmp = value == null ? null : value.Trim();
                if (!object.Equals(empIdOfE, tmp)) {
                    empIdOfE = tmp;
                    OnChange(EventFlag.FldEmpIdOfE);
                }
            }
        }
        /// <summary>
        /// 操作工号
        /// </summary>
        public string EmpNoOfE {
            get { return empNoOfE; }
            set {
                string tmp = value == null ? null : value.Trim();
                if (!object.Equals(empNoOfE, tmp)) {
                    empNoOfE = tmp;
                    OnChange(EventFlag.FldEmpNoOfE);
                }
            }
        }
        /// <summary>
        /// 收银员
        /// </summary>
        public string EmpNameOfE {
            get { return empNameOfE; }
            set {
                string tmp = value == null ? null : value.Trim();
                if (!object.Equals(empNameOfE, tmp)) {
                    empNameOfE = tmp;
                    OnChange(EventFlag.FldEmpNameOfE);
                }
            }
        }
        /// <summary>
        /// 仓库编码
        /// </summary>
        public string WarehouseNoOfW {
            get { return warehouseNoOfW; }
            set {
                string tmp = value == null ? null : value.Trim();
                if (!object.Equals(warehouseNoOfW, tmp)) {
                    warehouseNoOfW = tmp;
                    OnChange(EventFlag.FldWarehouseNoOfW);
                }
            }
        }
        /// <summary>
        /// 仓库名称
        /// </summary>
        public string WarehouseNameOfW {
            get { return warehouseNameOfW; }
            set {
                string tmp = value == null ? null : value.Trim();
                if (!object.Equals(warehouseNameOfW, tmp)) {
                    warehouseNameOfW = tmp;
                    OnChange(EventFlag.FldWarehouseNameOfW);
                }
            }
        }
        /// <summary>
        /// 现金收银金额
        /// </summary>
        public Double CashAmt {
            get { return cashAmt; }
            set {
                if (!object.Equals(cashAmt, value)) {
                    cashAmt = value;
                    OnChange(EventFlag.FldCashAmt);
                }
            }
        }
        /// <summary>
        /// 银行卡收款合计
        /// </summary>
        public Double CardAmt {
            get { return cardAmt; }
            set {
                if (!object.Equals(cardAmt, value)) {
                    cardAmt = value;
                    OnChange(EventFlag.FldCardAmt);
                }
            }
        }
        /// <summary>
        /// 其他支付方式合计
        /// </summary>
        public Double OtherAmt {
            get { return otherAmt; }
            set {
                if (!object.Equals(otherAmt, value)) {
                    otherAmt = value;
                    OnChange(EventFlag.FldOtherAmt);
                }
            }
        }
        /// <summary>
        /// 验证
        /// </summary>
        /// <param name="err">错误信息</param>
        /// <returns>成功或失败</returns>
        public bool Verify(out string err) {
            // Convenience overload that discards which property failed and returns only the
            // message.
            string property;
            return Verify(out property, out err);
        }
        /// <summary>
        /// 验证
        /// </summary>
        /// <param name="property">错误属性</param>
        /// <param name="err">错误信息</param>
        /// <returns>成功或失败</returns>
        public bool Verify(out string property, out string err) {
            // Checks run in this fixed order and the first failure wins. With ShopId filled but
            // BeginTime unset, property is "BeginTime" even if later fields are also missing.
            // Strings fail when null or empty, and dates fail when equal to default(DateTime).
            if(string.IsNullOrEmpty(shopId)) {
                property = "ShopId"; err = "请输入 店铺ID"; return false;
            } else if(beginTime == default(DateTime)) {
                property = "BeginTime"; err = "请输入 开始时间"; return false;
            } else if(billCount == 0) {
                property = "BillCount"; err = "请输入 开单数量"; return false;
            } else if(initializeAmt == 0) {
                property = "InitializeAmt"; err = "请输入 当班初始金额"; return false;
            } else if(saleAmt == 0) {
                property = "SaleAmt"; err = "请输入 本班销售金额"; return false;
            } else if(residualAmt == 0) {
                property = "ResidualAmt"; err = "请输入 交班剩余金额"; return false;
            } else if(isOffDuty == 0) {
                property = "IsOffDuty"; err = "请输入 已下班"; return false;
            } else if(endTime == default(DateTime)) {
                property = "EndTime"; err = "请输入 结束时间"; return false;
            } else if(billDate == default(DateTime)) {
                property = "BillDate"; err = "请输入 收银日期"; return false;
            } else {
                // The limit is counted in GB18030 bytes, not characters. ASCII takes one byte and
                // common Chinese characters two, so 250 Chinese characters (500 bytes) pass while
                // 251 (502 bytes) fail. A null remark is allowed.
                Encoding unicode = Encoding.GetEncoding("GB18030");
                if (remark != null && unicode.GetByteCount(remark) > 500) {
                    property = "Remark"; err = "备注 长度溢出"; return false;
                }
                // On success both out values are null.
                property = null; err = null; return true;
            }
        }
        /// <summary>
        /// 克隆当前实体
        /// </summary>
        /// <returns>新实体</returns>
        public RtlShiftRecord Copy() {
            // Creates a fresh instance, so the copy starts with no subscribers, no bak snapshot
            // and isModified false.
            RtlShiftRecord dst = new RtlShiftRecord();
            dst.Copy(this);
            return dst;
        }
        /// <summary>
        /// 从源实体克隆数据到当前实体
        /// </summary>
        /// <param name="src">源实体</param>
        public void Copy(RtlShiftRecord src) {
            // Assigns backing fields directly, bypassing the setters, so values are not trimmed,
            // no OnChange fires and isModified keeps its current value. Strings are immutable, so
            // sharing their references gives an independent copy. bak, isModified and event
            // subscribers are not copied.
            shiftrecordId = src.shiftrecordId;
            billDate = src.billDate;
            shopId = src.shopId;
            empId = src.empId;
            machineNo = src.machineNo;
            beginTime = src.beginTime;
            endTime = src.endTime;
            beginNo = src.beginNo;
            endNo = src.endNo;
            billCount = src.billCount;
            initializeAmt = src.initializeAmt;
            saleAmt = src.saleAmt;
            residualAmt = src.residualAmt;
            isOffDuty = src.isOffDuty;
            remark = src.remark;
            version = src.version;
            withdrawal = src.withdrawal;
            diffAmount = src.diffAmount;
            empIdOfE = src.empIdOfE;
            empNoOfE = src.empNoOfE;
            empNameOfE = src.empNameOfE;
            warehouseNoOfW = src.warehouseNoOfW;
            warehouseNameOfW = src.warehouseNameOfW;
            cashAmt = src.cashAmt;
            cardAmt = src.cardAmt;
            otherAmt = src.otherAmt;
        }
        /// <summary>
        /// 开始编辑对象
        /// </summary>
        void IEditableObject.BeginEdit() {
            // Only the first BeginEdit takes a snapshot and further calls before EndEdit or
            // CancelEdit are ignored, so CancelEdit returns to the state before the first call.
            if (bak == null) {
                bak = Copy();
                OnChange(EventFlag.BeginEdit);
            }
        }
        /// <summary>
        /// 取消编辑对象
        /// </summary>
        void IEditableObject.CancelEdit() {
            // Restores every field from the snapshot through Copy(bak), which raises no per-field
            // events, then clears bak so a second CancelEdit does nothing. Listeners get one
            // CancelEdit flag instead of field flags.
            if (bak != null) {
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        /// <summary>
        /// 结束编辑对象
        /// </summary>
        void IEditableObject.EndEdit() {
            // Keeps the edited values and drops the snapshot; without a prior BeginEdit nothing
            // happens and no event fires.
            if (bak != null) {
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        /// <summary>
        /// 标识哪个属性被修改
        /// </summary>
        public enum EventFlag {
            /// <summary>
            /// The first three values mark edit steps. Every other value is "Fld" plus the property
            /// name, which OnChange relies on when it cuts off the first three characters to build
            /// the PropertyChanged name.
            /// </summary>
            BeginEdit = 0,
            CancelEdit = 1,
            EndEdit = 2,
            FldShiftrecordId = 3,
            FldBillDate = 4,
            FldShopId = 5,
            FldEmpId = 6,
            FldMachineNo = 7,
            FldBeginTime = 8,
            FldEndTime = 9,
            FldBeginNo = 10,
            FldEndNo = 11,
            FldBillCount = 12,
            FldInitializeAmt = 13,
            FldSaleAmt = 14,
            FldResidualAmt = 15,
            FldIsOffDuty = 16,
            FldRemark = 17,
            FldVersion = 18,
            FldWithdrawal = 19,
            FldDiffAmount = 20,
            FldEmpIdOfE = 21,
            FldEmpNoOfE = 22,
            FldEmpNameOfE = 23,
            FldWarehouseNoOfW = 24,
            FldWarehouseNameOfW = 25,
            FldCashAmt = 26,
            FldCardAmt = 27,
            FldOtherAmt = 28,
        }
        /// <summary>
        /// 数据模型当前实体
        /// </summary>
        protected void OnChange(EventFlag flag) {
            // Edit-step flags reach only Changed. Field flags also set isModified and raise
            // PropertyChanged with the property name, so FldShopId becomes "ShopId". Changed fires
            // last for every flag, after any PropertyChanged.
            switch (flag) {
            case EventFlag.BeginEdit:
            case EventFlag.CancelEdit:
            case EventFlag.EndEdit:
                break;
            default:
                isModified = true;
                if (propertyChangedEvent != null) propertyChangedEvent(this, new PropertyChangedEventArgs(flag.ToString().Substring(3)));
                break;
            }
            if (changedEvent != null) changedEvent(this, flag);
        }
        /// <summary>
        /// Compares all 26 data fields by value, with strings compared ordinally and
        /// case-sensitively. bak, isModified and subscribers take no part.
        /// </summary>
        public override bool Equals(object o) {
            if (o == null)
                return false;
            if (!(o is RtlShiftRecord))
                return false;
            RtlShiftRecord oo = o as RtlShiftRecord;
            return object.Equals(shiftrecordId, oo.shiftrecordId) && object.Equals(billDate, oo.billDate) && object.Equals(shopId, oo.shopId) && object.Equals(empId, oo.empId) && object.Equals(machineNo, oo.machineNo) && object.Equals(beginTime, oo.beginTime) && object.Equals(endTime, oo.endTime) && object.Equals(beginNo, oo.beginNo) && object.Equals(endNo, oo.endNo) && object.Equals(billCount, oo.billCount) && object.Equals(initializeAmt, oo.initializeAmt) && object.Equals(saleAmt, oo.saleAmt) && object.Equals(residualAmt, oo.residualAmt) && object.Equals(isOffDuty, oo.isOffDuty) && object.Equals(remark, oo.remark) && object.Equals(version, oo.version) && object.Equals(withdrawal, oo.withdrawal) && object.Equals(diffAmount, oo.diffAmount) && object.Equals(empIdOfE, oo.empIdOfE) && object.Equals(empNoOfE, oo.empNoOfE) && object.Equals(empNameOfE, oo.empNameOfE) && object.Equals(warehouseNoOfW, oo.warehouseNoOfW) && object.Equals(warehouseNameOfW, oo.warehouseNameOfW) && object.Equals(cashAmt, oo.cashAmt) && object.Equals(cardAmt, oo.cardAmt) && object.Equals(otherAmt, oo.otherAmt);
        }
        /// <summary>
        /// Hashes only ShiftrecordId, which Equals also compares, so equal records hash alike;
        /// every record with a null id hashes to 0.
        /// </summary>
        public override int GetHashCode() {
            if(shiftrecordId == null) return 0;
            return shiftrecordId.GetHashCode();
        }
    }
}
