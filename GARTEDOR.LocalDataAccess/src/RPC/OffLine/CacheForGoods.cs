/*
 * Reads goods records for one company from the local store through GoodsDO, without contacting the
 * server. Most lookups pass their key and company ID straight through. GetByBarcode narrows a list
 * result to a single record, and SelectByGoodsCode builds its own filter text.
 */
using System;
using GARTEDOR.DO;
using GARTEDOR.MOD.LinQ;
using GARTEDOR.MOD;
using System.Windows.Forms;
using GARTEDOR.RPC.OffLine.Downloader;
using GARTEDOR.RPC;
using GARTEDOR.RPC.PROXY;

namespace GARTEDOR.RPC.OffLine
{
    /// <summary>
    /// 商品缓存数据
    /// </summary>
    public sealed class CacheForGoods
    {
        /// <summary>
        /// 根据商品ID得到商品对像
        /// </summary>
        /// <param name="goodsId">商品ID</param>
        /// <returns></returns>
        public static Goods GetByGoodsId(string goodsId, string companyId)
        {
            return GoodsDO.getWithByGoodsIdAndCompanyId(goodsId, companyId);
        }

        /// <summary>
        /// 根据商品编码得到商品对像
        /// </summary>
        /// <param name="goodsNo">商品编码</param>
        /// <returns></returns>
        public static Goods GetByGoodsNo(string goodsNo, string companyId)
        {
            return GoodsDO.getWithByGoodsNoAndCompanyId(goodsNo, companyId);
        }

        /// <summary>
        /// 根据商品条码到得到商品对像
        /// </summary>
        /// <param name="companyId"></param>
        /// <param name="barcode"></param>
        public static Goods GetByBarcode(string barcode, string companyId)
        {
            var result = GoodsDO.selectWithByBarcodeAndCompanyId(barcode, companyId);

            // A barcode that matches more than one goods record for the company is an error rather
            // than a choice. Two matches throw CacheException, one match returns that record, and
            // no match returns null.
            if (result.Count > 1) throw new CacheException(string.Format("商品条型码为:{0}的数量大于一个", barcode));
            if (result.Count == 1) return result[0];
            return null;
        }

        /// <summary>
        /// 根据商品编码查找数据
        /// </summary>
        /// <param name="goodsNo">商品编码</param>
        /// <returns></returns>
        public static GoodsList SelectByGoodsNo(string goodsNo, string companyId)
        {
            return GoodsDO.selectWithByGoodsNoAndCompanyId(goodsNo, companyId);
        }

        /// <summary>
        /// 根据条码查找商品档案
        /// </summary>
        /// <param name="barcodeNo">条码</param>
        /// <returns></returns>
        public static GoodsList SelectByBarcodeNo(string barcodeNo, string companyId)
        {
            return GoodsDO.selectWithByBarcodeAndCompanyId(barcodeNo, companyId);
        }
        /// <summary>
        /// 根据唯一条码查找商品档案
        /// </summary>
        /// <param name="goodsCode">条码</param>
        /// <returns></returns>
        public static GoodsList SelectByGoodsCode(string goodsCode, string companyId)
        {
            // Single quotes are doubled so that O'Neil becomes O''Neil and stays inside the quoted
            // literal. A null key stays null, and C# concatenation then puts nothing between the
            // quotes.
            string code = goodsCode == null ? null : goodsCode.Replace("'", "''");
            string company = companyId == null ? null : companyId.Replace("'", "''");
            // The filter names the aliases g and p, so the query that GoodsDO.selectWith runs must
            // expose its tables under those names.
            return GoodsDO.selectWith(" g.goods_code = '" + code + "' and p.company_id = '" + company + "'");
        }
    }
}
