/*
 * Holds one barcode label layout (report name, paper kind, logo bytes, column count, label and
 * barcode sizes, margins, visibility flags and captions) and tracks edits to it. Each property
 * setter compares the incoming value with the stored one. Only when they differ does it store the
 * value and call OnChange, which sets IsModified, raises PropertyChanged with the property name
 * and then raises the typed Changed event that owning lists listen to. The IEditableObject methods
 * keep a field-by-field snapshot in bak so an edit can be rolled back through Copy. Verify checks
 * required fields and byte lengths, and Equals compares every data field while GetHashCode uses
 * only reportId.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.ComponentModel;

namespace GARTEDOR.MOD
{
    [JavaClassAttribute("GARTEDOR.MOD.BarcodeReportDesign")]
    public class BarcodeReportDesign : IEditableObject, INotifyPropertyChanged
    {
        /// <summary>
        /// Signature of the Changed event: the sender plus the edit step or the field that changed.
        /// </summary>
        public delegate void ChangedHandler(BarcodeReportDesign src, EventFlag flag);
        /// <summary>
        /// OnChange builds a property name from each field flag by dropping the first three
        /// characters, so FldWidth becomes Width. Each Fld name must therefore stay equal to "Fld"
        /// plus its property name, or PropertyChanged reports a name that no property has. The
        /// three edit-step values at the start raise only Changed.
        /// </summary>
        public enum EventFlag
        {
            BeginEdit = 0,
            CancelEdit = 1,
            EndEdit = 2,
            FldReportId = 3,
            FldReportName = 4,
            FldLogoImage = 5,
            FldPaperKind = 6,
            FldIsDefault = 7,
            FldRemark = 8,
            FldVersion = 9,
            FldColumnCount = 10,
            FldGoodsNoVisible = 11,
            FldGoodsNameVisible = 12,
            FldLogoVisible = 13,
            FldTitleVisible = 14,
            FldPriceVisible = 15,
            FldGoodsNoLableCaption = 16,
            FldGoodsNameLableCaption = 17,
            FldPriceCaption = 18,
            FldWidth = 19,
            FldHeight = 20,
            FldBarcodeWidth = 21,
            FldBarcodeHeight = 22,
            FldMarginTop = 23,
            FldMarginBottom = 24,
            FldMarginLeft = 25,
            FldMarginRight = 26
        }

        /// <summary>
        /// Backing fields for the properties below. Copy and Equals list them one by one, so a new
        /// field has to be added to both.
        /// </summary>
        private string reportId;
        private string reportName;
        /// <summary>
        /// The logo bytes are held by reference: the setter, Copy and Equals all deal with the
        /// array reference, not its contents.
        /// </summary>
        private byte[] logoImage;
        private string paperKind;
        private int isDefault;
        private string remark;
        private DateTime version;
        private int columnCount;
        private int goodsNoVisible;
        private int goodsNameVisible;
        private int logoVisible;
        private int titleVisible;
        private int priceVisible;
        private string goodsNoLableCaption;
        private string goodsNameLableCaption;
        private string priceCaption;
        private int width;
        private int height;
        private int barcodeWidth;
        private int barcodeHeight;
        private int marginTop;
        private int marginBottom;
        private int marginLeft;
        private int marginRight;

        /// <summary>
        /// Snapshot taken by BeginEdit. Non-null means an edit is in progress, and CancelEdit
        /// restores from it.
        /// </summary>
        [NonSerialized]
        private BarcodeReportDesign bak;

        /// <summary>
        /// Set by OnChange whenever a field changes. Only the IsModified setter clears it;
        /// edit-step events and Copy leave it untouched.
        /// </summary>
        [NonSerialized]
        private bool isModified;

        public bool IsModified
        {
            get { return this.isModified; }
            set { this.isModified = value; }
        }

        private ChangedHandler changedHandler;
        /// <summary>
        /// The custom accessors update the handler field without a lock. Each loop builds the
        /// combined delegate from the value it read and swaps it in with CompareExchange only if
        /// the field still holds that value. Otherwise it retries with the newer value, so a
        /// subscription made concurrently on another thread is not lost.
        /// </summary>
        public event ChangedHandler Changed
        {
            add
            {
                ChangedHandler tmp = this.changedHandler;
                ChangedHandler old;
                do
                {
                    old = tmp;
                    ChangedHandler dst = (ChangedHandler)Delegate.Combine(old, value);
                    tmp = System.Threading.Interlocked.CompareExchange<ChangedHandler>(ref this.changedHandler, dst, old);
                } while (tmp != old);
            }
            remove
            {
                ChangedHandler tmp = this.changedHandler;
                ChangedHandler old;
                do
                {
                    old = tmp;
                    ChangedHandler dst = (ChangedHandler)Delegate.Remove(old, value);
                    tmp = System.Threading.Interlocked.CompareExchange<ChangedHandler>(ref this.changedHandler, dst, old);
                } while (tmp != old);
            }
        }

        private PropertyChangedEventHandler propertyChangedHandler;
        /// <summary>
        /// Same lock-free add/remove loop as Changed, here for the standard PropertyChanged event
        /// that data binding listens to.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler tmp = this.propertyChangedHandler;
                PropertyChangedEventHandler old;
                do
                {
                    old = tmp;
                    PropertyChangedEventHandler dst = (PropertyChangedEventHandler)Delegate.Combine(old, value);
                    tmp = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChangedHandler, dst, old);
                } while (tmp != old);
            }
            remove
            {
                PropertyChangedEventHandler tmp = this.propertyChangedHandler;
                PropertyChangedEventHandler old;
                do
                {
                    old = tmp;
                    PropertyChangedEventHandler dst = (PropertyChangedEventHandler)Delegate.Remove(old, value);
                    tmp = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChangedHandler, dst, old);
                } while (tmp != old);
            }
        }

        public string ReportId
        {
            get
            {
                return this.reportId;
            }
            set
            {
                // Strings are trimmed before comparison. Setting " A " when "A" is stored
                // therefore changes nothing and raises no event, and null is kept as null instead
                // of being trimmed.
                string newValue = value == null ? null : value.Trim();
                // object.Equals treats two nulls as equal and compares strings by value, so only a
                // real change reaches OnChange.
                if (!object.Equals(this.reportId, newValue))
                {
                    this.reportId = newValue;
                    OnChange(EventFlag.FldReportId);
                }
            }
        }

        public string ReportName
        {
            get
            {
                return this.reportName;
            }
            set
            {
                string newValue = value == null ? null : value.Trim();
                if (!object.Equals(this.reportName, newValue))
                {
                    this.reportName = newValue;
                    OnChange(EventFlag.FldReportName);
                }
            }
        }

        public byte[] LogoImage
        {
            get
            {
                return this.logoImage;
            }
            set
            {
                // For arrays object.Equals compares references. Assigning a new array with the
                // same bytes still counts as a change, while altering bytes inside the stored
                // array raises nothing.
                if (!object.Equals(this.logoImage, value))
                {
                    this.logoImage = value;
                    OnChange(EventFlag.FldLogoImage);
                }
            }
        }

        public string PaperKind
        {
            get
            {
                return this.paperKind;
            }
            set
            {
                string newValue = value == null ? null : value.Trim();
                if (!object.Equals(this.paperKind, newValue))
                {
                    this.paperKind = newValue;
                    OnChange(EventFlag.FldPaperKind);
                }
            }
        }

        public int IsDefault
        {
            get
            {
                return this.isDefault;
            }
            set
            {
                // The int is boxed and compared by value, so assigning the current value again
                // raises no event.
                if (!object.Equals(this.isDefault, value))
                {
                    this.isDefault = value;
                    OnChange(EventFlag.FldIsDefault);
                }
            }
        }

        public string Remark
        {
            get
            {
                return this.remark;
            }
            set
            {
                string newValue = value == null ? null : value.Trim();
                if (!object.Equals(this.remark, newValue))
                {
                    this.remark = newValue;
                    OnChange(EventFlag.FldRemark);
                }
            }
        }

        public DateTime Version
        {
            get
            {
                return this.version;
            }
            set
            {
                // DateTime equality compares ticks, so two values for the same tick count with
                // different Kind count as unchanged.
                if (!object.Equals(this.version, value))
                {
                    this.version = value;
                    OnChange(EventFlag.FldVersion);
                }
            }
        }

        public int ColumnCount
        {
            get
            {
                return this.columnCount;
            }
            set
            {
                if (!object.Equals(this.columnCount, value))
                {
                    this.columnCount = value;
                    OnChange(EventFlag.FldColumnCount);
                }
            }
        }

        public int GoodsNoVisible
        {
            get
            {
                return this.goodsNoVisible;
            }
            set
            {
                if (!object.Equals(this.goodsNoVisible, value))
                {
                    this.goodsNoVisible = value;
                    OnChange(EventFlag.FldGoodsNoVisible);
                }
            }
        }

        public int GoodsNameVisible
        {
            get
            {
                return this.goodsNameVisible;
            }
            set
            {
                if (!object.Equals(this.goodsNameVisible, value))
                {
                    this.goodsNameVisible = value;
                    OnChange(EventFlag.FldGoodsNameVisible);
                }
            }
        }

        public int LogoVisible
        {
            get
            {
                return this.logoVisible;
            }
            set
            {
                if (!object.Equals(this.logoVisible, value))
                {
                    this.logoVisible = value;
                    OnChange(EventFlag.FldLogoVisible);
                }
            }
        }

        public int TitleVisible
        {
            get
            {
                return this.titleVisible;
            }
            set
            {
                if (!object.Equals(this.titleVisible, value))
                {
                    this.titleVisible = value;
                    OnChange(EventFlag.FldTitleVisible);
                }
            }
        }

        public int PriceVisible
        {
            get
            {
                return this.priceVisible;
            }
            set
            {
                if (!object.Equals(this.priceVisible, value))
                {
                    this.priceVisible = value;
                    OnChange(EventFlag.FldPriceVisible);
                }
            }
        }

        public string GoodsNoLableCaption
        {
            get
            {
                return this.goodsNoLableCaption;
            }
            set
            {
                string newValue = value == null ? null : value.Trim();
                if (!object.Equals(this.goodsNoLableCaption, newValue))
                {
                    this.goodsNoLableCaption = newValue;
                    OnChange(EventFlag.FldGoodsNoLableCaption);
                }
            }
        }

        public string GoodsNameLableCaption
        {
            get
            {
                return this.goodsNameLableCaption;
            }
            set
            {
                string newValue = value == null ? null : value.Trim();
                if (!object.Equals(this.goodsNameLableCaption, newValue))
                {
                    this.goodsNameLableCaption = newValue;
                    OnChange(EventFlag.FldGoodsNameLableCaption);
                }
            }
        }

        public string PriceCaption
        {
            get
            {
                return this.priceCaption;
            }
            set
            {
                string newValue = value == null ? null : value.Trim();
                if (!object.Equals(this.priceCaption, newValue))
                {
                    this.priceCaption = newValue;
                    OnChange(EventFlag.FldPriceCaption);
                }
            }
        }

        public int Width
        {
            get
            {
                return this.width;
            }
            set
            {
                if (!object.Equals(this.width, value))
                {
                    this.width = value;
                    OnChange(EventFlag.FldWidth);
                }
            }
        }

        public int Height
        {
            get
            {
                return this.height;
            }
            set
            {
                if (!object.Equals(this.height, value))
                {
                    this.height = value;
                    OnChange(EventFlag.FldHeight);
                }
            }
        }

        public int BarcodeWidth
        {
            get
            {
                return this.barcodeWidth;
            }
            set
            {
                if (!object.Equals(this.barcodeWidth, value))
                {
                    this.barcodeWidth = value;
                    OnChange(EventFlag.FldBarcodeWidth);
                }
            }
        }

        public int BarcodeHeight
        {
            get
            {
                return this.barcodeHeight;
            }
            set
            {
                if (!object.Equals(this.barcodeHeight, value))
                {
                    this.barcodeHeight = value;
                    OnChange(EventFlag.FldBarcodeHeight);
                }
            }
        }

        public int MarginTop
        {
            get
            {
                return this.marginTop;
            }
            set
            {
                if (!object.Equals(this.marginTop, value))
                {
                    this.marginTop = value;
                    OnChange(EventFlag.FldMarginTop);
                }
            }
        }

        public int MarginBottom
        {
            get
            {
                return this.marginBottom;
            }
            set
            {
                if (!object.Equals(this.marginBottom, value))
                {
                    this.marginBottom = value;
                    OnChange(EventFlag.FldMarginBottom);
                }
            }
        }

        public int MarginLeft
        {
            get
            {
                return this.marginLeft;
            }
            set
            {
                if (!object.Equals(this.marginLeft, value))
                {
                    this.marginLeft = value;
                    OnChange(EventFlag.FldMarginLeft);
                }
            }
        }

        public int MarginRight
        {
            get
            {
                return this.marginRight;
            }
            set
            {
                if (!object.Equals(this.marginRight, value))
                {
                    this.marginRight = value;
                    OnChange(EventFlag.FldMarginRight);
                }
            }
        }

        /// <summary>
        /// Display text for whether a logo is present. A null or zero-length LogoImage gives the
        /// first string, and an array with at least one byte gives the second. The value is
        /// computed on each read and has no flag of its own, so a LogoImage change raises
        /// PropertyChanged only for LogoImage, not for this property.
        /// </summary>
        public string HasAddLogo
        {
            get
            {
                if (LogoImage == null || LogoImage.Length == 0)
                    return "未添加";
                else if (LogoImage.Length > 0)
                    return "已添加";
                else
                    return "未添加";
            }
        }

        /// <summary>
        /// Shorter overload for callers that need only the message; it runs the same checks and
        /// drops the property name.
        /// </summary>
        public bool Verify(out string err)
        {
            string property;
            return Verify(out property, out err);
        }

        /// <summary>
        /// Returns true with both outputs null when every check passes. Otherwise it returns false
        /// at the first failed check, naming the property and giving a message. The required-field
        /// checks run first, so an empty name is reported even when the remark is also too long.
        /// </summary>
        public bool Verify(out string property, out string err)
        {
            // An empty string counts as missing, just like null. Because the setter trims, a name
            // of only spaces is stored as empty and fails here.
            if (string.IsNullOrEmpty(this.reportName))
            {
                property = "ReportName";
                err = "请输入 模板名称";
                return false;
            }
            else if (string.IsNullOrEmpty(this.paperKind))
            {
                property = "PaperKind";
                err = "请输入 纸张类型";
                return false;
            }
            else if (this.columnCount == 0)
            {
                // For the numeric fields only the default value 0 means "not entered". Any other
                // value, including a negative one, passes this check and the width and height
                // checks below.
                property = "ColumnCount";
                err = "请输入 列数";
                return false;
            }
            else if (this.barcodeWidth == 0)
            {
                property = "BarcodeWidth";
                err = "请输入 标签宽度";
                return false;
            }
            else if (this.barcodeHeight == 0)
            {
                property = "BarcodeHeight";
                err = "请输入 标签高度";
                return false;
            }

            // The length limits are byte counts in GB18030, not character counts. ASCII characters
            // take one byte and common Chinese characters take two. A 15-character Chinese name
            // (30 bytes) passes the 30-byte limit, 16 characters (32 bytes) fail, and a 30-letter
            // ASCII name passes.
            Encoding encoding = Encoding.GetEncoding("GB18030");
            if (this.reportName != null && encoding.GetByteCount(this.reportName) > 30)
            {
                property = "ReportName";
                err = "模板名称 长度溢出";
                return false;
            }

            // The remark is optional: null skips the check, and the limit is 500 bytes.
            if (this.remark != null && encoding.GetByteCount(this.remark) > 500)
            {
                property = "Remark";
                err = "说明 长度溢出";
                return false;
            }

            // Both caption limits are 10 bytes, which allows ten ASCII characters or five common
            // Chinese characters.
            if (this.goodsNoLableCaption != null && encoding.GetByteCount(this.goodsNoLableCaption) > 10)
            {
                property = "GoodsNoLableCaption";
                err = "商品编号标签标题 长度溢出";
                return false;
            }

            if (this.goodsNameLableCaption != null && encoding.GetByteCount(this.goodsNameLableCaption) > 10)
            {
                property = "GoodsNameLableCaption";
                err = "商品名称标签标题 长度溢出";
                return false;
            }

            property = null;
            err = null;
            return true;
        }

        /// <summary>
        /// Creates a new design and fills it through Copy(src). The result has the same field
        /// values but no event subscribers, no snapshot and IsModified false.
        /// </summary>
        public BarcodeReportDesign Copy()
        {
            BarcodeReportDesign dst = new BarcodeReportDesign();
            dst.Copy(this);
            return dst;
        }

        /// <summary>
        /// Overwrites every data field straight from src without going through the setters. No
        /// trimming, no OnChange and no events happen, and IsModified keeps its current value.
        /// logoImage ends up shared with src rather than duplicated, and a null src throws on the
        /// first field read.
        /// </summary>
        public void Copy(BarcodeReportDesign src)
        {
            this.reportId = src.reportId;
            this.reportName = src.reportName;
            this.logoImage = src.logoImage;
            this.paperKind = src.paperKind;
            this.isDefault = src.isDefault;
            this.remark = src.remark;
            this.version = src.version;
            this.columnCount = src.columnCount;
            this.goodsNoVisible = src.goodsNoVisible;
            this.goodsNameVisible = src.goodsNameVisible;
            this.logoVisible = src.logoVisible;
            this.titleVisible = src.titleVisible;
            this.priceVisible = src.priceVisible;
            this.goodsNoLableCaption = src.goodsNoLableCaption;
            this.goodsNameLableCaption = src.goodsNameLableCaption;
            this.priceCaption = src.priceCaption;
            this.width = src.width;
            this.height = src.height;
            this.barcodeWidth = src.barcodeWidth;
            this.barcodeHeight = src.barcodeHeight;
            this.marginTop = src.marginTop;
            this.marginBottom = src.marginBottom;
            this.marginLeft = src.marginLeft;
            this.marginRight = src.marginRight;
        }

        /// <summary>
        /// Takes a snapshot only when none exists, so a nested BeginEdit keeps the first snapshot
        /// and raises nothing. The BeginEdit flag goes only to Changed, not to PropertyChanged.
        /// </summary>
        void IEditableObject.BeginEdit()
        {
            if (this.bak == null)
            {
                this.bak = this.Copy();
                this.OnChange(EventFlag.BeginEdit);
            }
        }

        /// <summary>
        /// Restores all fields from the snapshot through Copy. The reverted fields therefore raise
        /// no per-field events, and IsModified stays true. Listeners learn of the rollback only
        /// through the CancelEdit flag, and without a pending snapshot the call does nothing.
        /// </summary>
        void IEditableObject.CancelEdit()
        {
            if (this.bak != null)
            {
                this.Copy(this.bak);
                this.bak = null;
                this.OnChange(EventFlag.CancelEdit);
            }
        }

        /// <summary>
        /// Accepts the edits by dropping the snapshot and keeping the field values as set. Without
        /// a prior BeginEdit it does nothing and raises no event.
        /// </summary>
        void IEditableObject.EndEdit()
        {
            if (this.bak != null)
            {
                this.bak = null;
                this.OnChange(EventFlag.EndEdit);
            }
        }

        /// <summary>
        /// Central notification point for every setter and the edit methods. Edit-step flags skip
        /// the modified flag and PropertyChanged. Field flags set isModified and raise
        /// PropertyChanged with the flag name minus its Fld prefix, so FldMarginLeft gives
        /// MarginLeft. Changed is raised last for every flag, after PropertyChanged listeners have
        /// run.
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
                    if (this.propertyChangedHandler != null)
                        this.propertyChangedHandler(this, new PropertyChangedEventArgs(flag.ToString().Substring(3)));
                    break;
            }
            if (this.changedHandler != null)
                this.changedHandler(this, flag);
        }

        /// <summary>
        /// Value equality over every data field; the snapshot, IsModified and subscribers play no
        /// part. Strings, numbers and the date compare by value and logoImage by array reference.
        /// Null gives false, and the type test accepts instances of subclasses.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null)
                return false;

            if (!(o is BarcodeReportDesign))
                return false;

            BarcodeReportDesign that = (BarcodeReportDesign)o;
            return object.Equals(this.reportId, that.reportId)
                && object.Equals(this.reportName, that.reportName)
                && object.Equals(this.logoImage, that.logoImage)
                && object.Equals(this.paperKind, that.paperKind)
                && object.Equals(this.isDefault, that.isDefault)
                && object.Equals(this.remark, that.remark)
                && object.Equals(this.version, that.version)
                && object.Equals(this.columnCount, that.columnCount)
                && object.Equals(this.goodsNoVisible, that.goodsNoVisible)
                && object.Equals(this.goodsNameVisible, that.goodsNameVisible)
                && object.Equals(this.logoVisible, that.logoVisible)
                && object.Equals(this.titleVisible, that.titleVisible)
                && object.Equals(this.priceVisible, that.priceVisible)
                && object.Equals(this.goodsNoLableCaption, that.goodsNoLableCaption)
                && object.Equals(this.goodsNameLableCaption, that.goodsNameLableCaption)
                && object.Equals(this.priceCaption, that.priceCaption)
                && object.Equals(this.width, that.width)
                && object.Equals(this.height, that.height)
                && object.Equals(this.barcodeWidth, that.barcodeWidth)
                && object.Equals(this.barcodeHeight, that.barcodeHeight)
                && object.Equals(this.marginTop, that.marginTop)
                && object.Equals(this.marginBottom, that.marginBottom)
                && object.Equals(this.marginLeft, that.marginLeft)
                && object.Equals(this.marginRight, that.marginRight);
        }

        /// <summary>
        /// Uses only reportId, which keeps equal objects on equal hashes because Equals also
        /// requires equal reportId. A null reportId hashes to 0, and setting a new reportId changes
        /// the hash.
        /// </summary>
        public override int GetHashCode()
        {
            if (this.reportId == null)
                return 0;
            return this.reportId.GetHashCode();
        }
    }
}
