/*
 * Holds StoIoDetailView rows together with a DisplayStyle, which can come from the constructor or
 * be changed later through Style. It also declares GetColor and GetSize events for subscribers.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.StoIoDetailViewList")]
    public class StoIoDetailViewList : AbstractList<StoIoDetailView>
    {
        private DisplayStyle _DisplayStyle;
        public event GetColorHandle GetColor;
        public event GetSizeHandle GetSize;

        public StoIoDetailViewList()
        {
        }

        public StoIoDetailViewList(DisplayStyle style)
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
