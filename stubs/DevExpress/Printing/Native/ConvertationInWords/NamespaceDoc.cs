// Stand-in for the DevExpress namespace DevExpress.Printing.Native.ConvertationInWords: the project names the namespace only (in using lines).
namespace DevExpress.Printing.Native.ConvertationInWords
{
    internal static class NamespaceDoc { }
}
