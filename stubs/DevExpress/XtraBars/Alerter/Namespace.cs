// Stand-in for the DevExpress library: namespaces the project imports without using a type from them.
namespace DevExpress.XtraBars.Alerter
{
    internal static class NamespaceHolder { }
}
