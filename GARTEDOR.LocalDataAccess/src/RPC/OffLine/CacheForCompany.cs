/*
 * Reads one company record from the local offline store by its ID, handing the lookup entirely to
 * CompanyDO.getWith.
 */
using GARTEDOR.CommonData;
using GARTEDOR.DO;
using GARTEDOR.MOD;
using GARTEDOR.RPC.PROXY;

namespace GARTEDOR.RPC.OffLine
{
    public sealed class CacheForCompany
    {
        /// <summary>
        /// 从离线资料库中读取公司资料
        /// </summary>
        /// <param name="comId">公司ID</param>
        public static Company GetCompanyById(string comId)
        {
            return CompanyDO.getWith(comId);
        }
    }
}
