// Stand-in for the DevExpress namespace DevExpress.Printing.Core.Native: the project names the namespace only (in using lines).
namespace DevExpress.Printing.Core.Native
{
    internal static class NamespaceDoc { }
}
