// Stand-in for the DevExpress type DevExpress.XtraReports.Design.VSCore.WizardServices.RemoteConnection.RemoteDbConnectionsService: the SQL wizard's back end; no database server runs here, so it serves no operation and each call answers with its error.

namespace DevExpress.XtraReports.Design.VSCore.WizardServices.RemoteConnection
{
    public class RemoteDbConnectionsService { }
}
