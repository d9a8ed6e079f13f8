// Stand-in for the DevExpress type DevExpress.DocumentServices.ServiceModel.DataContracts.DocumentExportArgs: the arguments of an export (its format).

namespace DevExpress.DocumentServices.ServiceModel.DataContracts
{
    public class DocumentExportArgs
    {
        public string Format { get; set; }
    }
}
