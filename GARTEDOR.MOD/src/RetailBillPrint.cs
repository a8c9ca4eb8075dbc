/*
 * Holds the print settings of one bill layout as an editable, change-notifying record: the title,
 * four footers, several int print options, report types, company and version. Setters trim
 * strings, ignore unchanged values, and otherwise call OnChange. OnChange marks the record
 * modified, raises PropertyChanged with the name after Fld, and then raises Changed. Unlike the
 * other records here, Changed receives a renamed flag when an EventFlag member matches the field
 * name without its prefix. BeginEdit keeps a Copy in bak for CancelEdit to restore. Equality spans
 * all sixteen fields, while the hash uses billId.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.RetailBillPrint")]
    public class RetailBillPrint : IEditableObject, INotifyPropertyChanged
    {
        private string billId;
        private string tital;
        private string footer1;
        private string footer2;
        private string footer3;
        private string footer4;
        /// <summary>
        /// The print options are ints compared by value, and their setters accept any int.
        /// </summary>
        private int printOrgPrice;
        private int printEmpName;
        private int printIntegral;
        private int printTotalIntegral;
        private int printTel;
        private string companyId;
        private string reportType;
        private string dailyCloseReportType;
        private int printVipMoney;
        private DateTime version;
        /// <summary>
        /// bak and isModified are NonSerialized, so they are not part of the serialized settings.
        /// </summary>
        [NonSerialized]
        private RetailBillPrint bak;
        [NonSerialized]
        private bool isModified = false;

        /// <summary>
        /// Turned on by any field change and left on; starting, cancelling or ending an edit does
        /// not touch it.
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
        public delegate void ChangedHandler(RetailBillPrint src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// ReportType at the end has no Fld prefix. OnChange maps FldReportType to it before
            /// raising Changed, so a Changed handler sees ReportType for that field. Any new member
            /// named like another field without Fld would redirect that field's Changed flag the
            /// same way.
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldBillId,FldTital,FldFooter1,FldFooter2,FldFooter3,FldFooter4,FldPrintOrgPrice,FldPrintEmpName,FldPrintIntegral,FldPrintTotalIntegral,FldPrintTel,FldCompanyId,FldReportType,FldDailyCloseReportType,FldPrintVipMoney,FldVersion,ReportType
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string BillId
        {
            get { return billId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(billId, v))
                {
                    billId = v;
                    OnChange(EventFlag.FldBillId);
                }
            }
        }

        public string Tital
        {
            get { return tital; }
            set
            {
                // Leading and trailing spaces are cut from every text field, so a title or footer
                // cannot keep them. Writing the same text with extra spaces raises no event.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(tital, v))
                {
                    tital = v;
                    OnChange(EventFlag.FldTital);
                }
            }
        }

        public string Footer1
        {
            get { return footer1; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(footer1, v))
                {
                    footer1 = v;
                    OnChange(EventFlag.FldFooter1);
                }
            }
        }

        public string Footer2
        {
            get { return footer2; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(footer2, v))
                {
                    footer2 = v;
                    OnChange(EventFlag.FldFooter2);
                }
            }
        }

        public string Footer3
        {
            get { return footer3; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(footer3, v))
                {
                    footer3 = v;
                    OnChange(EventFlag.FldFooter3);
                }
            }
        }

        public string Footer4
        {
            get { return footer4; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(footer4, v))
                {
                    footer4 = v;
                    OnChange(EventFlag.FldFooter4);
                }
            }
        }

        public int PrintOrgPrice
        {
            get { return printOrgPrice; }
            set
            {
                int v = value;
                if (!object.Equals(printOrgPrice, v))
                {
                    printOrgPrice = v;
                    OnChange(EventFlag.FldPrintOrgPrice);
                }
            }
        }

        public int PrintEmpName
        {
            get { return printEmpName; }
            set
            {
                int v = value;
                if (!object.Equals(printEmpName, v))
                {
                    printEmpName = v;
                    OnChange(EventFlag.FldPrintEmpName);
                }
            }
        }

        public int PrintIntegral
        {
            get { return printIntegral; }
            set
            {
                int v = value;
                if (!object.Equals(printIntegral, v))
                {
                    printIntegral = v;
                    OnChange(EventFlag.FldPrintIntegral);
                }
            }
        }

        public int PrintTotalIntegral
        {
            get { return printTotalIntegral; }
            set
            {
                int v = value;
                if (!object.Equals(printTotalIntegral, v))
                {
                    printTotalIntegral = v;
                    OnChange(EventFlag.FldPrintTotalIntegral);
                }
            }
        }

        public int PrintTel
        {
            get { return printTel; }
            set
            {
                int v = value;
                if (!object.Equals(printTel, v))
                {
                    printTel = v;
                    OnChange(EventFlag.FldPrintTel);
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

        public string ReportType
        {
            get { return reportType; }
            set
            {
                // A change here raises PropertyChanged with "ReportType", but Changed with
                // EventFlag.ReportType rather than FldReportType.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(reportType, v))
                {
                    reportType = v;
                    OnChange(EventFlag.FldReportType);
                }
            }
        }

        public string DailyCloseReportType
        {
            get { return dailyCloseReportType; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(dailyCloseReportType, v))
                {
                    dailyCloseReportType = v;
                    OnChange(EventFlag.FldDailyCloseReportType);
                }
            }
        }

        public int PrintVipMoney
        {
            get { return printVipMoney; }
            set
            {
                int v = value;
                if (!object.Equals(printVipMoney, v))
                {
                    printVipMoney = v;
                    OnChange(EventFlag.FldPrintVipMoney);
                }
            }
        }

        public DateTime Version
        {
            get { return version; }
            set
            {
                DateTime v = value;
                // DateTime equality compares ticks and ignores Kind.
                if (!object.Equals(version, v))
                {
                    version = v;
                    OnChange(EventFlag.FldVersion);
                }
            }
        }

        #endregion Properties

        #region Methods

        public RetailBillPrint Copy()
        {
            RetailBillPrint v = new RetailBillPrint();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns all sixteen fields directly without events; CancelEdit uses this to restore, and
        /// IsModified is left as it was. src must not be null.
        /// </summary>
        public void Copy(RetailBillPrint src)
        {
            billId = src.billId;
            tital = src.tital;
            footer1 = src.footer1;
            footer2 = src.footer2;
            footer3 = src.footer3;
            footer4 = src.footer4;
            printOrgPrice = src.printOrgPrice;
            printEmpName = src.printEmpName;
            printIntegral = src.printIntegral;
            printTotalIntegral = src.printTotalIntegral;
            printTel = src.printTel;
            companyId = src.companyId;
            reportType = src.reportType;
            dailyCloseReportType = src.dailyCloseReportType;
            printVipMoney = src.printVipMoney;
            version = src.version;
        }

        /// <summary>
        /// The first call takes the snapshot; nested calls are ignored.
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
        /// Restores the fields silently and sends only CancelEdit on Changed.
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
        /// Drops the snapshot and keeps the current values.
        /// </summary>
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        protected void OnChange(EventFlag flag)
        {
            // PropertyChanged always gets the name after the first three characters; for example,
            // FldFooter1 gives "Footer1".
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
            // 窗体按字段名（不带 Fld）监听，有同名标志时以它通知
            EventFlag named;
            // Worked cases: FldReportType starts with Fld and "ReportType" parses to
            // EventFlag.ReportType, so that flag is passed. FldFooter1 gives "Footer1", which is
            // not a member, so FldFooter1 is passed as is. BeginEdit lacks the prefix and passes
            // unchanged. Enum.TryParse is case-sensitive here.
            if (Changed != null)
                Changed(this, flag.ToString().StartsWith("Fld") && Enum.TryParse(flag.ToString().Substring(3), out named) ? named : flag);
        }
        #endregion Methods

        #region object override
        /// <summary>
        /// All sixteen fields must match, version included. The is check accepts derived types.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is RetailBillPrint))
                return false;
            RetailBillPrint b = o as RetailBillPrint;
            return object.Equals(billId, b.billId)
                && object.Equals(tital, b.tital)
                && object.Equals(footer1, b.footer1)
                && object.Equals(footer2, b.footer2)
                && object.Equals(footer3, b.footer3)
                && object.Equals(footer4, b.footer4)
                && object.Equals(printOrgPrice, b.printOrgPrice)
                && object.Equals(printEmpName, b.printEmpName)
                && object.Equals(printIntegral, b.printIntegral)
                && object.Equals(printTotalIntegral, b.printTotalIntegral)
                && object.Equals(printTel, b.printTel)
                && object.Equals(companyId, b.companyId)
                && object.Equals(reportType, b.reportType)
                && object.Equals(dailyCloseReportType, b.dailyCloseReportType)
                && object.Equals(printVipMoney, b.printVipMoney)
                && object.Equals(version, b.version)
                ;
        }
        /// <summary>
        /// Uses billId alone, with null giving 0. Equal records share billId, so their hashes
        /// agree.
        /// </summary>
        public override int GetHashCode()
        {
            if (billId == null)
                return 0;
            return billId.GetHashCode();
        }
        #endregion object override

    }
}
