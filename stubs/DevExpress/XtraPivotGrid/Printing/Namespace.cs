// Stand-in for the DevExpress library: namespaces the project imports without using a type from them.
namespace DevExpress.XtraPivotGrid.Printing
{
    internal static class NamespaceHolder { }
}
