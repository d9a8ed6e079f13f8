// Stand-in for the DevExpress namespace DevExpress.Printing.Core.PdfExport.Metafile: the project names the namespace only (in using lines).
namespace DevExpress.Printing.Core.PdfExport.Metafile
{
    internal static class NamespaceDoc { }
}
