/*
 * Copies the suppliers of one company from the server proxy into the local database. The company
 * ID from the constructor scopes the local count, both downloads and the local max-version lookup.
 * Rows arrive sorted by version ascending. Save inserts them directly on a first load, and
 * otherwise inserts or updates each one by SupplierId.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using GARTEDOR.RPC.OffLine.Downloader;
using GARTEDOR.MOD;
using GARTEDOR.DO;
using GARTEDOR.RPC.PROXY;


namespace GARTEDOR.RPC.OffLine.Downloader
{
    /// <summary>
    /// 供应商下载
    /// </summary>
    public class SupplierLoader : BaseLoader<Supplier>
    {
        public SupplierLoader(string companyId)
        {
            this.CompanyId = companyId; 
        }

        public override string tableName
        {
            get
            {
                return "pub_supplier";
            }
        }

        public override string Title
        {
            get
            {
                return "供应商";
            }
        }

        /// <summary>
        /// Doubles single quotes so that a company ID such as A'B becomes A''B inside the literal.
        /// A null value stays null.
        /// </summary>
        private static string EscapeLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public override int LocalRowcount()
        {
            return SupplierDO.count("s.company_id='" + EscapeLiteral(CompanyId) + "'");
        }

        public override IList<Supplier> RequestAll()
        {
            SupplierList list = SupplierProxy.Select("s.company_id='" + EscapeLiteral(CompanyId) + "'", "version asc");
            // A null or empty proxy result becomes a new empty list. Otherwise the rows are copied
            // into a new List through ToArray.
            if (list == null || list.Count == 0) return new List<Supplier>(); return new List<Supplier>(list.ToArray());
        }

        public override IList<Supplier> RequestByMax(DateTime maxTime)
        {
            // A row qualifies only if its version is strictly later than maxTime to the
            // millisecond, so a row stamped exactly at maxTime is not fetched again.
            SupplierList list = SupplierProxy.Select("s.company_id='" + EscapeLiteral(CompanyId) + "' and s.version > '" + maxTime.ToString("yyyy-MM-dd HH:mm:ss.fff") + "'", "version asc");
            if (list == null || list.Count == 0) return new List<Supplier>(); return new List<Supplier>(list.ToArray());
        }

        public override DateTime GetLocalMaxVersion()
        {
            return SupplierDO.maxVersionByCompanyId(CompanyId);
        }

        public override void Save(IList<Supplier> list, bool isFirst)
        {
            // A first load inserts each supplier without checking for an existing one. Later loads
            // update a supplier whose SupplierId already exists locally and insert any other.
            if (isFirst)
            {
                foreach (Supplier item in list)
                {
                    SupplierDO.insertNoVersion(item);
                }
            }
            else
            {
                Supplier entity = null;

                foreach (Supplier item in list)
                {
                    entity = SupplierDO.get(item.SupplierId);

                    if (entity == null) SupplierDO.insertNoVersion(item);
                    else SupplierDO.updateNoVersion(item);
                }
            }
        }
    }
}
