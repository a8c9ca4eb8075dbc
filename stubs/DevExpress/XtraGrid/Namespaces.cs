// Stand-in for the DevExpress library: namespaces the project imports without using a type from them.
namespace DevExpress.XtraGrid.Menu
{
    internal static class NamespaceHolder { }
}

namespace DevExpress.XtraGrid.Repository
{
    internal static class NamespaceHolder { }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    internal static class NamespaceHolder { }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    internal static class NamespaceHolder { }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    internal static class NamespaceHolder { }
}

namespace DevExpress.XtraGrid.Views.Layout.ViewInfo
{
    internal static class NamespaceHolder { }
}

namespace DevExpress.XtraGrid.Views.Summary
{
    internal static class NamespaceHolder { }
}
