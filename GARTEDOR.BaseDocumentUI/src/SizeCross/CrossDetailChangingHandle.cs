/*
 * Signature of ISizeCross.CrossDetailChanging, which passes its DetailChangingEventArgs.
 */
namespace GARTEDOR.BaseDocumentUI.SizeCross
{
    public delegate void CrossDetailChangingHandle(DetailChangingEventArgs e);
}
