/*
 * Callback that carries a SizeValueGroup together with the action mode applied to it.
 */
namespace GARTEDOR.BaseDocumentUI.SizeAndColorManage
{
    using GARTEDOR.BaseDocumentUI.Action;
    using GARTEDOR.MOD;

    public delegate void TransGroupDelegate(SizeValueGroup sizeValueGroup, ActionModeType action);
}
