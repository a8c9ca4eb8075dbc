/*
 * Keeps the local retail_bill_print table, the print settings of one company, in step with the
 * server. RequestAll pulls every row for r.company_id and RequestByMax only rows newer than a
 * given time, each from RetailBillPrintProxy in ascending r.version order. Both return an empty
 * list rather than null when nothing comes back. GetLocalMaxVersion and LocalRowcount read the
 * local table for the same company, and Save writes a batch, with an insert-only path for the
 * first load.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using GARTEDOR.DO;
using GARTEDOR.MOD;
using GARTEDOR.RPC.PROXY;
using System.Windows.Forms;

namespace GARTEDOR.RPC.OffLine.Downloader
{
    /// <summary>
    /// 零售单据打印设置下载
    /// </summary>
    public class RetailBillPrintLoader : BaseLoader<RetailBillPrint>
    {
        public RetailBillPrintLoader(string companyId)
        {
            // Every remote filter and local max lookup below uses this id.
            this.CompanyId = companyId; 
        }

        public override string tableName
        {
            get
            {
                return "retail_bill_print";
            }
        }

        public override string Title
        {
            get
            {
                return "零售单据打印设置";
            }
        }

        private static string EscapeLiteral(string value)
        {
            // Doubles quotes in the id, e.g. X'Y becomes X''Y, so the value stays inside its
            // literal; null is passed through.
            return value == null ? null : value.Replace("'", "''");
        }

        public override int LocalRowcount()
        {
            // Counts only this company's rows, the same set that the downloads fetch.
            return RetailBillPrintDO.count("r.company_id='" + EscapeLiteral(CompanyId) + "'");
        }

        public override IList<RetailBillPrint> RequestAll()
        {
            // Sorted on r.version so the newest print setting is saved last.
            RetailBillPrintList list = RetailBillPrintProxy.Select("r.company_id='" + EscapeLiteral(CompanyId) + "'", "r.version asc");
            if (list == null || list.Count == 0) return new List<RetailBillPrint>(); return new List<RetailBillPrint>(list.ToArray());
        }

        public override IList<RetailBillPrint> RequestByMax(DateTime maxTime)
        {
            // Strictly newer versions only, compared with millisecond precision, e.g. after
            // 2020-01-01 10:00:00.123 a row at .123 is skipped.
            RetailBillPrintList list = RetailBillPrintProxy.Select("r.company_id='" + EscapeLiteral(CompanyId) + "' and r.version > '" + maxTime.ToString("yyyy-MM-dd HH:mm:ss.fff") + "'", "r.version asc");
            if (list == null || list.Count == 0) return new List<RetailBillPrint>(); return new List<RetailBillPrint>(list.ToArray());
        }

        public override DateTime GetLocalMaxVersion()
        {
            return RetailBillPrintDO.maxVersionByCompanyId(CompanyId);
        }

        /// <summary>
        /// First load inserts blindly; later loads upsert by BillId.
        /// </summary>
        public override void Save(IList<RetailBillPrint> list, bool isFirst)
        {
            if (isFirst)
            {
                foreach (RetailBillPrint item in list)
                {
                    RetailBillPrintDO.insertNoVersion(item);
                }
            }
            else
            {
                RetailBillPrint entity = null;

                foreach (RetailBillPrint item in list)
                {
                    // The key lookup picks insert or update, so a row delivered twice overwrites
                    // itself rather than duplicating.
                    entity = RetailBillPrintDO.get(item.BillId);

                    if (entity == null) RetailBillPrintDO.insertNoVersion(item);
                    else RetailBillPrintDO.updateNoVersion(item);
                }
            }
        }
    }
}
