// Stand-in for the DevExpress type DevExpress.XtraReports.Diagnostics.ErrorContainer: the errors of a report; each added error is told through DataChanged.
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace DevExpress.XtraReports.Diagnostics
{
    public class ErrorContainer : IErrorContainer
    {
        readonly ObservableCollection<ErrorData> errors = new ObservableCollection<ErrorData>();
        public ErrorContainer() { errors.CollectionChanged += (s, e) => DataChanged?.Invoke(this, e); }
        public event NotifyCollectionChangedEventHandler DataChanged;
        public void Add(ErrorData error) => errors.Add(error);
    }
}
