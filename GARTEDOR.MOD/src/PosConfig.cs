/*
 * Holds one point-of-sale configuration record. It has ids for the record, the employee and the
 * warehouse, serial port and baud settings, a machine number, several int switches, a scrape-zero
 * string, a footer row count and a version timestamp. Setters trim strings, ignore values equal to
 * the current one and otherwise call OnChange, which marks the object modified and raises
 * PropertyChanged and Changed. Verify checks the four string fields against byte-length limits in
 * GB18030. BeginEdit keeps a snapshot in bak for CancelEdit or EndEdit, and Equals compares every
 * field while the hash uses pkId only.
 */
using System;
using System.ComponentModel;
using System.Text;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.PosConfig")]
    public class PosConfig : IEditableObject, INotifyPropertyChanged
    {
        private string pkId;
        private string empId;
        private string warehouseId;
        private int comPort;
        private int baud;
        private int machineNo;
        /// <summary>
        /// IsPrintReport, IsAutoRemind and IsScrape are ints, not bools, and no setter limits them
        /// to particular values.
        /// </summary>
        private int isPrintReport;
        private DateTime version;
        private int isAutoRemind;
        private int isScrape;
        private string scrapeZero;
        private int footerEmptyRow;
        [NonSerialized]
        private PosConfig bak;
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
        public delegate void ChangedHandler(PosConfig src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// Field members are Fld plus the exact property name. OnChange depends on that to name
            /// the changed property.
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldPkId,FldEmpId,FldWarehouseId,FldComPort,FldBaud,FldMachineNo,FldIsPrintReport,FldVersion,FldIsAutoRemind,FldIsScrape,FldScrapeZero,FldFooterEmptyRow
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string PkId
        {
            get { return pkId; }
            set
            {
                // Only surrounding whitespace is removed, and null passes through unchanged.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(pkId, v))
                {
                    pkId = v;
                    OnChange(EventFlag.FldPkId);
                }
            }
        }

        public string EmpId
        {
            get { return empId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(empId, v))
                {
                    empId = v;
                    OnChange(EventFlag.FldEmpId);
                }
            }
        }

        public string WarehouseId
        {
            get { return warehouseId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(warehouseId, v))
                {
                    warehouseId = v;
                    OnChange(EventFlag.FldWarehouseId);
                }
            }
        }

        public int ComPort
        {
            get { return comPort; }
            set
            {
                int v = value;
                // object.Equals boxes both ints and compares their values, so reassigning the
                // current port raises nothing. The other int setters work the same way.
                if (!object.Equals(comPort, v))
                {
                    comPort = v;
                    OnChange(EventFlag.FldComPort);
                }
            }
        }

        public int Baud
        {
            get { return baud; }
            set
            {
                int v = value;
                if (!object.Equals(baud, v))
                {
                    baud = v;
                    OnChange(EventFlag.FldBaud);
                }
            }
        }

        public int MachineNo
        {
            get { return machineNo; }
            set
            {
                int v = value;
                if (!object.Equals(machineNo, v))
                {
                    machineNo = v;
                    OnChange(EventFlag.FldMachineNo);
                }
            }
        }

        public int IsPrintReport
        {
            get { return isPrintReport; }
            set
            {
                int v = value;
                if (!object.Equals(isPrintReport, v))
                {
                    isPrintReport = v;
                    OnChange(EventFlag.FldIsPrintReport);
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

        public int IsAutoRemind
        {
            get { return isAutoRemind; }
            set
            {
                int v = value;
                if (!object.Equals(isAutoRemind, v))
                {
                    isAutoRemind = v;
                    OnChange(EventFlag.FldIsAutoRemind);
                }
            }
        }

        public int IsScrape
        {
            get { return isScrape; }
            set
            {
                int v = value;
                if (!object.Equals(isScrape, v))
                {
                    isScrape = v;
                    OnChange(EventFlag.FldIsScrape);
                }
            }
        }

        public string ScrapeZero
        {
            get { return scrapeZero; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(scrapeZero, v))
                {
                    scrapeZero = v;
                    OnChange(EventFlag.FldScrapeZero);
                }
            }
        }

        public int FooterEmptyRow
        {
            get { return footerEmptyRow; }
            set
            {
                int v = value;
                if (!object.Equals(footerEmptyRow, v))
                {
                    footerEmptyRow = v;
                    OnChange(EventFlag.FldFooterEmptyRow);
                }
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Overload for callers who only need the message; the name of the failing property is
        /// discarded.
        /// </summary>
        public bool Verify(out string err)
        {
            String property;
            return Verify(out property, out err);
        }
        public bool Verify(out string property, out string err)
        {
            // Limits are in bytes of this encoding, not in characters. ASCII characters take one
            // byte and common Chinese characters take two. A value of 20 Chinese characters counts
            // as 40 bytes and fails the 36-byte limit, while 36 ASCII characters pass.
            Encoding goggo = Encoding.GetEncoding("GB18030");
            // A null field is skipped and always passes.
            if (pkId != null)
                if (goggo.GetByteCount(pkId) > 36)
                {
                    // Checks run in field order and stop at the first failure, so only one problem
                    // is reported per call. err gets a message naming the column, and property
                    // gets the matching property name.
                    err = "pk_id 长度溢出";
                    property = "PkId";
                    return false;
                }
            if (empId != null)
                if (goggo.GetByteCount(empId) > 36)
                {
                    err = "emp_id 长度溢出";
                    property = "EmpId";
                    return false;
                }
            if (warehouseId != null)
                if (goggo.GetByteCount(warehouseId) > 36)
                {
                    err = "warehouse_id 长度溢出";
                    property = "WarehouseId";
                    return false;
                }
            // scrapeZero may be up to 50 bytes, more than the 36 allowed for each id. The int
            // fields are not checked.
            if (scrapeZero != null)
                if (goggo.GetByteCount(scrapeZero) > 50)
                {
                    err = "scrape_zero 长度溢出";
                    property = "ScrapeZero";
                    return false;
                }

            // On success both outputs are null.
            err = null;
            property = null;
            return true;
        }
        public PosConfig Copy()
        {
            PosConfig v = new PosConfig();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns every field directly. No trimming runs again, no events fire and isModified is
        /// left as it was.
        /// </summary>
        public void Copy(PosConfig src)
        {
            pkId = src.pkId;
            empId = src.empId;
            warehouseId = src.warehouseId;
            comPort = src.comPort;
            baud = src.baud;
            machineNo = src.machineNo;
            isPrintReport = src.isPrintReport;
            version = src.version;
            isAutoRemind = src.isAutoRemind;
            isScrape = src.isScrape;
            scrapeZero = src.scrapeZero;
            footerEmptyRow = src.footerEmptyRow;
        }

        void IEditableObject.BeginEdit()
        {
            if (bak == null)
            {
                // Only the first BeginEdit saves state. Nested calls before EndEdit or CancelEdit
                // keep the original snapshot.
                bak = Copy();
                OnChange(EventFlag.BeginEdit);
            }
        }
        void IEditableObject.CancelEdit()
        {
            if (bak != null)
            {
                // The restore bypasses the setters, so bound listeners get no PropertyChanged for
                // the restored values, only the CancelEdit flag on Changed.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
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
            switch (flag)
            {
                case EventFlag.BeginEdit:
                case EventFlag.CancelEdit:
                case EventFlag.EndEdit:
                    break;
                default:
                    // Marks the object modified for field flags only; nothing in this class resets
                    // it except the IsModified setter.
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
            if (!(o is PosConfig))
                return false;
            PosConfig b = o as PosConfig;
            // version is part of the comparison, so two records with the same settings but
            // different version timestamps are not equal.
            return object.Equals(pkId, b.pkId)
                && object.Equals(empId, b.empId)
                && object.Equals(warehouseId, b.warehouseId)
                && object.Equals(comPort, b.comPort)
                && object.Equals(baud, b.baud)
                && object.Equals(machineNo, b.machineNo)
                && object.Equals(isPrintReport, b.isPrintReport)
                && object.Equals(version, b.version)
                && object.Equals(isAutoRemind, b.isAutoRemind)
                && object.Equals(isScrape, b.isScrape)
                && object.Equals(scrapeZero, b.scrapeZero)
                && object.Equals(footerEmptyRow, b.footerEmptyRow)
                ;
        }
        public override int GetHashCode()
        {
            // Equal records always share pkId, so hashing on it alone agrees with Equals. A null
            // pkId hashes to 0.
            if (pkId == null)
                return 0;
            return pkId.GetHashCode();
        }
        #endregion object override

    }
}
