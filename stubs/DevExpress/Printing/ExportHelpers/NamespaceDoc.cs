// Stand-in for the DevExpress namespace DevExpress.Printing.ExportHelpers: the project names the namespace only (in using lines).
namespace DevExpress.Printing.ExportHelpers
{
    internal static class NamespaceDoc { }
}
