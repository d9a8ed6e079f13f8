// Stand-in for the DevExpress type DevExpress.DocumentServices.ServiceModel.DataContracts.DocumentData: what a client learns of a built document.

namespace DevExpress.DocumentServices.ServiceModel.DataContracts
{
    public class DocumentData
    {
        public string DocumentName { get; set; }
    }
}
