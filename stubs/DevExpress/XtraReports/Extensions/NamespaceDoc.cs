// Stand-in for the DevExpress namespace DevExpress.XtraReports.Extensions: the project names the namespace only (in using lines).
namespace DevExpress.XtraReports.Extensions
{
    internal static class NamespaceDoc { }
}
