// Stand-in for the DevExpress type DevExpress.DataAccess.ConnectionParameters.DataConnectionParametersBase: the parameters of a data connection.

namespace DevExpress.DataAccess.ConnectionParameters
{
    public abstract class DataConnectionParametersBase { }
}
