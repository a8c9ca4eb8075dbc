/*
 * Signature of ISizeCross.CrossDetailInit, which passes its DetailInitEventArgs.
 */
namespace GARTEDOR.BaseDocumentUI.SizeCross
{
    public delegate void CrossDetailInitHandle(DetailInitEventArgs e);
}
