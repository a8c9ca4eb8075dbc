/*
 * Extends the StoIo document header with its detail lines and the retail attachments that travel
 * with it as one value object: customer, deposit, cash, salesman, VIP and sequence lists. The list
 * fields start as empty instances rather than null, so code that reads them before any assignment
 * gets an empty list. Copy makes a new StoIoVO by running the base copy for the inherited header
 * and then assigning every field declared here from the source.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.StoIoVO")]
    public class StoIoVO : StoIo
    {
        /// <summary>
        /// Exposed through DetailList. StoIoViewVO reads it to build the size-across print rows.
        /// </summary>
        private StoIoDetailList detailList = new StoIoDetailList();
        private RetailDetailList retailDetail = new RetailDetailList();
        public RetailGsDetailList gsDetailList = new RetailGsDetailList();
        public bool isDateChanged;
        public RetailCashDetailList retailCashDetailList = new RetailCashDetailList();
        public RetailCustomer retailCustomer;
        public RetailDeposit retailDeposit;
        public RetailMultiSalesmanList retailMultiSalesmanList = new RetailMultiSalesmanList();
        public RetailDetailList retaildetaillist = new RetailDetailList();
        public StoIoSqnDetailList sqnList = new StoIoSqnDetailList();
        public Vip vip;
        public VipIntegralAdjust vipIntegralAdjust;
        public RetailVipintegralDetailList vipintegralDetailList = new RetailVipintegralDetailList();

        #region Properties

        public StoIoDetailList DetailList
        {
            get { return detailList; }
            set { detailList = value; }
        }

        public RetailDetailList RetailDetail
        {
            get { return retailDetail; }
            set { retailDetail = value; }
        }

        /// <summary>
        /// Returns this same object typed as its base, not a separate header, so edits made through
        /// it change this instance.
        /// </summary>
        public StoIo StoIo
        {
            get { return this; }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Declared new to hide the base Copy and return the derived type. It fills a fresh
        /// instance through Copy(StoIoVO).
        /// </summary>
        public new StoIoVO Copy()
        {
            StoIoVO v = new StoIoVO();
            v.Copy(this);
            return v;
        }
        public void Copy(StoIoVO src)
        {
            // The inherited header is copied first. Each field below is then assigned straight
            // from src.
            base.Copy(src);
            detailList = src.detailList;
            retailDetail = src.retailDetail;
            gsDetailList = src.gsDetailList;
            isDateChanged = src.isDateChanged;
            retailCashDetailList = src.retailCashDetailList;
            retailCustomer = src.retailCustomer;
            retailDeposit = src.retailDeposit;
            retailMultiSalesmanList = src.retailMultiSalesmanList;
            retaildetaillist = src.retaildetaillist;
            sqnList = src.sqnList;
            vip = src.vip;
            vipIntegralAdjust = src.vipIntegralAdjust;
            vipintegralDetailList = src.vipintegralDetailList;
        }
        #endregion Methods

    }
}
