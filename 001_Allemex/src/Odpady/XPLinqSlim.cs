using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// A LINQ query over the stored objects of one class in a session (the dictionaries ask it
    /// whether their default rows exist).
    /// </summary>
    public class XPLinqSlim<T> : XPQuery<T>
    {
        public XPLinqSlim(Session Sesja) : base(Sesja) { }
    }
}
