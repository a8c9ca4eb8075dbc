/*
 * A typed list of PurchOrderDetailView rows that also carries a DisplayStyle. The style is set
 * through the constructor or the Style property; the parameterless constructor leaves it at its
 * default value.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.PurchOrderDetailViewList")]
    public class PurchOrderDetailViewList : AbstractList<PurchOrderDetailView>
    {
        private DisplayStyle _DisplayStyle;
        public event GetColorHandle GetColor;
        public event GetSizeHandle GetSize;

        public PurchOrderDetailViewList()
        {
        }

        public PurchOrderDetailViewList(DisplayStyle style)
        {
            _DisplayStyle = style;
        }

        public DisplayStyle Style
        {
            get { return _DisplayStyle; }
            set { _DisplayStyle = value; }
        }
    }
}
