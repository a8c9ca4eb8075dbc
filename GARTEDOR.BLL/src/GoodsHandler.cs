/*
 * Looks up goods and builds goods query filters. GetGoods fetches one item by number through
 * Rpc.Call, shows any failure and returns null. GetLikeSql turns a query request into a WHERE
 * fragment with SqlBuilder, combining the company filter with Left and Equal tests on the
 * request's fields. The private helper collects goods type ids through GoodsTypeDO, starting from
 * one type's code.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

using GARTEDOR.RPC;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.DO;
using GARTEDOR.MOD;
using GARTEDOR.CommonData;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.BLL
{
    public class GoodsHandler
    {
        public static Goods GetGoods(String goodsNo)
        {
            GoodsQueryRequest request = new GoodsQueryRequest();
            request.Action = GoodsQueryRequest.ActionType.Single;
            request.GoodsNo = goodsNo;
            Response<Goods> result = Rpc.Call<Goods>(request);
            if (result.IsDone)
            {
                return result.Value;
            }
            else
            {
                CommonTools.ShowError(result.Exception);
                return null;
            }
        }

        public static String GetLikeSql(Company company, GoodsQueryRequest request)
        {
            DataPack pack = new DataPack();

            // Type code, brand and default supplier are grouped in their own And node. Number,
            // name, spec, fee type, barcode, years and market time are each added separately on
            // the company-level builder.
            SqlBuilder builder = SqlBuilder.
                                                        Equal("p.company_id", company.ComId).
                                                        Add(
                                                            SqlBuilder.And().Add(
                                                                        SqlBuilder.Left("t.code", request.TypeCode)).Add(
                                                                        SqlBuilder.Equal("g.BRAND_ID", request.BrandId)).Add(
                                                                        SqlBuilder.Equal("p.DEFAULT_SUPPLIER_ID", request.SupplierId)
                                                            )
                                                        ).Add(
                                                        SqlBuilder.Left("g.GOODS_NO", request.GoodsNo)
                                                    ).Add(
                                                        SqlBuilder.Left("g.GOODS_NAME", request.Name)
                                                    ).Add(
                                                        SqlBuilder.Left("g.SPEC", request.Spec)
                                                    ).Add(
                                                        SqlBuilder.Equal("g.FEE_TYPE_ID", request.FeeTypeId)
                                                    ).Add(
                                                        SqlBuilder.Left("g.BARCODE", request.Barcode)
                                                    ).Add(
                                                        SqlBuilder.Left("g.YEARS", request.Years)
                                                    ).Add(
                                                        SqlBuilder.Left("g.MARKET_TIME", request.MarketTime)
                                                    );
            // Sale type is filtered only for GX or DX; any other value leaves goods of every sale
            // type in the result.
            if (request.SaleType == SaleType.GX || request.SaleType == SaleType.DX)
            {
                builder.Add(SqlBuilder.Equal("g.SALE_TYPE", request.SaleType));
            }
            // addWhere is raw SQL text from the request. It is wrapped in an And node and attached
            // unchanged when it is not empty.
            if (!string.IsNullOrEmpty(request.addWhere))
            {
                builder = builder.Add(SqlBuilder.And(request.addWhere));
            }

            return builder.ToString();
        }

        private static List<string> getChildGoodsTypeIdList(string goodsTypeId)
        {
            List<string> resultList = new List<string>();
            // A null or empty id and an unknown id both give an empty list rather than null.
            if (string.IsNullOrEmpty(goodsTypeId))
            {
                return resultList;
            }
            GoodsType goodsType = GoodsTypeDO.get(goodsTypeId);

            if (goodsType == null)
            {
                return resultList;
            }
            // Types are selected with SqlBuilder.Left on the found type's code, the same kind of
            // test GetLikeSql uses for t.code. The id of each returned type is collected in the
            // order GoodsTypeDO gives.
            GoodsTypeList list = GoodsTypeDO.select(SqlBuilder.Left("code", goodsType.Code).ToString());
            foreach (GoodsType type in list)
            {
                resultList.Add(type.GoodsTypeId);
            }

            return resultList;
        }
    }
}
