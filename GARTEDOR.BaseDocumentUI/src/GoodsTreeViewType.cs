/*
 * Three groupings by which a goods tree view can be organised.
 */
namespace GARTEDOR.BaseDocumentUI
{
    public enum GoodsTreeViewType
    {
        GoodsType,
        Brand,
        Supplier
    }
}
