/*
 * Callback signature that receives a RuleCtl and returns nothing.
 */
namespace GARTEDOR.BaseDocumentUI.GoodsCodeSequenceRule
{
    public delegate void RemovingHandler(RuleCtl ctl);
}
