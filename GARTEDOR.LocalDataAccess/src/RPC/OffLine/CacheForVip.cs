/*
 * Looks up member records in the local store through VipDO, by card number, by inner number or by
 * a filter the caller supplies.
 */
using System;


using GARTEDOR.DO;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.RPC.PROXY;
using System.Windows.Forms;
using GARTEDOR.UtilityTools;
using GARTEDOR.MOD.LinQ;
using GARTEDOR.CommonData;

namespace GARTEDOR.RPC.OffLine
{
    /// <summary>
    /// 会员缓存数据
    /// </summary>
    public sealed class CacheForVIP 
    {
        /// <summary>
        /// 根据会员卡号的到会员资料对象
        /// </summary>
        /// <param name="vipNo">会员卡号</param>
        /// <param name="companyId">门店</param>
        /// <returns></returns>
        public static Vip GetVipByVipNo(string vipNo, string companyId)
        {
            // Any exception from the lookup is shown through CommonTools.ShowError and swallowed,
            // so the caller gets null instead of an error. The inner-number lookup below has no
            // such guard and lets exceptions propagate.
            try
            {
                return VipDO.getWithByVipNoAndCompanyId(vipNo, companyId); 
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
                return null;
            }
        }

        /// <summary>
        /// 根据会员内码得到会员资料对象
        /// </summary>
        /// <param name="vipInnerNo"></param>
        /// <param name="companyId"></param>
        /// <returns></returns>
        public static Vip GetVipByVipInnerNo(string vipInnerNo, string companyId)
        {
            return VipDO.getWithByVipInnerNoAndCompanyId(vipInnerNo, companyId);
        }

        #region 一.会员

        /// <summary>
        /// 根据条件查询会员资料
        /// </summary>
        /// <param name="where"></param>
        /// <returns></returns>
        public static VipList Select(string where)
        {
            // The where text is passed through unchanged, so the caller must quote and escape any
            // values inside it.
            return VipDO.selectWith(where);
        }

        #endregion
    }
}
