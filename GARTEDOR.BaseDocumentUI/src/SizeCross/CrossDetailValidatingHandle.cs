/*
 * Signature of ISizeCross.CrossDetailValidating, which passes its DetailValidatingEventArgs.
 */
namespace GARTEDOR.BaseDocumentUI.SizeCross
{
    public delegate void CrossDetailValidatingHandle(DetailValidatingEventArgs e);
}
