/*
 * Report view of a stock check that gets the master fields by inheritance and adds its own detail
 * list. It converts to and from StoCheckVO by copying, and detail rows are added as detail.Copy()
 * results, not as the source instances.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    public class StoCheckReportVO : StoCheck
    {


        /// <summary>
        /// Created once and never reassigned: the copy methods clear and refill it, and the
        /// property has no setter.
        /// </summary>
        private StoCheckDetailList detailList = new StoCheckDetailList();

        public StoCheckDetailList DetailList { get { return detailList; } }

        public void CopyFromStoCheckVO(StoCheckVO source)
        {
            if (source.MasterBill != null)
            {
                this.Copy(source.MasterBill);
            }
            // A null source list leaves the existing details untouched, while a non-null one
            // replaces them.
            if (source.DetailList != null)
            {
                this.detailList.Clear();
                foreach (StoCheckDetail detail in source.DetailList)
                {
                    this.detailList.Add(detail.Copy());
                }
            }
        }

        public StoCheckVO CopyToStoCheckVO()
        {
            StoCheckVO result = new StoCheckVO();
            {
                result.MasterBill = new StoCheck();
                result.MasterBill.Copy(this);
            }
            result.DetailList = new StoCheckDetailList();
            foreach (StoCheckDetail detail in this.detailList)
            {
                result.DetailList.Add(detail.Copy());
            }
            return result;
        }
        /// <summary>
        /// The source must be non-null, since its detailList is read. base.Copy fills the inherited
        /// fields before the details are replaced.
        /// </summary>
        public void Copy(StoCheckReportVO source)
        {
            base.Copy(source);
            this.detailList.Clear();
            foreach (StoCheckDetail detail in source.detailList)
            {
                this.detailList.Add(detail.Copy());
            }
        }

        public StoCheckReportVO Copy()
        {
            StoCheckReportVO result = new StoCheckReportVO();
            result.Copy(this);
            return result;
        }
    }
}
