/*
 * Callback that carries a Property1Group together with the action mode applied to it.
 */
namespace GARTEDOR.BaseDocumentUI.SizeAndColorManage
{
    using GARTEDOR.BaseDocumentUI.Action;
    using GARTEDOR.MOD;

    public delegate void TransProperty1Delegate(Property1Group property1Group, ActionModeType action);
}
