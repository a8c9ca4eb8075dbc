/*
 * Non-jewelry variant of GoodsEditCtlZB. The constructor hides every nested control named
 * xtraTabControl1; when none is found, nothing changes. DistributeData supplies an empty
 * GoodsJewelry before handing the VO to the base.
 */
using System.Windows.Forms;
using GARTEDOR.MOD;

namespace GARTEDOR.BaseDocumentUI.GoodsEdit
{
    /// <summary>
    /// 商品资料控件（非珠宝版）：珠宝版控件去掉珠宝属性页
    /// </summary>
    public class GoodsEditCtl : GoodsEditCtlZB, IGoodsHandler
    {
        public GoodsEditCtl()
        {
            foreach (Control ctl in this.Controls.Find("xtraTabControl1", true))
            {
                ctl.Visible = false;
            }
        }

        /// <summary>
        /// 非珠宝商品可能没有珠宝属性，给一个空的，其余同珠宝版
        /// </summary>
        public new void DistributeData(GoodsInfoVO vo)
        {
            if (vo.GoodsJewelry == null)
            {
                vo.GoodsJewelry = new GoodsJewelry();
                vo.GoodsJewelry.GoodsId = vo.Goods.GoodsId;
            }
            base.DistributeData(vo);
        }
    }
}
