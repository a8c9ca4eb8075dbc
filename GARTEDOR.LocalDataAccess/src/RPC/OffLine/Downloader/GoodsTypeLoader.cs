/*
 * Copies goods-type rows from the remote proxy into the local store, either all rows or only those
 * newer than a version timestamp. RequestAll and RequestByMax fetch rows ordered by ascending
 * version. GetLocalMaxVersion reads the newest local version, which RequestByMax can take as its
 * cutoff. Save writes the fetched rows locally.
 */
using System;
using System.Collections.Generic;
using GARTEDOR.MOD;
using GARTEDOR.RPC.PROXY;

namespace GARTEDOR.RPC.OffLine.Downloader
{
    public class GoodsTypeLoader : BaseLoader<GoodsType>
    {
        public GoodsTypeLoader(string companyId)
        {
            this.CompanyId = companyId;
        }

        public override String tableName
        {
            get
            {
                return "pub_goods_type";
            }
        }

        public override String Title
        {
            get
            {
                return "商品分类";
            }
        }

        public override int LocalRowcount()
        {
            return GARTEDOR.DO.GoodsTypeDO.count("");
        }

        public override IList<GoodsType> RequestAll()
        {
            GoodsTypeList list = GoodsTypeProxy.Select("", "version asc");
            // A null or empty result becomes an empty list, so callers can iterate without a null
            // check.
            if (list == null || list.Count == 0) return new List<GoodsType>();
            else return new List<GoodsType>(list.ToArray());
        }

        public override IList<GoodsType> RequestByMax(DateTime maxTime)
        {
            // The comparison is strict and keeps milliseconds, so rows whose version equals
            // maxTime are not fetched again.
            String f = " version > '" + maxTime.ToString("yyyy-MM-dd HH:mm:ss.fff") + "'";
            GoodsTypeList list = GoodsTypeProxy.Select(f, "version asc");
            if (list == null || list.Count == 0) return new List<GoodsType>();
            else return new List<GoodsType>(list.ToArray());
        }

        public override DateTime GetLocalMaxVersion()
        {
            return GARTEDOR.DO.GoodsTypeDO.maxVersion("");
        }

        public override void Save(IList<GoodsType> list, bool isFirst)
        {
            // A first load inserts each row without a lookup. Later loads look each row up by
            // GoodsTypeId and update it if it exists, otherwise insert it.
            if (isFirst)
            {
                foreach (GoodsType model in list)
                {
                    GARTEDOR.DO.GoodsTypeDO.insertNoVersion(model);
                }
            }
            else
            {
                foreach (GoodsType model in list)
                {
                    GoodsType local = GARTEDOR.DO.GoodsTypeDO.get(model.GoodsTypeId);
                    if (local == null)
                    {
                        GARTEDOR.DO.GoodsTypeDO.insertNoVersion(model);
                    }
                    else
                    {
                        GARTEDOR.DO.GoodsTypeDO.updateNoVersion(model);
                    }
                }
            }
        }

    }
}
