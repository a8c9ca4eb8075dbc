// Stand-in for the DevExpress library: namespaces the project imports without using a type from them.
namespace DevExpress.XtraReports
{
    internal static class NamespaceHolder { }
}
