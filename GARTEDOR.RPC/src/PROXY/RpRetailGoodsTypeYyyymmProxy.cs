/*
 * Single remote select for RpRetailGoodsTypeYyyymm rows: level, company Id and where text are sent
 * in that order, unchanged even when empty.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
    public abstract class RpRetailGoodsTypeYyyymmProxy: ProxyBase
    {
        public static RpRetailGoodsTypeYyyymmList Select(String varLevel, String varCompanyId, String varWhere)
        {
            return Call<RpRetailGoodsTypeYyyymmList>("RpRetailGoodsTypeYyyymm.select", varLevel, varCompanyId, varWhere);


        }
        
    }

    
}
