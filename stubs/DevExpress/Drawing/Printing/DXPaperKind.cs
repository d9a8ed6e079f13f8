// Stand-in for the DevExpress type DevExpress.Drawing.Printing.DXPaperKind: the paper size of a report or printing link.
namespace DevExpress.Drawing.Printing
{
    public enum DXPaperKind { Custom = 0, Letter = 1, Legal = 5, A3 = 8, A4 = 9, A5 = 11, B4 = 12, B5 = 13, A6 = 70 }
}
