/*
 * Query request for a retail daily report. Its bill dates are held as strings rather than
 * DateTime, alongside type name, barcode, warehouse number, employee number and goods number
 * filters.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    [JavaClass("GARTEDOR.RPC.RetailDailyReportRequest")]
    public class RetailDailyReportRequest : QueryRequest
    {
        /// <summary>
        ///     소속코드
        /// </summary>
        public string TypeName;
        public string BillDate0;
        public string BillDate1;

        /// <summary>
        ///     바코드
        /// </summary>
        public string BarCode;
        public string WarehouseNo;
        public string EmpNo;

        /// <summary>
        ///     상품코드
        /// </summary>
        public string GoodsNo;
    }
}
