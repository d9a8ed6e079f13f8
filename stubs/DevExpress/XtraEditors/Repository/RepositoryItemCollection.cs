// Stand-in for the DevExpress type DevExpress.XtraEditors.Repository.RepositoryItemCollection: the editors' settings a control keeps for its cells.
using System.Collections.ObjectModel;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) Add(i); }
    }
}
