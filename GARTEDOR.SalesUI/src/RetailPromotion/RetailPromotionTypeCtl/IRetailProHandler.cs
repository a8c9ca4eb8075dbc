/*
 * Contract for retail promotion type handlers: a read-only type id, loading and querying by stop
 * flag and date range, and saving.
 */
namespace GARTEDOR.SalesUI.RetailPromotion.RetailPromotionTypeCtl
{
    internal interface IRetailProHandler
    {
        string RetailPromotionTypeId { get;}
        /// <summary>
        /// 載入資料
        /// </summary>
        void LoadData(bool isShowStop,string beginDate,string endDate);
        /// <summary>
        /// 查詢
        /// </summary>
        void Query(bool isShowStop,string beginDate,string endDate);

        /// <summary>
        /// Takes no arguments, so implementers save from state they already hold.
        /// </summary>
        void Save();
    }
}
