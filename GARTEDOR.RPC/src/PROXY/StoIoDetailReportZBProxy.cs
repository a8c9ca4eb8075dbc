/*
 * Select takes a bill id rather than a where-clause and forwards it to the inherited Call under
 * "StoIoDetailReportZB.select".
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY {
    public abstract class StoIoDetailReportZBProxy : ProxyBase
    {
        /// <summary>
        /// 执行select检索出VO之列表
        /// </summary>
        /// <returns>检索出来的VO之列表</returns>
        public static GARTEDOR.MOD.StoIoDetailReportZBList Select(string varBillId)
        {
            return Call<GARTEDOR.MOD.StoIoDetailReportZBList>("StoIoDetailReportZB.select", varBillId);
        }

    }
}
