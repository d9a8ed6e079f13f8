// Stand-in for the DevExpress type DevExpress.XtraReports.Design.IXRControlDesigner: the designer of a report control.

namespace DevExpress.XtraReports.Design
{
    public interface IXRControlDesigner
    {
        int GetSelectionRules();
    }
}
