/*
 * Single parameterless Init step, inherited by both IGridCross and ISizeCross.
 */
namespace GARTEDOR.BaseDocumentUI.SizeCross
{
    public interface IInitable
    {
        void Init();
    }
}
