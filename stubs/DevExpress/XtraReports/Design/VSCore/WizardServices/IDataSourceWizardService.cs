// Stand-in for the DevExpress type DevExpress.XtraReports.Design.VSCore.WizardServices.IDataSourceWizardService: the data-source wizard's back end (its operations are served by name).

namespace DevExpress.XtraReports.Design.VSCore.WizardServices
{
    public interface IDataSourceWizardService { }
}
