/*
 * Groups bill query criteria as public string fields, each null until assigned.
 */
namespace GARTEDOR.SalesUI
{
    class QueryEntity
    {
        public string BillNo;
        public string BillDate1;
        public string BillDate2;
        public string CustomerId;
        public string EmpId;
        public string ShopId;
    }
}
