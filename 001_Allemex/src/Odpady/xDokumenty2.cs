using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// A unit of work for going over the stored documents, opened on the data layer of the given
    /// session.
    /// </summary>
    public class xDokumenty2 : UnitOfWork
    {
        public xDokumenty2(Session sesja) : base(sesja.DataLayer) { }
    }
}
