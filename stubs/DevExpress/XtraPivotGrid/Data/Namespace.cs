// Stand-in for the DevExpress library: namespaces the project imports without using a type from them.
namespace DevExpress.XtraPivotGrid.Data
{
    internal static class NamespaceHolder { }
}
