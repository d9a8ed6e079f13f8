// Stand-in for the DevExpress namespace DevExpress.Pdf.Native: the project names the namespace only (in using lines).
namespace DevExpress.Pdf.Native
{
    internal static class NamespaceDoc { }
}
