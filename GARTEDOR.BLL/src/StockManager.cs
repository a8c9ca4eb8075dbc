/*
 * Builds the filter condition text for a stock query from a request, the company, the business
 * settings and the current employee. One static method first chains SqlBuilder pieces for shop,
 * goods, colour, properties, size, series, year, brand, company and the stop flag. It then appends
 * raw AND clauses for department, stock on hand, goods type and warehouse permission, each only
 * when its request field or setting calls for it, and returns the combined text.
 */
using System;

using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.BLL
{
    public class StockManager
    {
        /// <summary>
        /// Returns only condition text, which refers to the aliases s, w, g, pp and t, so any query
        /// that uses it must define those aliases.
        /// </summary>
        public static string GetQuerySQL(Company company, BizParamConfig bizParamConfig, Employee emp, StockQueryRequest request)
        {
            // The single ShopNo value is tried against the stock warehouse id, the warehouse
            // number and the warehouse name in one nested group. GoodsNo is tried the same way
            // against goods id, number and name, so one input can match any of these.
            SqlBuilder builder = SqlBuilder.
                                Equal("s.WAREHOUSE_ID", request.ShopNo).
                                Add(
                                    SqlBuilder.
                                        OrEqual("w.WAREHOUSE_NO", request.ShopNo).
                                        Add(
                                            SqlBuilder.
                                                OrLeft("w.WAREHOUSE_NAME", request.ShopNo)
                                            )
                                    ).
                                Add(
                                    SqlBuilder.
                                        Equal("s.GOODS_ID", request.GoodsNo).
                                        Add(
                                            SqlBuilder.
                                                OrLeft("g.GOODS_NO", request.GoodsNo).
                                                Add(
                                                    SqlBuilder.
                                                        OrLeft("g.GOODS_NAME", request.GoodsNo)
                                            )
                                        )
                                    ).
                                Add(SqlBuilder.match("s.COLOR", request.Color)).
                                Add(SqlBuilder.match("s.PROPERTY1", request.Property1)).
                                Add(SqlBuilder.match("s.PROPERTY2", request.Property2)).
                                Add(SqlBuilder.match("s.PROPERTY3", request.Property3)).
                                Add(SqlBuilder.match("s.SIZE_VALUE", request.Size)).
                                Add(SqlBuilder.Like("g.series", request.Series)).
                                Add(SqlBuilder.Like("g.YEARS", request.Years)).
                                Add(SqlBuilder.Like("g.brand_id", request.BrandId)).
                                Add(SqlBuilder.match("s.company_id", company.ComId)).
                                Add(SqlBuilder.And("(pp.is_stop = 0 or pp.is_stop is null)"));

            // The department code gets a trailing % before splicing, so it matches every
            // department whose code starts with it. For example, "01" also matches "0101" and
            // "0102".
            if (!String.IsNullOrEmpty(request.DeptCode))
            {
                builder.Add(SqlBuilder.And(" s.warehouse_id in (select warehouse_id from pub_warehouse inner join pub_dept on pub_warehouse.parent_id = pub_dept.dept_id  where pub_dept.dept_code like '" + DataPurviewBO.EscapeSqlValue(request.DeptCode) + "%') "));
            }
            // A row is kept when any of the three quantities is nonzero. For example, qty 0 with
            // en_route_qty 5 stays in the result.
            if (request.HasStock)
            {
                builder.Add(SqlBuilder.And(" ( s.qty <> 0 or s.en_route_qty <> 0 or s.out_route_qty <> 0 )"));
            }
            //小类查询
            if (!String.IsNullOrEmpty(request.GoodsTypeCode))
            {
                // The goods type filter is also a prefix match on t.code, after the value passes
                // through EscapeSqlValue.
                builder.Add(SqlBuilder.And(" t.code like '" + DataPurviewBO.EscapeSqlValue(request.GoodsTypeCode) + "%'"));
            }

            // The warehouse permission clause is added only when the setting is exactly 1 and the
            // request does not ask to ignore it. Any other setting value adds nothing.
            if (bizParamConfig.IsUseDataPurview == 1)
            {
                if (!request.IgnoreWarehousePurview)
                {
                    builder.Add(SqlBuilder.And(DataPurviewBO.getWarehouseSqlClause("s.WAREHOUSE_ID", emp)));
                }
            }

            return builder.ToString();
        }
    }
}
