/*
 * Adds begin and end date strings to an inherited query request.
 */
using System;
using GARTEDOR.RPC;

namespace GARTEDOR.SalesUI.RetailPromotion
{
    class RetailPromotionQueryRequest : QueryRequest
    {
        public String BeginDate;
        public String EndDate;
    }
}
