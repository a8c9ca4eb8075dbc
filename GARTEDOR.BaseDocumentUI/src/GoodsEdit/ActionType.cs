/*
 * Three goods-editing modes, held in IGoodsHandler's Action property.
 */
namespace GARTEDOR.BaseDocumentUI.GoodsEdit
{
    public enum ActionType
    {
        Add,
        Update,
        View
    }
}
