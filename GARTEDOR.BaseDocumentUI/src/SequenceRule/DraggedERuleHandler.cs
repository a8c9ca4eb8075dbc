/*
 * Same shape as the GoodsCodeSequenceRule delegate, but a separate type that cannot be used in its
 * place.
 */
namespace GARTEDOR.BaseDocumentUI.SequenceRule
{
    public delegate void DraggedHandler(RuleCtl ctl);
}
