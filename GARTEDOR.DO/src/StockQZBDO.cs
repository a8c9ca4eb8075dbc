/*
 * Runs the StockQZB.select list query with a where string and a row count packed into a keyed
 * dictionary, and returns the rows wrapped in a StockQZBList.
 */
using System;
using System.Collections.Generic;
using GARTEDOR.MOD;

namespace GARTEDOR.DO
{
    public class StockQZBDO
    {
        #region 查询汤头库
        /// <summary>
        /// 查询汤头库
        /// </summary>
        public static StockQZBList select(string varWhere, int varRowcount)
        { 
            //构建参数
            Dictionary<String, object> param = new Dictionary<string, object>(4);
            param.Add("varWhere", varWhere);
            param.Add("varRowcount", varRowcount);
            return new StockQZBList(DatasourceContext.getTransaction().QueryForList("StockQZB.select", param));
        }


        #endregion




    }
}
