// Stand-in for the DevExpress type DevExpress.XtraReports.Diagnostics.IErrorContainer: the errors of a report or printing system; DataChanged tells of new ones.
using System.Collections.Specialized;

namespace DevExpress.XtraReports.Diagnostics
{
    public interface IErrorContainer
    {
        event NotifyCollectionChangedEventHandler DataChanged;
    }
}
