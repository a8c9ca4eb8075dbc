/*
 * Extends PurOrderFollowQuery with one read-write detail list property.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.Report.Purch
{
    public class PurOrderFollowVO : PurOrderFollowQuery
    {

        public PurOrderFollowDetailQueryList 采购订单明细
        {
            get { return detailList; }
            set { detailList = value; }
        }

        /// <summary>
        /// Starts as an empty list, so reads before any assignment never return null.
        /// </summary>
        private PurOrderFollowDetailQueryList detailList = new PurOrderFollowDetailQueryList();

        public PurOrderFollowVO()
        {
        }

    }
}
