/*
 * Chooses the rounding-off rule for checkout in three steps: the register's own setting first,
 * then the system parameter, then the no-rounding rule.
 */
using GARTEDOR.CommonData;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.PosUI.Cash
{
    /// <summary>
    /// 收银抹零方式：本收银机设置了抹零（POS设置）时用收银机的抹零方式，否则用系统参数的抹零方式；
    /// 都没有设置（或名称不认识）时不抹零
    /// </summary>
    public static class PosScrapeManager
    {
        public static IScrape Get()
        {
            IScrape scrape = null;
            // The register setting counts only when PosConfig is loaded and IsScrape is 1.
            if (Global.PosConfig != null && Global.PosConfig.IsScrape == 1)
            {
                scrape = ScrapeMain.Get(Global.PosConfig.ScrapeZero);
            }
            // This step is also reached when the register's setting gave no rule.
            if (scrape == null)
            {
                scrape = ScrapeMain.Get(Global.BizParamConfig.ScrapeZero);
            }
            return scrape ?? ScrapeMain._UnScrape;
        }
    }
}
