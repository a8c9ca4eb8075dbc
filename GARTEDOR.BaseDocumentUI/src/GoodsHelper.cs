/*
 * Static factory for a blank Goods. Fields not set here keep their type defaults. Both tax rates
 * start equal because they read the same configured value.
 */
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.BaseDocumentUI
{
    /// <summary>
    /// 商品资料帮助类
    /// </summary>
    public static class GoodsHelper
    {
        /// <summary>
        /// 新商品：新主键，属于登录的公司，记下创建人和时间，进项、销项税率取系统默认税率
        /// </summary>
        public static Goods CreateGoods()
        {
            Goods goods = new Goods();
            goods.GoodsId = Sequence.NewKey();
            goods.CompanyId = Global.LoginInfo.CompInfo.ComId;
            goods.CreatedBy = Global.User.EmpName;
            goods.CreatedTime = Global.Now;
            goods.InTaxRate = Global.BizParamConfig.TaxRate;
            goods.OutTaxRate = Global.BizParamConfig.TaxRate;
            return goods;
        }
    }
}
