// Stand-in for the DevExpress type DevExpress.XtraReports.Design.VSCore.WizardServices.RemoteConnection.IRemoteMongoDBService: the MongoDB wizard's back end (its operations are served by name).

namespace DevExpress.XtraReports.Design.VSCore.WizardServices.RemoteConnection
{
    public interface IRemoteMongoDBService { }
}
