using System;

using System.Collections.Generic;

using GARTEDOR.MOD;

namespace GARTEDOR.DO 
{ 
	public class StockQDO { 

		/// <summary>
		/// SELECT
		/// </summary>
		public static StockQList select(String varWhere, int varRowcount)
		{

            // Both values go to "StockQ.select" under the keys varWhere and varRowcount. The
            // capacity of 4 only sizes the dictionary.
            Dictionary<string, object> param = new Dictionary<string, object>(4);
            param.Add("varWhere", varWhere);
            param.Add("varRowcount", varRowcount);

            return new StockQList(DatasourceContext.getTransaction().QueryForList("StockQ.select", param));
			
		}

} 
} 
