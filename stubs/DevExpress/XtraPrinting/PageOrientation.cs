// Stand-in for the DevExpress type DevExpress.XtraPrinting.PageOrientation: the page orientation of a printout.

namespace DevExpress.XtraPrinting
{
    public enum PageOrientation { Default, Portrait, Landscape }
}
