/*
 * Contract for a goods-editing handler that is bound to one tab page with a caption. It holds a
 * Goods object and fills its fields from a GoodsInfoVO.
 */
namespace GARTEDOR.BaseDocumentUI.GoodsEdit
{
    using DevExpress.XtraTab;
    using System;
    using GARTEDOR.MOD;

    internal interface IGoodsHandler
    {
        /// <summary>
        /// The out parameter names a property alongside the bool result.
        /// </summary>
        bool ValidateInput(out string property);

        ActionType Action { get; set; }

        DevExpress.XtraTab.XtraTabPage XtraTabPage { get; set; }

        /// <summary>
        /// Write-only, so callers can set this flag but never read it back.
        /// </summary>
        bool IsSelfGoods { set; }

        GARTEDOR.MOD.Goods Goods { get; set; }

        string TabPageCaption { get; }

        void DistributeData(GARTEDOR.MOD.GoodsInfoVO vo);
        void HiddenPurchPrice();
    }
}
