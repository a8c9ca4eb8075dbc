/*
 * Signature of ISizeCross.StandDetailChanging, which passes its StandDetailChangingEventArgs.
 */
namespace GARTEDOR.BaseDocumentUI.SizeCross
{
    public delegate void StandDetailChangingHandle(StandDetailChangingEventArgs e);
}
