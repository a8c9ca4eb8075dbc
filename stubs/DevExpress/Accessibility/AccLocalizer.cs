// Stand-in for the DevExpress library: localizer of the accessibility texts (only Active is used).
namespace DevExpress.Accessibility
{
    public class AccLocalizer
    {
        public static AccLocalizer Active { get; set; }
    }
}
