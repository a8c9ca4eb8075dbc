/*
 * Request for retail special-price promotion schemes. ActinMode chooses among load, get, save,
 * detail, validation and lookup operations. The other fields carry the scheme VO, bill Id, type,
 * version, member-day flag, date range and detail list that each operation uses.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    /// <summary>
    /// 零售特价促销方案设置请求
    /// </summary>
    [JavaClass("GARTEDOR.RPC.RetailSpePromotionRequest")]
    public class RetailSpePromotionRequest : Request
    {
        public RetailSpePromotionRequest()
        {
        }

        public enum ActionType
        {
            Load = 0,
            Get = 1,
            GetWithVersion = 2,
            Save = 3,
            /// <summary>
            /// Members from here on take implicit values that continue from Save = 3, so
            /// ValidateDataDuplicate is 4 and GetValidPromotion is 11.
            /// </summary>
            ValidateDataDuplicate,
            SelectDetail,
            SaveDetail,
            GetReadOnly,
            GetCombox,
            CheckRangeData,
            GetRelativeData,
            GetValidPromotion
        }

        /// <summary>
        /// Starts as false unless the caller sets it.
        /// </summary>
        public bool IsShowStop = false;

        public ActionType ActinMode;

        /// <summary>
        /// 零售特价促销方案(VO)
        /// </summary>
        public RetailSpePromotionVO RetailSpePromotionVO;

        /// <summary>
        /// 单据Id
        /// </summary>
        public string BillId;

        /// <summary>
        /// 类型(Id)
        /// </summary>
        public string PromotionTypeId;

        /// <summary>
        /// 版本
        /// </summary>
        public DateTime Version;        

        /// <summary>
        /// 会员日
        /// </summary>
        public bool IsVip;

        /// <summary>
        ///开始日期
        /// </summary>
        public string BeginDate;

        /// <summary>
        /// 结束日期
        /// </summary>
        public string EndDate;

        /// <summary>
        /// 明细数组
        /// </summary>
        public RetailSpePromotionDetailList DetailList;
    }
}
