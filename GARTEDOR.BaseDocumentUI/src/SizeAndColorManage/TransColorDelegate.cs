/*
 * Callback that carries a ColorGroup together with the action mode applied to it.
 */
namespace GARTEDOR.BaseDocumentUI.SizeAndColorManage
{
    using GARTEDOR.BaseDocumentUI.Action;
    using GARTEDOR.MOD;

    public delegate void TransColorDelegate(ColorGroup colorGroup, ActionModeType action);
}
