// Stand-in for the DevExpress type DevExpress.XtraReports.Design.VSCore.WizardServices.IRemoteReportWizardService: the report wizard's back end (its operations are served by name).

namespace DevExpress.XtraReports.Design.VSCore.WizardServices
{
    public interface IRemoteReportWizardService { }
}
