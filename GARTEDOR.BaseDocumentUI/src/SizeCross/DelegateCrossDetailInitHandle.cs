/*
 * Signature of ISizeCross.AfterDetailInit, which receives the ICrossView.
 */
namespace GARTEDOR.BaseDocumentUI.SizeCross
{
    using GARTEDOR.MOD;

    public delegate void DetailInitHandle(ICrossView view);
}
